/*
 * Checks that App.getusername2 returns 0 when AppConfig.IsTrial holds the ciphered value and 1
 * when it holds the next integer, and that both calls write the same non-empty name into
 * AppConfig.softuser.mc.
 */
using AppData;
using belbenor;
using Xunit;

namespace Inventory.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void NoDongle_TrialAndNonTrialSetTheSameUserName()
        {
            int trial = System.Convert.ToInt16(StringCipher.jie("f6GWqlISErk="));
            AppConfig.SoftTitle = "";
            AppConfig.IsTrial = trial;
            AppConfig.softuser.mc = "";
            Assert.Equal(0, App.getusername2());
            string trialName = AppConfig.softuser.mc;
            Assert.False(string.IsNullOrEmpty(trialName));

            AppConfig.IsTrial = trial + 1;
            AppConfig.softuser.mc = "";
            Assert.Equal(1, App.getusername2());
            Assert.Equal(trialName, AppConfig.softuser.mc);
        }
    }
}

// Stand-in for the USB licence dongle's vendor library (sndntdkj.SoftKeyPWD). A device is not rebuilt:
// this stand-in finds no dongle, ever, so the licence code runs as on a machine without the dongle.
namespace sndntdkj
{
    public class SoftKeyPWD
    {
        const int NotFound = -1;
        public int FindPort(int start, ref string keyPath) { keyPath = ""; return NotFound; }
        public int YReadEx(byte[] buffer, int address, short length, string hKey, string lKey, string keyPath) { return NotFound; }
        public int YReadString(ref string outString, int address, short length, string hKey, string lKey, string keyPath) { return NotFound; }
        public int GetID(ref int id1, ref int id2, string keyPath) { return NotFound; }
    }
}

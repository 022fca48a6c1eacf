/*
 * Reads records stored in a hardware lock through sndntdkj.SoftKeyPWD and turns them into the
 * checks the rest of the program uses. GetDogCode is the shared reader: given a lock path, it
 * reads a length-prefixed string, splits it into fields and returns one field, optionally
 * re-encrypted with DanCipher. getusername2 and softLxIsSame2 map AppConfig.SoftTitle to a
 * one-letter edition code, then scan lock ports for a lock whose first field decrypts to that
 * letter. dogIdIsSame2 compares the second field with the ID the lock reports. Every method,
 * GetDogCode included, assigns a fresh instance to the shared static dog field, so a caller's
 * instance is replaced each time it calls GetDogCode.
 */
using System;
using System.Text;
using AppData;
using System.Runtime.InteropServices;
using belbenor;
using System.Data;
namespace belbenor
{
    public static class App
    {
        /// <summary>
        /// 加密锁文件完整路径
        /// </summary>
        private static string dogpath = string.Empty;
        private static sndntdkj.SoftKeyPWD dog;


        /// <summary>
        /// 读取加密锁信息
        /// </summary>
        /// <param name="lx">返回数据类型：1序号 2硬件ID序号 3密码</param>
        /// <param name="jm">True：表示返回信息需要加密 FALSE:表示返回信息不用加密</param>
        public static string GetDogCode(int lx, bool jm, string dp)
        {
            // Returns empty when dp is empty. A fresh dog instance is assigned before that check,
            // so the shared field is replaced even on that early return.
            string result = string.Empty;
            dog = new sndntdkj.SoftKeyPWD();
            if (string.IsNullOrEmpty(dp))
            {
                return result;
            }
            // 读取加密锁	
            short bytesSize = 3; // 字符串长度3位
            // The first 3 bytes at address 0 hold the whole record length as decimal text, e.g.
            // "045" for a 45-character record.
            byte[] buffer = new byte[bytesSize];

            // A non-zero return from the read is treated as failure and yields an empty result.
            int apiResult = dog.YReadEx(buffer, 0, bytesSize, "DONGLE_PASSWORD_1", "DONGLE_PASSWORD_2", dp);
            if (apiResult != 0)
            {
                return result;
            }
            short size = BitConverter.ToInt16(buffer, 0);

            string sizeStr = System.Text.Encoding.Default.GetString(buffer);
            string red = "";
            // Decodes the 3 bytes with Encoding.Default and parses them. Text that is not a number
            // makes Convert.ToInt16 throw FormatException.
            short si = Convert.ToInt16(sizeStr);

            // Reads si characters again from address 0, so the 3-character prefix is included.
            // With si = 45, Substring(3, 42) keeps the 42 payload characters that follow it.
            if (dog.YReadString(ref red, 0, si, "DONGLE_PASSWORD_1", "DONGLE_PASSWORD_2", dp) == 0)
            {
                Print p = new Print();
                result = p.Toming(red.TrimEnd().ToString().Substring(3, si - 3));
            }


            // Empty here means either the string read failed or Print.Toming produced nothing.
            if (string.IsNullOrEmpty(result))
            {
                return string.Empty;
            }
            // lx 1, 2 and 3 pick fields 0, 1 and 2. With fewer fields than needed, the index
            // throws. Any other lx returns the whole decoded string unsplit.
            string[] sut = result.Split(AppConfig.SeparatorChars);
            if (lx == 1)
            {
                result = sut[0].ToString();
                // One specific decoded value of field 0 is replaced by another decoded constant
                // before any encryption.
                if (result == StringCipher.jie("r/yeU9NEDlg="))
                {
                    result = StringCipher.jie("rTrhRtvyVJo=");
                }
            }
            else if (lx == 2)
            {
                result = sut[1].ToString();
            }
            else if (lx == 3)
            {
                result = sut[2].ToString();
            }
            // 返回结果		
            //获取加密锁数据需要加密
            if (jm)
            {
                // With jm set, callers get DanCipher ciphertext and must decrypt it or compare in
                // encrypted form.
                DanCipher s = new DanCipher();
                result = s.Encrypt(result);
            }
            return result;
        }

        /// <summary>
        /// 获取用户信息
        /// </summary>
        public static int getusername2()
        {
            Rpt em = new Rpt();
            DanCipher sd = new DanCipher();
            dog = new sndntdkj.SoftKeyPWD();
            // Rpt-encrypted message, decoded with cktj and stored as the user name whenever a
            // failure code is returned.
            string error = "F+K3IiFguSKc9YFUghsx9bUs/8/nh/0HBHxBFgi3e0J5SdsrH3ONcoWiHgpfmMuGS3Twb/9LecNUaVGeY4PgSA==";
            // The trial case returns 0 without touching any lock.
            if (AppConfig.IsTrial == Convert.ToInt16(StringCipher.jie("f6GWqlISErk=")))
            {

                AppConfig.softuser.mc = em.cktj(error);
                return (0);
            }
            string stp = "";
            // The first matching title fragment wins, checked from H down to A. If nothing
            // matches, stp stays empty, no lock can match in the loop, and the after-loop checks
            // decide the result.
            if (AppConfig.SoftTitle.IndexOf(em.cktj("nvWDmv2q8g0=")) >= 0)
            {
                stp = "H";
            }
            else if (AppConfig.SoftTitle.IndexOf(em.cktj("p/tsJJ+zL0We+OdR7197Tw==")) >= 0)
            {
                stp = "G";
            }
            else if (AppConfig.SoftTitle.IndexOf(em.cktj("/UGM7fVYyYU=")) >= 0)
            {
                stp = "F";
            }
            else if (AppConfig.SoftTitle.IndexOf(em.cktj("Yvww4b0dWBwUsiIIeWjTLw==")) >= 0)
            {
                stp = "E";
            }
            else if (AppConfig.SoftTitle.IndexOf(em.cktj("6qo5442dQQGvOwzFBkgWlg==")) >= 0)
            {
                stp = "D";
            }
            else if (AppConfig.SoftTitle.IndexOf(em.cktj("b5QC3kjiVCk=")) >= 0)
            {
                stp = "C";
            }
            else if (AppConfig.SoftTitle.IndexOf(em.cktj("kL50Jf3D7Vg=")) >= 0)
            {
                stp = "B";
            }
            else if (AppConfig.SoftTitle.IndexOf(em.cktj("KGFf++L2Fvo=")) >= 0)
            {
                stp = "A";
            }
            string res = string.Empty;
            // Probes ports 0–254. A FindPort return of 0 means a lock path was found.
            for (int i = 0; i < 255; i++)
            {
                string path = string.Empty;

                if (dog.FindPort(i, ref path) == 0)
                {
                    // res is overwritten for every port found, so after the loop it holds the last
                    // found lock's encrypted first field.
                    res = GetDogCode(1, true, path);
                    if (!string.IsNullOrEmpty(stp) && (!string.IsNullOrEmpty(res)))
                    {
                        if (sd.Decrypt(res) == stp)
                        {
                            // On an edition match, the decrypted third field becomes the user
                            // name.
                            res = GetDogCode(3, true, path);
                            AppConfig.softuser.mc = sd.Decrypt(res); 
                            return 8;
                        }
                    }


                }
            }
            // Return codes: 0 trial, 1 no readable lock, 2 first field not decryptable, 8 user
            // name set.
            if (string.IsNullOrEmpty(res))
            {
                AppConfig.softuser.mc = em.cktj(error);
                return 1;
            }
            if (string.IsNullOrEmpty(sd.Decrypt(res)))
            {
                AppConfig.softuser.mc = em.cktj(error);
                return 2;
            }
            // No lock matched the edition, yet the last lock's decrypted first field is stored as
            // the name and 8 is still returned.
            error = res;
            AppConfig.softuser.mc = sd.Decrypt(error);
            return 8;
        }
        /// <summary>
        /// 判断软件子版本？
        /// </summary>
        /// <returns></returns>
        public static int softLxIsSame2()
        {
            Rpt em = new Rpt();
            DanCipher sd = new DanCipher();
            int zz = Convert.ToInt16(sd.Decrypt(""));
            dog = new sndntdkj.SoftKeyPWD();
            string stp = "";
            if (AppConfig.SoftTitle.IndexOf(em.cktj("nvWDmv2q8g0=")) >= 0)
            {
                stp = "H";
            }
            else if (AppConfig.SoftTitle.IndexOf(em.cktj("p/tsJJ+zL0We+OdR7197Tw==")) >= 0)
            {
                stp = "G";
            }
            else if (AppConfig.SoftTitle.IndexOf(em.cktj("/UGM7fVYyYU=")) >= 0)
            {
                stp = "F";
            }
            else if (AppConfig.SoftTitle.IndexOf(em.cktj("Yvww4b0dWBwUsiIIeWjTLw==")) >= 0)
            {
                stp = "E";
            }
            else if (AppConfig.SoftTitle.IndexOf(em.cktj("6qo5442dQQGvOwzFBkgWlg==")) >= 0)
            {
                stp = "D";
            }
            else if (AppConfig.SoftTitle.IndexOf(em.cktj("b5QC3kjiVCk=")) >= 0)
            {
                stp = "C";
            }
            else if (AppConfig.SoftTitle.IndexOf(em.cktj("kL50Jf3D7Vg=")) >= 0)
            {
                stp = "B";
            }
            else if (AppConfig.SoftTitle.IndexOf(em.cktj("KGFf++L2Fvo=")) >= 0)
            {
                stp = "A";
            }
            // Scans only ports 0–10, a narrower range than getusername2. A match returns a decoded
            // constant, otherwise the initial zz.
            for (int i = 0; i < 11; i++)
            {
                string path = string.Empty;
                string res = string.Empty;
                if (dog.FindPort(i, ref path) == 0)
                {
                    res = GetDogCode(1, true, path);

                    if (!string.IsNullOrEmpty(stp))
                    {
                        if (sd.Decrypt(res) == stp)
                        {
                            zz = Convert.ToInt16(sd.Decrypt("/zl8BQpoxZw="));
                            return zz;
                        }
                    }
                }
            }
            return zz;
        }
        /// <summary>
        /// 判断加密锁记录的硬件ID与加密锁实际硬件ID是否一致
        /// </summary>
        /// <returns></returns>
        public static int dogIdIsSame2()
        {

            string path = string.Empty;
            int zz = 0;
            dog = new sndntdkj.SoftKeyPWD();
            // Probes port 0 and continues only when FindPort returns the decoded constant.
            // Otherwise it returns 0.
            if (dog.FindPort(0, ref path) != (Convert.ToInt16(StringCipher.jie("a+oqr3BsU3s="))))
            {
                return zz;
            }
            string result = string.Empty;
            int lxa = Convert.ToInt16(StringCipher.jie("a+oqr3BsU3s="));
            for (int i = 0; i < 11; i++)
            {
                // Writes each found path into the static dogpath field.
                if (dog.FindPort(i, ref dogpath) == 0)
                {
                    result = GetDogCode(2, true, dogpath);
                    DanCipher sd = new DanCipher();
                    int v3 = 0;
                    int v4 = 0;

                    string ret1 = string.Empty;

                    // The ID is read with path from the port-0 probe, while the stored field comes
                    // from dogpath for port i.
                    if (dog.GetID(ref v3, ref v4, path) == 0)
                    {
                        // Formats the two ID parts as uppercase hex, e.g. v3 = 255, v4 = 16 gives
                        // "FF_10".
                        ret1 = string.Format("{0}_{1}", v3.ToString("X"), v4.ToString("X"));
                    }
                    if (!string.IsNullOrEmpty(result) && (!string.IsNullOrEmpty(ret1)))
                    {
                        // The comparison is done on ciphertext, so it matches only when Encrypt
                        // gives the same output for the same input.
                        if (result.Equals(sd.Encrypt(ret1)))
                        {
                            lxa = Convert.ToInt16(StringCipher.jie("f6GWqlISErk="));
                            return lxa;
                        }
                    }
                }
            }

            // Returns 0 when no lock's stored ID matched.
            return zz;
        }

    }
}

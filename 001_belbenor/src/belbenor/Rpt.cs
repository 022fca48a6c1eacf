/*
 * Holds two pairs of reversible string ciphers that turn UTF-8 text into Base64 TripleDES
 * ciphertext and back. Each pair derives its key as the MD5 hash of a fixed short literal, uses
 * ECB mode with the provider's default PKCS7 padding, and returns empty for empty or whitespace
 * input. Rpt (rktj/cktj) and StringCipher (jia/jie) differ only in the key literal, so text made
 * by one pair cannot be decoded by the other. App uses Rpt.cktj for title fragments and messages
 * and StringCipher.jie for numeric constants.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace belbenor
{
    class Rpt
    {
        /// <summary>
        /// UTF-8 encodes both the key literal and the plaintext.
        /// </summary>
        public byte[] getbyte(string str)
        {
            byte[] KeyByte;
            KeyByte = Encoding.UTF8.GetBytes(str);
            return (KeyByte);
        }
        /// <summary>
        /// Encrypts to Base64. A 5-byte input pads to 8 bytes and gives 12 Base64 characters. An
        /// 8-byte input gains a full padding block, becoming 16 bytes and 24 characters.
        /// </summary>
        public string rktj(string tmpstr)
        {


            string key = "rpt";
            // Whitespace-only input returns "" rather than ciphertext. A null input throws at
            // Trim.
            if (tmpstr.Trim() == "")
            {
                return "";
            }
            string result = null;
            byte[] keyByte = this.getbyte(key);
            try
            {

                byte[] initget;

                byte[] inputdata = this.getbyte(tmpstr);

                byte[] hashValue = null;
                MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
                // MD5 yields 16 bytes, which TripleDES takes as a two-part key.
                hashValue = md5.ComputeHash(keyByte);

                md5 = null;
                TripleDESCryptoServiceProvider DES = new TripleDESCryptoServiceProvider();
                DES.Key = hashValue;
                // ECB uses no IV, so equal plaintexts always give equal ciphertexts.
                DES.Mode = CipherMode.ECB;
                ICryptoTransform DESEncrypt = DES.CreateEncryptor();
                initget = DESEncrypt.TransformFinalBlock(inputdata, 0, inputdata.Length);
                result = Convert.ToBase64String(initget);
            }
            catch (Exception ex)
            {

                string ss = ex.Message;
                // Rethrows the original exception unchanged to the caller.
                throw;

            }
            finally
            {

            }
            return result;
        }
        /// <summary>
        /// Inverse of rktj. It needs Base64 text produced with the same key literal.
        /// </summary>
        public string cktj(string tmpstr)
        {


            string key = "rpt";
            if (tmpstr.Trim() == "")
            {
                return "";
            }
            string result = null;
            byte[] inputByte = null;
            byte[] keyByte = this.getbyte(key);
            try
            {

                // Input that is not Base64 throws FormatException here.
                inputByte = Convert.FromBase64String(tmpstr);

                byte[] hashValue = null;
                MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
                hashValue = md5.ComputeHash(keyByte);
                md5 = null;
                TripleDESCryptoServiceProvider DES = new TripleDESCryptoServiceProvider();
                DES.Key = hashValue;
                DES.Mode = CipherMode.ECB;
                ICryptoTransform DESDecrypt = DES.CreateDecryptor();
                // A wrong key or altered ciphertext usually fails the padding check and throws
                // CryptographicException.
                result = Encoding.UTF8.GetString(DESDecrypt.TransformFinalBlock(inputByte, 0, inputByte.Length));
            }
            catch (Exception ex)
            {

                string ss = ex.Message;
                throw;

            }
            finally
            {

            }
            return result;
        }
    }

    public static class StringCipher
    {
        /// <summary>
        /// Decode and Encode are plain aliases for jie and jia.
        /// </summary>
        public static string Decode(string str) { return jie(str); }
        public static string Encode(string str) { return jia(str); }
        public static byte[] bt(string str)
        {
            byte[] KeyByte;
            KeyByte = Encoding.UTF8.GetBytes(str);
            return (KeyByte);
        }

        /// <summary>
        /// 加密算法
        /// </summary>
        public static string jia(string str)
        {
            // Same scheme as Rpt.rktj but keyed from a different literal, so its output differs
            // for the same input.
            string key = "tmp";
            if (str.Trim() == "")
            {
                return "";
            }
            string result = null;
            byte[] keyByte = bt(key);
            try
            {
                byte[] initget;
                byte[] inputdata = bt(str);
                byte[] hashValue = null;
                MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
                hashValue = md5.ComputeHash(keyByte);

                md5 = null;
                TripleDESCryptoServiceProvider DES = new TripleDESCryptoServiceProvider();
                DES.Key = hashValue;
                DES.Mode = CipherMode.ECB;
                ICryptoTransform DESEncrypt = DES.CreateEncryptor();
                initget = DESEncrypt.TransformFinalBlock(inputdata, 0, inputdata.Length);
                result = Convert.ToBase64String(initget);
            }
            catch (Exception ex)
            {
                string ss = ex.Message;
                throw;
            }
            finally
            {

            }
            return result;
        }

        /// <summary>
        /// 解码程序
        /// </summary>
        public static string jie(string str)
        {
            // Inverse of jia. Empty or whitespace input returns "", and invalid Base64 or
            // mismatched ciphertext throws.
            string key = "tmp";
            if (str.Trim() == "")
            {
                return "";
            }
            string result = null;
            byte[] inputByte = null;
            byte[] keyByte = bt(key);
            try
            {
                inputByte = Convert.FromBase64String(str);
                byte[] hashValue = null;
                MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
                hashValue = md5.ComputeHash(keyByte);
                md5 = null;
                TripleDESCryptoServiceProvider DES = new TripleDESCryptoServiceProvider();
                DES.Key = hashValue;
                DES.Mode = CipherMode.ECB;
                ICryptoTransform DESDecrypt = DES.CreateDecryptor();
                result = Encoding.UTF8.GetString(DESDecrypt.TransformFinalBlock(inputByte, 0, inputByte.Length));
            }
            catch (Exception ex)
            {
                string ss = ex.Message;
                throw;
            }
            finally
            {
            }
            return result;
        }


    }

}

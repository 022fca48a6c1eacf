/*
 * Encrypts and decrypts text with Triple DES in ECB mode and carries the ciphertext as Base64. rk
 * turns UTF-8 text into Base64 ciphertext, and ck reverses it. Both derive the same key by
 * MD5-hashing the UTF-8 bytes of one fixed key string.
 */
using System;
using System.Text;
using System.Security.Cryptography; 

namespace zaltatra
{
    class Dan2
    {
        public byte[] getbyte(String str)
        {
            return Encoding.UTF8.GetBytes(str);
        }



        public String rk(String tmpstr)
        {
            String strkey = "YOUR_KEY_HERE";
            // Empty or whitespace-only input returns an empty string without encryption, and null
            // input throws at Trim.
            if (tmpstr.Trim() == "")
            {
                return "";
            }
            String enStr = null;
            byte[] TmpBytes = getbyte(strkey);
            try
            {
                byte[] str = this.getbyte(tmpstr);
                byte[] md5Bytes = null;
                MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
                md5Bytes = md5.ComputeHash(TmpBytes);
                md5 = null;
                TripleDESCryptoServiceProvider des3 = new TripleDESCryptoServiceProvider();
                // MD5 gives 16 bytes, which Triple DES accepts as a two-part key.
                des3.Key = md5Bytes;
                // Padding stays at the default PKCS7, so a 5-byte input fills one 8-byte block and
                // becomes 12 Base64 characters.
                des3.Mode = CipherMode.ECB;
                enStr = Convert.ToBase64String(des3.CreateEncryptor()
                      .TransformFinalBlock(str, 0, str.Length));
            }
            catch (Exception e)
            {
                String er = e.Message;
                // The bare throw rethrows the original exception with its stack trace.
                throw;
            }
            return enStr;
        }


        public String ck(String tmpstr)
        {
            // This key string must match the one in rk, or decryption fails or returns garbled
            // text.
            String strkey = "YOUR_KEY_HERE";
            if (tmpstr.Trim() == "")
            {
                return "";
            }
            String deStr = null;
            byte[] src = null;
            byte[] TmpBytes = getbyte(strkey);
            try
            {
                // Malformed Base64 throws FormatException here, and it propagates through the
                // rethrow below.
                src = Convert.FromBase64String(tmpstr);
                byte[] md5Bytes = null;
                MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
                md5Bytes = md5.ComputeHash(TmpBytes);
                md5 = null;
                TripleDESCryptoServiceProvider des3 = new TripleDESCryptoServiceProvider();
                des3.Key = md5Bytes;
                des3.Mode = CipherMode.ECB;
                // Decrypting strips the padding, and decoding the bytes as UTF-8 restores the text
                // given to rk.
                deStr = Encoding.UTF8.GetString(des3.CreateDecryptor()
                    .TransformFinalBlock(src, 0, src.Length));
            }
            catch (Exception e)
            {
                String er = e.Message;
                throw;
            }
            return deStr;
        }
    }
}

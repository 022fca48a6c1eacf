/*
 * DanCipher and Print return null for every input. Jm.jie passes its argument unchanged to
 * StringCipher.jie and returns that result.
 */
namespace belbenor
{
    /// <summary>
    /// 加密锁数据的加解密。只用于读加密锁（App.cs）；此处没有它的算法，不加密也不解密，一律返回 null。
    /// </summary>
    public class DanCipher
    {
        public string Encrypt(string str) { return null; }
        public string Decrypt(string str) { return null; }
    }

    /// <summary>加密锁字符串的解码。没有它的算法，不解码，返回 null。</summary>
    public class Print
    {
        public string Toming(string str) { return null; }
    }

    /// <summary>StringCipher 的旧名。</summary>
    public static class Jm
    {
        public static string jie(string str) { return StringCipher.jie(str); }
    }
}

/*
 * Decrypts Base64 text with Triple DES, deriving both key and IV from the key string, so the same
 * string always gives the same cipher.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Frame
{
    /// <summary>以密钥字符串（取其 MD5 作 3DES 密钥）解密 Base64 密文；密文不对时抛出异常</summary>
    public class SymmetryCrypt
    {
        private readonly TripleDES _des = TripleDES.Create();

        public SymmetryCrypt(string key)
        {
            byte[] k;
            // MD5 gives 16 bytes, which make a two-key Triple DES key.
            using (MD5 md5 = MD5.Create()) k = md5.ComputeHash(Encoding.UTF8.GetBytes(key));
            _des.Key = k;
            // The IV is the last eight key bytes in reverse order.
            _des.IV = new byte[] { k[15], k[14], k[13], k[12], k[11], k[10], k[9], k[8] };
        }

        public string DecryptString(string s)
        {
            byte[] b = Convert.FromBase64String(s);
            // Uses TripleDES's default CBC mode and PKCS7 padding. Bad Base64 throws
            // FormatException, and a wrong key usually fails the padding check with
            // CryptographicException.
            using (ICryptoTransform t = _des.CreateDecryptor())
                return Encoding.UTF8.GetString(t.TransformFinalBlock(b, 0, b.Length));
        }
    }
}

using System;
using System.Security.Cryptography;
using System.Text;

namespace FenraBex.Utilities
{
    /// <summary>
    /// Decrypts the stored FTP password: AES-256-CBC with the key and vector below, PKCS7 padding,
    /// Base64 text of the UTF-8 password.
    /// </summary>
    public class SimpleAES
    {
        private const string KeyHex = "92984ead4aa1f6c7f170d8cfc8ede476bbb1c3937ad97a4cd17ade1c34cf137e";
        private const string VectorHex = "f888816c4d5995cdc6d99b7d1674f638";

        public string DecryptString(string encrypted)
        {
            byte[] cipher = Convert.FromBase64String(encrypted);
            using (Aes aes = Aes.Create())
            using (ICryptoTransform decryptor = aes.CreateDecryptor(FromHex(KeyHex), FromHex(VectorHex)))
            {
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(cipher, 0, cipher.Length));
            }
        }

        private static byte[] FromHex(string hex)
        {
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
            return bytes;
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace ValvaVan.View
{
    /// <summary>
    /// Text encryption for Tools.encryptString/decryptString: AES-256-CBC, key from the pass phrase
    /// (PBKDF2), Base64 of salt (16) + IV (16) + cipher text.
    /// </summary>
    public static class StringCipher
    {
        public static string Encrypt(string plainText, string passPhrase)
        {
            byte[] salt = new byte[16];
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(salt);
            using (Aes aes = crear(passPhrase, salt))
            using (var ms = new MemoryStream())
            {
                aes.GenerateIV();
                ms.Write(salt, 0, 16);
                ms.Write(aes.IV, 0, 16);
                using (var cs = new CryptoStream(ms, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] datos = Encoding.UTF8.GetBytes(plainText);
                    cs.Write(datos, 0, datos.Length);
                }
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        public static string Decrypt(string cipherText, string passPhrase)
        {
            byte[] todo = Convert.FromBase64String(cipherText);
            using (Aes aes = crear(passPhrase, todo.Take(16).ToArray()))
            {
                aes.IV = todo.Skip(16).Take(16).ToArray();
                using (var dec = aes.CreateDecryptor())
                {
                    byte[] datos = dec.TransformFinalBlock(todo, 32, todo.Length - 32);
                    return Encoding.UTF8.GetString(datos);
                }
            }
        }

        private static Aes crear(string passPhrase, byte[] salt)
        {
            Aes aes = Aes.Create();
            using (var kdf = new Rfc2898DeriveBytes(passPhrase, salt, 10000))
                aes.Key = kdf.GetBytes(32);
            return aes;
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using ValvaVan.AppResources.Exceptions;

namespace ValvaVan.AppResources.Operations
{
    /// <summary>
    /// AES-256-CBC file encryption with a key derived from the password (PBKDF2). File layout:
    /// salt (16) + key check (8) + IV (16) + cipher text.
    /// </summary>
    public static class CryptoHelp
    {
        private const int ITERACIONES = 10000;
        private const int BLOQUE = 65536;

        public static void EncryptFile(string inFile, string outFile, string password, CryptoProgressCallBack callback)
        {
            byte[] salt = new byte[16];
            using (var rng = RandomNumberGenerator.Create())
                rng.GetBytes(salt);
            using (var aes = Aes.Create())
            using (var fin = File.OpenRead(inFile))
            using (var fout = File.Create(outFile))
            {
                byte[] comprobacion = derivar(password, salt, aes);
                aes.GenerateIV();
                fout.Write(salt, 0, salt.Length);
                fout.Write(comprobacion, 0, comprobacion.Length);
                fout.Write(aes.IV, 0, aes.IV.Length);
                using (var cs = new CryptoStream(fout, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    copiar(fin, cs, callback);
            }
        }

        public static void DecryptFile(string inFile, string outFile, string password, CryptoProgressCallBack callback)
        {
            using (var aes = Aes.Create())
            using (var fin = File.OpenRead(inFile))
            {
                byte[] salt = leer(fin, 16), comprobacion = leer(fin, 8);
                if (!derivar(password, salt, aes).SequenceEqual(comprobacion))
                    throw new ErrorCryptoException("La clave no corresponde al archivo cifrado " + inFile);
                aes.IV = leer(fin, 16);
                using (var fout = File.Create(outFile))
                using (var cs = new CryptoStream(fin, aes.CreateDecryptor(), CryptoStreamMode.Read))
                    copiar(cs, fout, callback, fin);
            }
        }

        /// <summary>Sets the 256-bit key on aes and returns the 8 check bytes derived with it.</summary>
        private static byte[] derivar(string password, byte[] salt, Aes aes)
        {
            using (var kdf = new Rfc2898DeriveBytes(password, salt, ITERACIONES))
            {
                byte[] bytes = kdf.GetBytes(40);
                aes.KeySize = 256;
                aes.Key = bytes.Take(32).ToArray();
                return bytes.Skip(32).ToArray();
            }
        }

        private static byte[] leer(Stream s, int n)
        {
            byte[] b = new byte[n];
            if (s.Read(b, 0, n) != n)
                throw new ErrorCryptoException("Archivo cifrado incompleto");
            return b;
        }

        private static void copiar(Stream origen, Stream destino, CryptoProgressCallBack callback, Stream medida = null)
        {
            medida = medida ?? origen;
            int total = (int)Math.Min(int.MaxValue, medida.Length), leidos;
            byte[] buffer = new byte[BLOQUE];
            while ((leidos = origen.Read(buffer, 0, buffer.Length)) > 0)
            {
                destino.Write(buffer, 0, leidos);
                callback?.Invoke(0, total, (int)Math.Min(total, medida.Position));
            }
        }
    }
}

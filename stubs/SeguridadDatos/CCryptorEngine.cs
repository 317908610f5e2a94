// Stand-in for SeguridadDatos, the tax authority's encryption library, which can't be had here.
// It encrypts for real (AES-256 in CBC mode, a random IV before the cipher text, all in Base64) with
// a key of its own, so Encriptar and Desencriptar round-trip, but its output is not the real library's.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace SeguridadDatos
{
    public class CCryptorEngine
    {
        private static readonly byte[] Llave = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes("SeguridadDatos stand-in key"));

        public string Encriptar(string texto)
        {
            using (var aes = Aes.Create())
            using (var salida = new MemoryStream())
            {
                aes.Key = Llave;
                aes.GenerateIV();
                salida.Write(aes.IV, 0, aes.IV.Length);
                using (var cifrado = new CryptoStream(salida, aes.CreateEncryptor(), CryptoStreamMode.Write))
                {
                    byte[] datos = Encoding.UTF8.GetBytes(texto);
                    cifrado.Write(datos, 0, datos.Length);
                }
                return Convert.ToBase64String(salida.ToArray());
            }
        }

        public string Desencriptar(string textoEncriptado)
        {
            byte[] datos = Convert.FromBase64String(textoEncriptado.Trim());
            using (var aes = Aes.Create())
            {
                aes.Key = Llave;
                byte[] iv = new byte[aes.BlockSize / 8];
                Array.Copy(datos, iv, iv.Length);
                aes.IV = iv;
                using (var descifrado = aes.CreateDecryptor())
                {
                    byte[] texto = descifrado.TransformFinalBlock(datos, iv.Length, datos.Length - iv.Length);
                    return Encoding.UTF8.GetString(texto);
                }
            }
        }
    }
}

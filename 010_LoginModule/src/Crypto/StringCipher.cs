using System;
using System.Security.Cryptography;
using System.Text;

[assembly: Xamarin.Forms.Dependency(typeof(Crypto.Forms.StringCipher.Service))]
namespace Crypto.Forms
{
    /// <summary>
    /// The string cipher of the back-end protocol: AES (CBC) keyed by the SHA-256 of the pass,
    /// the random IV before the ciphertext, in Base64.
    /// </summary>
    public class StringCipher
    {
        public static string Encrypt(string text, string pass)
        {
            using (var aes = Create(pass))
            {
                byte[] iv = aes.IV;
                return Convert.ToBase64String([.. iv, .. aes.EncryptCbc(Encoding.UTF8.GetBytes(text), iv)]);
            }
        }

        public static string Decrypt(string text, string pass)
        {
            byte[] data = Convert.FromBase64String(text);
            using (var aes = Create(pass))
                return Encoding.UTF8.GetString(aes.DecryptCbc(data.AsSpan(16), data.AsSpan(0, 16)));
        }

        static Aes Create(string pass)
        {
            var aes = Aes.Create();
            aes.Key = SHA256.HashData(Encoding.UTF8.GetBytes(pass));
            return aes;
        }

        /// <summary>
        /// The same cipher as Tortarex.IStringCipher, for DependencyService.
        /// </summary>
        public class Service : Tortarex.IStringCipher
        {
            public string Encrypt(string str, string pass) => StringCipher.Encrypt(str, pass);
            public string Decrypt(string str, string pass) => StringCipher.Decrypt(str, pass);
        }
    }
}

using System;
using System.Security.Cryptography;
using System.Text;

namespace BelteVel.Helpers
{
    /// <summary>
    /// Encrypts the password sent to the token endpoint with the configured key and salt; the server
    /// decrypts it with the same pair.
    /// </summary>
    public static class PCLCryptoUtility
    {
        public static string EncryptAesPwd(string password)
        {
            var bytes = Rfc2898DeriveBytes.Pbkdf2(AppConfiguration.AuthKey, Encoding.UTF8.GetBytes(AppConfiguration.AuthSalt), 1000, HashAlgorithmName.SHA1, 48);
            using (var aes = Aes.Create())
            {
                aes.Key = bytes.AsSpan(0, 32).ToArray();
                aes.IV = bytes.AsSpan(32, 16).ToArray();
                var plain = Encoding.UTF8.GetBytes(password);
                return Convert.ToBase64String(aes.EncryptCbc(plain, aes.IV));
            }
        }
    }
}

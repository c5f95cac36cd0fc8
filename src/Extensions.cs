using System.Security.Cryptography;

namespace Obsalin
{
    public static class Extensions
    {
        public static string[] Split(string text, string separator, System.StringSplitOptions options)
        {
            return text.Split(new[] { separator }, options);
        }

        /// <summary>
        /// Decrypts Base64 text with the RSA key pair kept in the current user's key container named
        /// key (PKCS#1 v1.5 padding) and gives the UTF-8 text; the code holds only the name.
        /// </summary>
        public static string DecryptRSA(string text, string key)
        {
            var parameters = new CspParameters { KeyContainerName = key };
            using (var rsa = new RSACryptoServiceProvider(parameters))
            {
                byte[] plain = rsa.Decrypt(System.Convert.FromBase64String(text), false);
                return System.Text.Encoding.UTF8.GetString(plain);
            }
        }
    }
}

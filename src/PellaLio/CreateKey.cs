using System.Security.Cryptography;
using System.Text;

namespace PellaLio
{
    /// <summary>
    /// The key step of the password check: the login form stores and compares
    /// CreateKey.MaHoaKey(Encrypt_Decrypt.MaHoaAddNumber(text)). One-way: the SHA-256 of the key
    /// and the text, as 64 lower-case hex digits.
    /// </summary>
    public static class CreateKey
    {
        const string Key = "PellaLio.Account";

        public static string MaHoaKey(string text)
        {
            using (SHA256 sha = SHA256.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(Key + text));
                StringBuilder hex = new StringBuilder(hash.Length * 2);
                foreach (byte b in hash)
                    hex.Append(b.ToString("x2"));
                return hex.ToString();
            }
        }
    }
}

using System.Text;

namespace PellaLio
{
    /// <summary>
    /// The first step of the password check (see CreateKey): each character is shifted by a number
    /// that follows its position, 1 to 9 over and over, so equal letters at different places differ.
    /// </summary>
    public static class Encrypt_Decrypt
    {
        public static string MaHoaAddNumber(string text)
        {
            StringBuilder result = new StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
                result.Append((char)(text[i] + i % 9 + 1));
            return result.ToString();
        }
    }
}

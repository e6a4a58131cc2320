using System.Security.Cryptography;
using System.Text;

namespace TE3BaseLibraries
{
    public static class HashUtil
    {
        /// <summary>
        /// SHA-256 of the UTF-8 text, as 64 lower-case hex digits.
        /// </summary>
        public static string GetSha256Hex(string text)
        {
            using (SHA256 sha = SHA256.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in sha.ComputeHash(Encoding.UTF8.GetBytes(text)))
                {
                    // "x2" gives two lower-case digits per byte, zero-padded, so 32 bytes become
                    // 64 characters; 0x0A becomes "0a".
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}

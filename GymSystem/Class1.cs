using System;
using System.Security.Cryptography;
using System.Text;
using DevComponents.DotNetBar.Controls;

namespace GymSystem
{
    public class Class1
    {
        /// <summary>
        /// Turns the Persian digits (U+06F0 to U+06F9) in the box into ASCII digits and leaves the
        /// caret at the end, so that typing goes on in order.
        /// </summary>
        public static void ChangeNum(TextBoxX box)
        {
            StringBuilder text = new StringBuilder(box.Text);
            for (int i = 0; i < text.Length; i++)
            {
                if (text[i] >= '\u06F0' && text[i] <= '\u06F9')
                {
                    text[i] = (char)('0' + (text[i] - '\u06F0'));
                }
            }
            if (text.ToString() != box.Text)
            {
                box.Text = text.ToString();
            }
            box.SelectionStart = box.Text.Length;
        }

        /// <summary>
        /// The password as TblLogin.UserPass keeps it, never in plain text: a random salt (12 bytes,
        /// 16 characters of Base64) and then 24 bytes of PBKDF2-SHA256 of the password with that salt,
        /// 48 characters in all.
        /// </summary>
        public static string HashPass(string pass)
        {
            byte[] salt = new byte[12];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            {
                random.GetBytes(salt);
            }
            return HashPass(pass, Convert.ToBase64String(salt));
        }

        private static string HashPass(string pass, string salt)
        {
            using (Rfc2898DeriveBytes hash = new Rfc2898DeriveBytes(pass, Encoding.ASCII.GetBytes(salt), 10000, HashAlgorithmName.SHA256))
            {
                return salt + Convert.ToBase64String(hash.GetBytes(24));
            }
        }

        /// <summary>Whether pass is the password that stored, made by HashPass, was made from.</summary>
        public static bool CheckPass(string pass, string stored)
        {
            return stored != null && stored.Length == 48 && HashPass(pass, stored.Substring(0, 16)) == stored;
        }
    }
}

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
    }
}

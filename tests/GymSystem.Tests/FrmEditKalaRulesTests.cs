/*
 * Checks FrmEditKala's input rules on its price and stock boxes without touching a database. Key
 * presses are raised through each box's own KeyPress handlers, and setting Text runs the form's
 * digit conversion.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace GymSystem.Tests
{
    /// <summary>FrmEditKala's rules that need no database, through the form's own handlers.</summary>
    public class FrmEditKalaRulesTests
    {
        /// <summary>
        /// Raises KeyPress through the protected Control.OnKeyPress, so the form's handlers run as
        /// they would for typing. The KeyChar read back afterwards shows the result, and '\0' means
        /// the key was refused.
        /// </summary>
        private static char Press(TextBox box, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { e });
            return e.KeyChar;
        }

        [Fact]
        public void KeyPressLetsOnlyDigitsAndBackspaceIn()
        {
            using (FrmEditKala form = new FrmEditKala())
            {
                Assert.Equal('\0', Press(form.TxtPrice, 'a'));
                Assert.Equal('\0', Press(form.TxtTedad, ' '));
                Assert.Equal('7', Press(form.TxtPrice, '7'));
                // U+06F5 is an Extended Arabic-Indic digit, and it is let in just like an ASCII
                // digit.
                Assert.Equal('\u06F5', Press(form.TxtTedad, '\u06F5'));
                Assert.Equal('\b', Press(form.TxtPrice, '\b'));
            }
        }

        [Fact]
        public void PersianDigitsTurnIntoAsciiWithTheCaretAtTheEnd()
        {
            using (FrmEditKala form = new FrmEditKala())
            {
                // Setting Text alone converts the digits, so the conversion runs on the text
                // change and then moves the caret to the end: 4 after "1250".
                form.TxtPrice.Text = "\u06F1\u06F2\u06F5\u06F0";
                Assert.Equal("1250", form.TxtPrice.Text);
                Assert.Equal(4, form.TxtPrice.SelectionStart);

                form.TxtPrice.Text = "";
                Assert.Equal("", form.TxtPrice.Text);
            }
        }
    }
}

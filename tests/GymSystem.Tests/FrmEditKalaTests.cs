/*
 * Tests editing a shop item through Program.EditKala. The constructor resets the database and adds
 * one Towel row; the tests open the form on that row's ID and read it back through Stored. One
 * test saves new values, and the other shows that an empty or blank field is refused and the row
 * stays as seeded.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GymSystem.Tests
{
    [Collection("DbGym")]
    public class FrmEditKalaTests
    {
        /// <summary>
        /// The ID the database gave the seeded row; Add returns the same object, which has its key
        /// filled in after SaveChanges.
        /// </summary>
        private readonly int code;

        public FrmEditKalaTests(StandIn standIn)
        {
            standIn.Reset();
            code = StandIn.Add(new TblForooshgah { KalaName = "Towel", Mojudi = "12", Price = "50000" }).ID;
        }

        private TblForooshgah Stored()
        {
            return StandIn.Stored<TblForooshgah>().Single(kala => kala.ID == code);
        }

        [Fact]
        public void SaveStoresTheNewNamePriceAndStock()
        {
            using (FrmEditKala edit = Program.EditKala(code))
            {
                edit.Show();
                // The form loads the stored name, price and stock into its boxes, in that order.
                Assert.Equal(new[] { "Towel", "50000", "12" }, new[] { edit.TxtName.Text, edit.TxtPrice.Text, edit.TxtTedad.Text });
                edit.TxtName.Text = "Big towel";
                // Persian digits typed into the price are stored as "60000", so they are converted
                // before the save.
                edit.TxtPrice.Text = "\u06F6\u06F0\u06F0\u06F0\u06F0";
                edit.TxtTedad.Text = "9";
                // Clicked without Answer, so a modal message raised by a successful save would
                // block this test.
                User.Click(User.Find<PictureBox>(edit, "PicSave"));
            }
            TblForooshgah kala = Stored();
            Assert.Equal(new[] { "Big towel", "60000", "9" }, new[] { kala.KalaName, kala.Price, kala.Mojudi });
        }

        [Fact]
        public void AnEmptyOrBlankFieldShowsTheMessageAndChangesNothing()
        {
            using (FrmEditKala edit = Program.EditKala(code))
            {
                edit.Show();
                edit.TxtName.Text = "Big towel";
                edit.TxtPrice.Text = "";
                Assert.Equal(new[] { "همه فیلدها تکمیل نشده اند." }, User.Answer(() => User.Click(User.Find<PictureBox>(edit, "PicSave")), "PicOk"));
                edit.TxtPrice.Text = "60000";
                // Two spaces count as blank and get the same message as an empty field.
                edit.TxtTedad.Text = "  ";
                Assert.Equal(new[] { "همه فیلدها تکمیل نشده اند." }, User.Answer(() => User.Click(User.Find<PictureBox>(edit, "PicSave")), "PicOk"));
                // After a refused save the form stays open.
                Assert.True(edit.Visible);
            }
            TblForooshgah kala = Stored();
            Assert.Equal(new[] { "Towel", "50000", "12" }, new[] { kala.KalaName, kala.Price, kala.Mojudi });
        }
    }
}

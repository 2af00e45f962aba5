/*
 * Tests the user-administration form end to end against the shared database. Each test opens
 * FrmAdmin, drives it through User's Find, Click and Answer helpers, then reads the rows back
 * through StandIn. The constructor resets the database, so every test starts from the one seeded
 * user, and the collection attribute gives all of them one shared StandIn. Save and Delete return
 * the texts of the FrmMessage dialogs they answered, so a test can assert which messages the form
 * raised and how many.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GymSystem.Tests
{
    /// <summary>
    /// Joining the "DbGym" collection is what lets xUnit pass the shared StandIn into the
    /// constructor.
    /// </summary>
    [Collection("DbGym")]
    public class FrmAdminTests
    {
        private readonly StandIn standIn;

        public FrmAdminTests(StandIn standIn)
        {
            this.standIn = standIn;
            // xUnit builds a new instance for each test, so this runs before every test; without
            // it, rows left by an earlier test would break counts such as the Assert.Single checks
            // below.
            standIn.Reset();
        }

        private static FrmAdmin Open()
        {
            FrmAdmin admin = new FrmAdmin();
            admin.Show();
            return admin;
        }

        private static List<string> Save(FrmAdmin admin, string name, string password, string again)
        {
            // PicAdd is clicked before the text is typed, so whatever that click does to the boxes
            // happens first and the values set below are the ones saved.
            User.Click(User.Find<PictureBox>(admin, "PicAdd"));
            User.Find<TextBox>(admin, "TxtUserName").Text = name;
            User.Find<TextBox>(admin, "TxtUserPass").Text = password;
            User.Find<TextBox>(admin, "TxtUserPass2").Text = again;
            // Only one PicOk is given, so at most one message is answered and returned; a save
            // that raised a second message would leave it open.
            return User.Answer(() => User.Click(User.Find<PictureBox>(admin, "PicSave")), "PicOk");
        }

        private static IEnumerable<object> Listed(FrmAdmin admin)
        {
            // Reads the UserName cell of every grid row, so tests check what the form lists rather
            // than what the database holds.
            return User.Find<DataGridView>(admin, "GrdList").Rows.Cast<DataGridViewRow>().Select(row => row.Cells["UserName"].Value);
        }

        /// <summary>Selects the user's row and deletes it, answering the dialogs with the pictures.</summary>
        private static List<string> Delete(FrmAdmin admin, string name, params string[] answers)
        {
            DataGridView grid = User.Find<DataGridView>(admin, "GrdList");
            // Setting CurrentCell selects the row that PicDelete acts on; Single throws if the
            // name is missing from the grid or appears twice.
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(row => (string)row.Cells["UserName"].Value == name).Cells["UserName"];
            // The answers are used in order, one per message shown, for example PicYes for the
            // confirmation and then PicOk for the result.
            return User.Answer(() => User.Click(User.Find<PictureBox>(admin, "PicDelete")), answers);
        }

        [Fact]
        public void SaveAddsTheUserWithTheCheckedRights()
        {
            using (FrmAdmin admin = Open())
            {
                // Checks exactly ChbForoosh and ChbKomod and clears every other box; the foreach
                // cast assumes GrpChecks holds only check boxes.
                foreach (CheckBox right in User.Find<Control>(admin, "GrpChecks").Controls)
                {
                    right.Checked = right.Name == "ChbForoosh" || right.Name == "ChbKomod";
                }

                Assert.Equal(new[] { "کاربر با موفقیت ثبت گردید" }, Save(admin, "sara", "pw", "pw"));
                Assert.Contains("sara", Listed(admin));
            }
            TblLogin sara = StandIn.Stored<TblLogin>().Single(user => user.UserName == "sara");
            // The stored password differs from the one typed, yet the login below with "pw" still
            // succeeds, so the form stores a form of the password that FrmLogin can match.
            Assert.NotEqual("pw", sara.UserPass);
            using (FrmLogin login = LoginTests.Type("sara", "pw"))
            {
                Assert.True(login.BForoosh && login.Bkomod && !login.BAdminManagement);
            }
            Assert.True(sara.Foroosh && sara.komod);
            // Every right that was not checked must be stored as false.
            Assert.False(sara.SabteNam || sara.ModiriatAza || sara.Savabeq || sara.ForooshgahManage || sara.AdminManagement || sara.DoBackUp || sara.DoRestore);
        }

        [Fact]
        public void AnEmptyNameOrPasswordOrUnequalPasswordsAddNothing()
        {
            using (FrmAdmin admin = Open())
            {
                // Three rejected saves on one form: an empty name, then an empty password, then
                // passwords that differ, each answered with its own single message.
                Assert.Equal(new[] { "نام کاربری را وارد کنید" }, Save(admin, "", "pw", "pw"));
                Assert.Equal(new[] { " رمز عبور را وارد کنید" }, Save(admin, "sara", "", ""));
                Assert.Equal(new[] { "رمز عبور و تکذاذش با هم مطابقت ندارند" }, Save(admin, "sara", "pw", "px"));
            }
            // Only the seeded admin is left, so none of the three saves stored a row.
            Assert.Single(StandIn.Stored<TblLogin>());
        }

        [Fact]
        public void DeleteAfterYesRemovesTheSelectedUser()
        {
            StandIn.Add(new TblLogin { UserName = "sara", UserPass = "pw" });
            using (FrmAdmin admin = Open())
            {
                Assert.Equal(new[] { "آیا از حذف کاربر جاری دارید؟", "حذف کاربر با موفقیت انجام شد" }, Delete(admin, "sara", "PicYes", "PicOk"));
                Assert.DoesNotContain("sara", Listed(admin));
            }
            Assert.Equal(new[] { "admin" }, StandIn.Stored<TblLogin>().Select(user => user.UserName));
        }

        [Fact]
        public void DeleteAfterNoOrOfTheLastUserKeepsIt()
        {
            StandIn.Add(new TblLogin { UserName = "sara", UserPass = "pw" });
            using (FrmAdmin admin = Open())
            {
                // PicNo answers the confirmation, and no second message follows.
                Assert.Equal(new[] { "آیا از حذف کاربر جاری دارید؟" }, Delete(admin, "sara", "PicNo"));
            }
            Assert.Equal(2, StandIn.Stored<TblLogin>().Count);

            // Reset removes sara, which leaves admin as the only user, so deleting admin hits the
            // last-user rule.
            standIn.Reset();
            using (FrmAdmin admin = Open())
            {
                Assert.Equal(new[] { "باید حداقل یک کاربر داشته باشید" }, Delete(admin, "admin", "PicOk"));
            }
            Assert.Single(StandIn.Stored<TblLogin>());
        }
    }
}

/*
 * Tests FrmLogin's check of a typed name and password. Type fills the boxes of a shown form
 * without pressing anything, and the result appears at once in the form's background image and in
 * its right flags.
 */
using System.Windows.Forms;
using Xunit;

namespace GymSystem.Tests
{
    [Collection("DbGym")]
    public class LoginTests
    {
        public LoginTests(StandIn standIn)
        {
            standIn.Reset();
        }

        /// <summary>
        /// Internal so that FrmAdminTests can log in as a user it just created; the caller disposes
        /// the returned form.
        /// </summary>
        internal static FrmLogin Type(string name, string password)
        {
            FrmLogin login = new FrmLogin();
            login.Show();
            login.txtUserName.Text = name;
            User.Find<TextBox>(login, "txtUserPass").Text = password;
            return login;
        }

        [Fact]
        public void TheStoredNameAndPasswordLoadTheUsersRightsAndUnlock()
        {
            // The password is stored through Class1.HashPass, which is the form the login compares
            // against.
            StandIn.Add(new TblLogin { UserName = "clerk", UserPass = Class1.HashPass("pw"), ForooshgahManage = true, Foroosh = true, DoRestore = true });
            using (FrmLogin login = Type("clerk", "pw"))
            {
                // Assert.Same compares references, so the background must be the very Image object
                // of PicTrue.
                Assert.Same(User.Find<PictureBox>(login, "PicTrue").Image, login.BackgroundImage);
                // Order: SabteNam, ModiriatAza, Savabeq, ForooshgahManage, Foroosh, komod,
                // AdminManagement, DoBackUp, DoRestore; only the three rights stored above are
                // true.
                Assert.Equal(new[] { false, false, false, true, true, false, false, false, true },
                    new[] { login.BSabteNam, login.BModiriatAza, login.BSavabeq, login.BForooshgahManage, login.BForoosh, login.Bkomod, login.BAdminManagement, login.BDoBackUp, login.BDoRestore });
            }
        }

        [Fact]
        public void AWrongPasswordLeavesItLockedWithNoRights()
        {
            // The seeded admin with a wrong password.
            using (FrmLogin login = Type("admin", "wrong"))
            {
                Assert.Same(User.Find<PictureBox>(login, "PicFalse").Image, login.BackgroundImage);
                Assert.False(login.BAdminManagement || login.BForooshgahManage || login.BSabteNam);
            }
        }
    }
}

using System;
using System.Linq;
using System.Windows.Forms;

namespace GymSystem
{
    public static class Program
    {
        /// <summary>
        /// Runs the login. On a good login it opens the form that the user's rights allow: given an
        /// item ID as the first argument and the shop right, FrmEditKala for that item; else, with the
        /// right to manage users, FrmAdmin.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Login login = new Login();
            Application.Run(login);
            if (login.Exited)
            {
                return;
            }

            if (args.Length > 0 && login.BForooshgahManage)
            {
                Application.Run(EditKala(Convert.ToInt32(args[0])));
            }
            else if (login.BAdminManagement)
            {
                Application.Run(new FrmAdmin());
            }
        }

        /// <summary>
        /// FrmEditKala for the item with ID code, filled from its stored row through the form's own
        /// database.
        /// </summary>
        public static FrmEditKala EditKala(int code)
        {
            FrmEditKala edit = new FrmEditKala();
            edit.code = code;
            TblForooshgah kala = edit.database.TblForooshgahs.Where(k => k.ID == code).SingleOrDefault();
            edit.TxtName.Text = kala.KalaName;
            edit.TxtPrice.Text = kala.Price;
            edit.TxtTedad.Text = kala.Mojudi;
            return edit;
        }

        /// <summary>
        /// FrmLogin as the start runs it. FrmLogin_FormClosing calls Application.Exit, which closes
        /// the form once more: the .NET Framework ignores that nested call, while Mono raises
        /// FormClosing again without end, so here the nested call goes no further. Exited tells that
        /// the login ended through Application.Exit (cancelled, failed or restarting), not by a good
        /// login.
        /// </summary>
        class Login : FrmLogin
        {
            private bool closing;
            public bool Exited;

            protected override void OnFormClosing(FormClosingEventArgs e)
            {
                Exited |= closing || e.CloseReason == CloseReason.ApplicationExitCall;
                if (!closing)
                {
                    closing = true;
                    base.OnFormClosing(e);
                    closing = false;
                }
            }
        }
    }
}

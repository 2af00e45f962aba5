/*
 * A borderless login form that checks the typed user name and password against the TblLogins table
 * on load and on every text change. It switches its background between an unlock image and a lock
 * image to show the result. A match sets BlResult and copies that row's permission flags into the
 * public B* fields, which can still be read after the form closes. Enter closes the form only
 * after a match, while Escape, or closing without a match, exits the application. Before the first
 * check, the load handler makes sure the database can be opened.
 */
namespace GymSystem
{
    using System;
    using System.ComponentModel;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using DevComponents.DotNetBar;
    using DevComponents.DotNetBar.Controls;

    public class FrmLogin : Form
    {
        /// <summary>
        /// Set only by Checking. It decides whether Enter may close the form and whether
        /// FormClosing exits the application.
        /// </summary>
        private bool BlResult = false;
        /// <summary>
        /// Permission flags copied from the matched row. A later failed check does not reset them.
        /// </summary>
        public bool BSabteNam = false;
        public bool BModiriatAza = false;
        public bool BSavabeq = false;
        public bool BForooshgahManage = false;
        public bool BForoosh = false;
        public bool Bkomod = false;
        public bool BAdminManagement = false; //مدیریت
        public bool BDoBackUp = false;
        public bool BDoRestore = false;

        private DbGymEntities2 database = new DbGymEntities2();
        private IContainer components = null;
        private TextBoxX txtUserPass;
        /// <summary>
        /// Both pictures start hidden and only supply the images that Checking copies into the form
        /// background.
        /// </summary>
        private PictureBox PicTrue;
        private PictureBox PicFalse;
        public TextBoxX txtUserName;

        public FrmLogin()
        {
            this.InitializeComponent();
        }

        private void Checking()
        {
            // Only the user-name filter is part of the query. After AsEnumerable, Class1.CheckPass
            // runs in memory on each row with that name, and SingleOrDefault throws if more than
            // one of those rows passes.
            TblLogin login = this.database.TblLogins.Where(users => users.UserName == this.txtUserName.Text).AsEnumerable().Where(users => Class1.CheckPass(this.txtUserPass.Text, users.UserPass)).SingleOrDefault();
            if (login != null)
            {
                this.BlResult = true;
                this.BackgroundImage = this.PicTrue.Image;

                BSabteNam = login.SabteNam;
                BModiriatAza = login.ModiriatAza;
                BSavabeq = login.Savabeq;
                BForooshgahManage = login.ForooshgahManage;
                BForoosh = login.Foroosh;
                Bkomod = login.komod;
                BAdminManagement = login.AdminManagement;
                BDoBackUp = login.DoBackUp;
                BDoRestore = login.DoRestore;
            }
            else
            {
                this.BlResult = false;
                this.BackgroundImage = this.PicFalse.Image;
            }
        }

        private void txtUserName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter does nothing until the latest check has succeeded, so a wrong entry keeps the
            // form open.
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (this.BlResult)
                {
                    this.Close();
                }
            }
            else if (e.KeyChar == (char)Keys.Escape)
            {
                Application.Exit();
            }
        }

        private void txtUserName_TextChanged(object sender, EventArgs e)
        {
            // Runs the full lookup on every character change.
            this.Checking();
        }

        private void txtUserPass_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (this.BlResult)
                {
                    this.Close();
                }
            }
            else if (e.KeyChar == (char)Keys.Escape)
            {
                Application.Exit();
            }
        }

        /// <summary>
        /// Runs the lookup on every password change, so credentials are checked again with each
        /// keystroke.
        /// </summary>
        private void txtUserPass_TextChanged(object sender, EventArgs e)
        {
            this.Checking();
        }

        private void FrmLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This also runs when Enter closes the form after a match, but then BlResult is true
            // and nothing happens.
            if (!this.BlResult)
            {
                Application.Exit();
            }
        }

        private void FrmLogin_Load(object sender, EventArgs e)
        {
            // The first line of ServerName.bas in the startup folder gives the server name used in
            // both connection strings.
            StreamReader reader = new StreamReader(Application.StartupPath + @"\ServerName.bas");
            String servername = reader.ReadLine();
            reader.Close();

            SqlConnection myconnection;
            try
            {
                // This connection is opened and closed at once, only to test whether DbGym can be
                // reached. Any SqlException other than 4060 is not caught.
                myconnection = new SqlConnection("Server = " + servername + " ; DataBase = DbGym ; Integrated Security = True");
                myconnection.Open();
                myconnection.Close();

            }
            catch (SqlException ex) when (ex.Number == 4060)
            {
                // Error 4060 means the database cannot be opened. In that case the .mdf and .ldf
                // files beside the executable are attached as DbGym through master, and the
                // application restarts.
                using (myconnection = new SqlConnection("Server = " + servername + " ; DataBase = master ; Integrated Security = True"))
                {
                    myconnection.Open();
                    string str = @"use master;EXECUTE sp_attach_db @dbname = N'DbGym' ,  @filename1 = @file1,@filename2 = @file2";
                    SqlCommand myCommand = new SqlCommand(str, myconnection);
                    myCommand.Parameters.AddWithValue("@file1", Application.StartupPath + @"\DbGym.mdf");
                    myCommand.Parameters.AddWithValue("@file2", Application.StartupPath + @"\DbGym_log.ldf");
                    // Gives the attach 100 seconds instead of the default command timeout.
                    myCommand.CommandTimeout = 100;
                    myCommand.ExecuteNonQuery();
                    myconnection.Close();
                }
                Application.Restart();
            }

            // Checks the boxes' current contents once, so the background shows the starting state
            // before any typing.
            Checking();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// TransparencyKey equals BackColor, so the gray background is drawn transparent on the
        /// borderless form.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtUserName = new TextBoxX();
            this.txtUserPass = new TextBoxX();
            this.PicTrue = new PictureBox();
            this.PicFalse = new PictureBox();
            ((ISupportInitialize)this.PicTrue).BeginInit();
            ((ISupportInitialize)this.PicFalse).BeginInit();
            this.SuspendLayout();

            this.txtUserName.Border.Class = "TextBoxBorder";
            this.txtUserName.Border.CornerType = eCornerType.Square;
            this.txtUserName.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.txtUserName.Location = new Point(43, 116);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new Size(170, 22);
            this.txtUserName.TabIndex = 1;
            this.txtUserName.TextAlign = HorizontalAlignment.Center;
            this.txtUserName.WatermarkText = "نام کاربری";
            this.txtUserName.TextChanged += new EventHandler(this.txtUserName_TextChanged);
            this.txtUserName.KeyPress += new KeyPressEventHandler(this.txtUserName_KeyPress);

            this.txtUserPass.Border.Class = "TextBoxBorder";
            this.txtUserPass.Border.CornerType = eCornerType.Square;
            this.txtUserPass.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.txtUserPass.Location = new Point(43, 144);
            this.txtUserPass.Name = "txtUserPass";
            this.txtUserPass.Size = new Size(170, 22);
            this.txtUserPass.TabIndex = 2;
            this.txtUserPass.TextAlign = HorizontalAlignment.Center;
            this.txtUserPass.UseSystemPasswordChar = true;
            this.txtUserPass.WatermarkText = "رمز عبور";
            this.txtUserPass.TextChanged += new EventHandler(this.txtUserPass_TextChanged);
            this.txtUserPass.KeyPress += new KeyPressEventHandler(this.txtUserPass_KeyPress);

            this.PicTrue.Image = Properties.Resources.green_unlock_icon;
            this.PicTrue.Location = new Point(1, -1);
            this.PicTrue.Name = "PicTrue";
            this.PicTrue.Size = new Size(76, 64);
            this.PicTrue.TabIndex = 4;
            this.PicTrue.TabStop = false;
            this.PicTrue.Visible = false;

            this.PicFalse.Image = Properties.Resources.red_lock_icon2;
            this.PicFalse.Location = new Point(83, -1);
            this.PicFalse.Name = "PicFalse";
            this.PicFalse.Size = new Size(76, 64);
            this.PicFalse.TabIndex = 5;
            this.PicFalse.TabStop = false;
            this.PicFalse.Visible = false;

            this.AutoScaleDimensions = new SizeF(7f, 18f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(224, 224, 224);
            this.BackgroundImage = Properties.Resources.red_lock_icon1;
            this.BackgroundImageLayout = ImageLayout.Stretch;
            this.ClientSize = new Size(259, 211);
            this.Controls.Add(this.PicFalse);
            this.Controls.Add(this.PicTrue);
            this.Controls.Add(this.txtUserPass);
            this.Controls.Add(this.txtUserName);
            this.DoubleBuffered = true;
            this.Font = new Font("B Yekan", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogin";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.TransparencyKey = Color.FromArgb(224, 224, 224);
            this.FormClosing += new FormClosingEventHandler(this.FrmLogin_FormClosing);
            this.Load += new EventHandler(this.FrmLogin_Load);
            ((ISupportInitialize)this.PicTrue).EndInit();
            ((ISupportInitialize)this.PicFalse).EndInit();
            this.ResumeLayout(false);
        }
    }
}

/*
 * Manages the login accounts. Every TblLogin row is loaded into the grid through one shared
 * database context, and the selected row is copied into the name and password boxes and the
 * permission check boxes. From there the user can add an account, with a hashed password and
 * per-feature flags, or delete the current one. The form switches between a browse state (grid,
 * add and delete enabled, inputs locked) and an edit state (inputs, save and cancel enabled, grid
 * locked). Each label handler forwards to its picture-box twin with null arguments, so the Pic
 * handlers hold all the logic, and FrmAdmin_Load doubles as the refresh after each save or delete.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace GymSystem
{
    public partial class FrmAdmin : Form
    {
        /// <summary>
        /// One context lives as long as the form; adds and removes are tracked here, and each
        /// reload queries it again.
        /// </summary>
        DbGymEntities2 database = new DbGymEntities2();
        public FrmAdmin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Enters the edit state. The grid is disabled so a selection change cannot run FillInfo
        /// and overwrite what is typed. Only the text boxes are cleared, so the check boxes keep
        /// the flags of the last shown row as the new account's starting permissions.
        /// </summary>
        private void PicAdd_Click(object sender, EventArgs e)
        {
            GrpTexts.Enabled = true;
            GrpChecks.Enabled = true;
            PicAdd.Enabled = false;
            LblAdd.Enabled = false;
            PicDelete.Enabled = false;
            LblDelete.Enabled = false;
            PicSave.Enabled = true;
            LblSave.Enabled = true;
            PicCancel.Enabled = true;
            LblCancel.Enabled = true;
            GrdList.Enabled = false;
            TxtUserName.Text = "";
            TxtUserPass.Text = "";
            TxtUserPass2.Text = "";
            // The confirmation box and its label appear only while adding.
            TxtUserPass2.Visible = true;
            label3.Visible = true;
            TxtUserName.Focus();
        }

        private void LblAdd_Click(object sender, EventArgs e)
        {
            PicAdd_Click(null, null);
        }

        private void PicSave_Click(object sender, EventArgs e)
        {
            // A single message form instance serves whichever branch runs.
            FrmMessage FrmMessage = new FrmMessage();

            // Checks run in order (empty name, empty password, then mismatch). A failure shows a
            // warning and leaves the form in edit state for correction.
            if(TxtUserName.Text == "")
            {
                FrmMessage.Text = "ثبت کاربر";
                FrmMessage.LblText.Text = "نام کاربری را وارد کنید";
                FrmMessage.PicOk.Visible = true;
                FrmMessage.PicHoshdar.Visible = true;
                FrmMessage.ShowDialog();
            }
            else if(TxtUserPass.Text == "")
            {
                FrmMessage.Text = "ثبت کاربر";
                FrmMessage.LblText.Text = " رمز عبور را وارد کنید";
                FrmMessage.PicOk.Visible = true;
                FrmMessage.PicHoshdar.Visible = true;
                FrmMessage.ShowDialog();
            }
            else if(TxtUserPass.Text != TxtUserPass2.Text)
            {
                FrmMessage.Text = "ثبت کاربر";
                FrmMessage.LblText.Text = "رمز عبور و تکذاذش با هم مطابقت ندارند";
                FrmMessage.PicOk.Visible = true;
                FrmMessage.PicHoshdar.Visible = true;
                FrmMessage.ShowDialog();
            }
            else
            {
               TblLogin User = new TblLogin();

                User.UserName = TxtUserName.Text;
                // The stored value is the result of Class1.HashPass, not the typed text.
                User.UserPass = Class1.HashPass(TxtUserPass.Text);
                User.AdminManagement = ChbAdminManagement.Checked;
                User.DoBackUp = ChbBackUp.Checked;
                User.DoRestore = ChbRestore.Checked;
                User.Foroosh = ChbForoosh.Checked;
                User.ForooshgahManage = ChbForooshgahManage.Checked;
                User.komod = ChbKomod.Checked;
                User.ModiriatAza = ChbModiriatAza.Checked;
                User.SabteNam = ChbSabteNam.Checked;
                User.Savabeq = ChbSavabeq.Checked;
                database.TblLogins.Add(User);
                // If SaveChanges throws, the lines below do not run and the form stays in edit
                // state.
                database.SaveChanges();

                FrmMessage.Text = "ثبت کاربر";
                FrmMessage.LblText.Text = "کاربر با موفقیت ثبت گردید";
                FrmMessage.PicOk.Visible = true;
                FrmMessage.PicKhabar.Visible = true;
                FrmMessage.ShowDialog();
                // Back to the browse state; the same sequence as PicCancel_Click.
                GrpTexts.Enabled = false;
                GrpChecks.Enabled = false;
                PicAdd.Enabled = true;
                LblAdd.Enabled = true;
                PicDelete.Enabled = true;
                LblDelete.Enabled = true;
                PicSave.Enabled = false;
                LblSave.Enabled = false;
                PicCancel.Enabled = false;
                LblCancel.Enabled = false;
                GrdList.Enabled = true;
                TxtUserPass2.Visible = false;
                label3.Visible = false;
                // Reloads the grid so the new row appears, then refills the inputs from the
                // current row.
                FrmAdmin_Load(null, null);
            }
        }

        /// <summary>
        /// Copies the grid's current row into the inputs, reading cells by column name, including
        /// the hidden permission columns. Convert.ToBoolean turns a null cell into false. Any
        /// exception, such as CurrentRow being null on an empty grid, clears every input instead.
        /// The password box receives the stored hash, not a readable password.
        /// </summary>
        private void FillInfo()
        {
            try
            {
                TxtUserName.Text = GrdList.CurrentRow.Cells["UserName"].Value.ToString();
                TxtUserPass.Text = GrdList.CurrentRow.Cells["UserPass"].Value.ToString();
                ChbSabteNam.Checked = Convert.ToBoolean(GrdList.CurrentRow.Cells["SabteNam"].Value);
                ChbAdminManagement.Checked = Convert.ToBoolean(GrdList.CurrentRow.Cells["AdminManagement"].Value);
                ChbBackUp.Checked = Convert.ToBoolean(GrdList.CurrentRow.Cells["DoBackUp"].Value);
                ChbForoosh.Checked = Convert.ToBoolean(GrdList.CurrentRow.Cells["Foroosh"].Value);
                ChbForooshgahManage.Checked = Convert.ToBoolean(GrdList.CurrentRow.Cells["ForooshgahManage"].Value);
                ChbKomod.Checked = Convert.ToBoolean(GrdList.CurrentRow.Cells["komod"].Value);
                ChbModiriatAza.Checked = Convert.ToBoolean(GrdList.CurrentRow.Cells["ModiriatAza"].Value);
                ChbRestore.Checked = Convert.ToBoolean(GrdList.CurrentRow.Cells["DoRestore"].Value);
                ChbSavabeq.Checked = Convert.ToBoolean(GrdList.CurrentRow.Cells["Savabeq"].Value);
            }
            catch
            {
                TxtUserName.Text = "";
                TxtUserPass.Text = "";
                ChbSabteNam.Checked = false;
                ChbAdminManagement.Checked = false;
                ChbBackUp.Checked = false;
                ChbForoosh.Checked = false;
                ChbForooshgahManage.Checked = false;
                ChbKomod.Checked = false;
                ChbModiriatAza.Checked = false;
                ChbRestore.Checked = false;
                ChbSavabeq.Checked = false;
            }
        }

        /// <summary>
        /// Runs on form load and is also called directly as a refresh. A new list replaces the
        /// grid's data source, so rows reflect what the context returns now.
        /// </summary>
        private void FrmAdmin_Load(object sender, EventArgs e)
        {
            GrdList.DataSource = database.TblLogins.ToList();
            FillInfo();
        }

        private void GrdList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Leaves the edit state without touching the database and re-shows the selected row,
        /// discarding anything typed.
        /// </summary>
        private void PicCancel_Click(object sender, EventArgs e)
        {
            GrpTexts.Enabled = false;
            GrpChecks.Enabled = false;
            PicAdd.Enabled = true;
            LblAdd.Enabled = true;
            PicDelete.Enabled = true;
            LblDelete.Enabled = true;
            PicSave.Enabled = false;
            LblSave.Enabled = false;
            PicCancel.Enabled = false;
            LblCancel.Enabled = false;
            GrdList.Enabled = true;
            TxtUserPass2.Visible = false;
            label3.Visible = false;
            FillInfo();
        }

        private void LblCancel_Click(object sender, EventArgs e)
        {
            PicCancel_Click(null, null);
        }

        private void LblSave_Click(object sender, EventArgs e)
        {
            PicSave_Click(null, null);
        }

        private void LblDelete_Click(object sender, EventArgs e)
        {
            PicDelete_Click(null, null);
        }

        /// <summary>
        /// Keeps the inputs in step with the selected grid row.
        /// </summary>
        private void GrdList_SelectionChanged(object sender, EventArgs e)
        {
            FillInfo();
        }

        /// <summary>
        /// Deletes the selected account after confirmation.
        /// </summary>
        private void PicDelete_Click(object sender, EventArgs e)
        {
            FrmMessage FrmMessage = new FrmMessage();
            // Refuses to remove the last remaining row: with two rows the confirmation appears,
            // with one only a warning is shown.
            if (GrdList.RowCount == 1)
            {
                FrmMessage.Text = "حذف کاربر";
                FrmMessage.LblText.Text = "باید حداقل یک کاربر داشته باشید";
                FrmMessage.PicOk.Visible = true;
                FrmMessage.PicHoshdar.Visible = true;
                FrmMessage.ShowDialog();
            }
            else
            {
                FrmMessage.Text = "حذف کاربر";
                FrmMessage.LblText.Text = "آیا از حذف کاربر جاری دارید؟";
                FrmMessage.PicYes.Visible = true;
                FrmMessage.PicNo.Visible = true;
                FrmMessage.PicSoal.Visible = true;
                FrmMessage.ShowDialog();
                // Proceeds only when MResult is true after the question dialog closes.
                if(FrmMessage.MResult)
                {
                    // Finds the entity by the ID cell of the current row; SingleOrDefault throws
                    // if more than one row shares that ID.
                    int code = Convert.ToInt32(GrdList.CurrentRow.Cells["ID"].Value);
                    TblLogin user = database.TblLogins.Where(users => users.ID == code).SingleOrDefault();
                    database.TblLogins.Remove(user);
                    database.SaveChanges();

                    FrmMessage.Text = "حذف کاربر";
                    FrmMessage.LblText.Text = "حذف کاربر با موفقیت انجام شد";
                    // The question icons are hidden because the same dialog instance is reused for
                    // the success message.
                    FrmMessage.PicYes.Visible = false;
                    FrmMessage.PicNo.Visible = false;
                    FrmMessage.PicSoal.Visible = false;
                    FrmMessage.PicOk.Visible = true;
                    FrmMessage.PicKhabar.Visible = true;
                    FrmMessage.ShowDialog();
                    // Reloads the grid so the deleted row disappears and the inputs show the new
                    // current row.
                    FrmAdmin_Load(null, null);
                }
            }
        }
    }
}

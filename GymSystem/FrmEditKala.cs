/*
 * Shows a dialog for editing one shop item and writes the edit to the database. The price and
 * stock boxes filter keystrokes to digits, and every change to their text goes to
 * Class1.ChangeNum. Save checks that all three boxes are filled and shows a FrmMessage warning if
 * any is blank. Otherwise it loads the row whose ID equals code through the form's own context,
 * copies the box texts into it, saves and closes. Cancel closes without writing anything.
 */
#region Imported Types

using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using GymSystem.Properties;

#endregion

namespace GymSystem
{
    /// <summary>
    /// Edits one shop item, chosen by code, and saves name, price and stock through this form's own
    /// database context.
    /// </summary>
    public class FrmEditKala : Form
    {
        #region Fields

        /// <summary>
        /// Stays null because InitializeComponent never assigns it, so Dispose skips it.
        /// </summary>
        private IContainer components = null;

        #endregion

        #region Constructors

        public FrmEditKala()
        {
            // Builds the controls and hooks up every event handler; the public text boxes are null
            // until this has run.
            InitializeComponent();
        }

        #endregion

        #region Events handlers

        private void PicCancel_Click(object sender, EventArgs e)
        {
            // Nothing has been written to the context yet, so closing here drops the edits.
            Close();
        }

        private void TxtPrice_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts ASCII digits, Persian digits (U+06F0 to U+06F9) and backspace; any other
            // key is replaced by '\0' so the box ignores it.
            if (e.KeyChar >= '0' && e.KeyChar <= '9' ||
                e.KeyChar >= '\u06F0' && e.KeyChar <= '\u06F9' ||
                e.KeyChar == (char)Keys.Back)
            {
            }
            else
            {
                e.KeyChar = Convert.ToChar(Keys.None);
            }
        }

        private void TxtTedad_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit and backspace rule as the price box.
            if (e.KeyChar >= '0' && e.KeyChar <= '9' ||
                e.KeyChar >= '\u06F0' && e.KeyChar <= '\u06F9' ||
                e.KeyChar == (char)Keys.Back)
            {
            }
            else
            {
                e.KeyChar = Convert.ToChar(Keys.None);
            }
        }

        private void TxtPrice_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change, whether typed or set from code, and passes the box
            // itself.
            Class1.ChangeNum(TxtPrice);
        }

        private void TxtTedad_TextChanged(object sender, EventArgs e)
        {
            // Same hand-off as the price box, applied to the stock box.
            Class1.ChangeNum(TxtTedad);
        }

        private void PicSave_Click(object sender, EventArgs e)
        {
            var frm = new FrmMessage();

            // Whitespace-only text counts as empty; the form stays open so the user can fill the
            // field in.
            if (string.IsNullOrWhiteSpace(TxtName.Text) || string.IsNullOrWhiteSpace(TxtPrice.Text) ||
                string.IsNullOrWhiteSpace(TxtTedad.Text))
            {
                frm.Text = "ویرایش کالا";
                frm.LblText.Text = "همه فیلدها تکمیل نشده اند.";
                frm.PicOk.Visible = true;
                frm.PicHoshdar.Visible = true;
                // Waits until the message is dismissed; the values already entered stay in the
                // boxes.
                frm.ShowDialog();
            }
            else
            {
                // code must hold an existing item ID before saving; SingleOrDefault throws if more
                // than one row matches.
                var up = database.TblForooshgahs.Where(kala => kala.ID == code).SingleOrDefault();
                // If no row has ID equal to code, for example while code is still 0, up is null
                // and this line throws before anything is saved.
                up.KalaName = TxtName.Text;
                // Stock and price are stored as the box text, not parsed to numbers.
                up.Mojudi = TxtTedad.Text;
                up.Price = TxtPrice.Text;
                // Writes the tracked changes to this row through the context the form holds.
                database.SaveChanges();
                // Closes only after SaveChanges returns; if it throws, the form stays open.
                Close();
            }
        }

        /// <summary>
        /// No data is read when the form opens, so the boxes start empty unless something sets them
        /// from outside.
        /// </summary>
        private void FrmEditKala_Load(object sender, EventArgs e)
        {
        }

        #endregion

        #region Methods

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base class disposes the form's controls.
            base.Dispose(disposing);
        }

        #endregion

        #region Instance Properties

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private PictureBox PicCancel;
        private PictureBox PicSave;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private LabelX labelX3;
        private LabelX labelX2;
        private LabelX labelX1;
        /// <summary>
        /// These boxes are public so that other code can read or fill them.
        /// </summary>
        public TextBoxX TxtTedad;
        public TextBoxX TxtPrice;
        public TextBoxX TxtName;

        /// <summary>
        /// Set by the caller to the item's ID; 0 until then.
        /// </summary>
        public int code = 0;

        /// <summary>
        /// The context is created along with the form, so each edit dialog loads and tracks its own
        /// copy of the row.
        /// </summary>
        public DbGymEntities2 database = new DbGymEntities2();

        #endregion

        #region Methods

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            groupPanel2 = new GroupPanel();
            groupPanel1 = new GroupPanel();
            TxtTedad = new TextBoxX();
            labelX3 = new LabelX();
            TxtPrice = new TextBoxX();
            labelX2 = new LabelX();
            TxtName = new TextBoxX();
            labelX1 = new LabelX();
            PicCancel = new PictureBox();
            PicSave = new PictureBox();
            groupPanel2.SuspendLayout();
            groupPanel1.SuspendLayout();
            ((ISupportInitialize) PicCancel).BeginInit();
            ((ISupportInitialize) PicSave).BeginInit();
            SuspendLayout();
            // groupPanel2
            groupPanel2.CanvasColor = SystemColors.Control;
            groupPanel2.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanel2.Controls.Add(PicCancel);
            groupPanel2.Controls.Add(PicSave);
            groupPanel2.Location = new Point(84, 119);
            groupPanel2.Name = "groupPanel2";
            groupPanel2.Size = new Size(108, 58);
            groupPanel2.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanel2.Style.BackColorGradientAngle = 90;
            groupPanel2.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanel2.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanel2.Style.BorderBottomWidth = 1;
            groupPanel2.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanel2.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanel2.Style.BorderLeftWidth = 1;
            groupPanel2.Style.BorderRight = eStyleBorderType.Solid;
            groupPanel2.Style.BorderRightWidth = 1;
            groupPanel2.Style.BorderTop = eStyleBorderType.Solid;
            groupPanel2.Style.BorderTopWidth = 1;
            groupPanel2.Style.CornerDiameter = 4;
            groupPanel2.Style.CornerType = eCornerType.Rounded;
            groupPanel2.Style.TextAlignment = eStyleTextAlignment.Center;
            groupPanel2.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanel2.Style.TextLineAlignment = eStyleTextAlignment.Near;
            groupPanel2.StyleMouseDown.CornerType = eCornerType.Square;
            groupPanel2.StyleMouseOver.CornerType = eCornerType.Square;
            groupPanel2.TabIndex = 3;
            // groupPanel1
            groupPanel1.CanvasColor = SystemColors.Control;
            groupPanel1.ColorSchemeStyle = eDotNetBarStyle.Office2007;
            groupPanel1.Controls.Add(TxtTedad);
            groupPanel1.Controls.Add(labelX3);
            groupPanel1.Controls.Add(TxtPrice);
            groupPanel1.Controls.Add(labelX2);
            groupPanel1.Controls.Add(TxtName);
            groupPanel1.Controls.Add(labelX1);
            groupPanel1.Location = new Point(6, 8);
            groupPanel1.Name = "groupPanel1";
            groupPanel1.Size = new Size(276, 105);
            groupPanel1.Style.BackColor2SchemePart = eColorSchemePart.PanelBackground2;
            groupPanel1.Style.BackColorGradientAngle = 90;
            groupPanel1.Style.BackColorSchemePart = eColorSchemePart.PanelBackground;
            groupPanel1.Style.BorderBottom = eStyleBorderType.Solid;
            groupPanel1.Style.BorderBottomWidth = 1;
            groupPanel1.Style.BorderColorSchemePart = eColorSchemePart.PanelBorder;
            groupPanel1.Style.BorderLeft = eStyleBorderType.Solid;
            groupPanel1.Style.BorderLeftWidth = 1;
            groupPanel1.Style.BorderRight = eStyleBorderType.Solid;
            groupPanel1.Style.BorderRightWidth = 1;
            groupPanel1.Style.BorderTop = eStyleBorderType.Solid;
            groupPanel1.Style.BorderTopWidth = 1;
            groupPanel1.Style.CornerDiameter = 4;
            groupPanel1.Style.CornerType = eCornerType.Rounded;
            groupPanel1.Style.TextAlignment = eStyleTextAlignment.Center;
            groupPanel1.Style.TextColorSchemePart = eColorSchemePart.PanelText;
            groupPanel1.Style.TextLineAlignment = eStyleTextAlignment.Near;
            groupPanel1.StyleMouseDown.CornerType = eCornerType.Square;
            groupPanel1.StyleMouseOver.CornerType = eCornerType.Square;
            groupPanel1.TabIndex = 2;
            // TxtTedad
            TxtTedad.Border.Class = "TextBoxBorder";
            TxtTedad.Border.CornerType = eCornerType.Square;
            TxtTedad.Location = new Point(4, 66);
            TxtTedad.Name = "TxtTedad";
            TxtTedad.Size = new Size(206, 26);
            TxtTedad.TabIndex = 2;
            TxtTedad.TextAlign = HorizontalAlignment.Center;
            TxtTedad.TextChanged += TxtTedad_TextChanged;
            TxtTedad.KeyPress += TxtTedad_KeyPress;
            // labelX3
            labelX3.BackColor = Color.Transparent;
            labelX3.BackgroundStyle.CornerType = eCornerType.Square;
            labelX3.Location = new Point(210, 68);
            labelX3.Name = "labelX3";
            labelX3.Size = new Size(58, 23);
            labelX3.TabIndex = 6;
            labelX3.Text = "تعداد موجود";
            // TxtPrice
            TxtPrice.Border.Class = "TextBoxBorder";
            TxtPrice.Border.CornerType = eCornerType.Square;
            TxtPrice.Location = new Point(4, 36);
            TxtPrice.Name = "TxtPrice";
            TxtPrice.Size = new Size(206, 26);
            TxtPrice.TabIndex = 1;
            TxtPrice.TextAlign = HorizontalAlignment.Center;
            TxtPrice.TextChanged += TxtPrice_TextChanged;
            TxtPrice.KeyPress += TxtPrice_KeyPress;
            // labelX2
            labelX2.BackColor = Color.Transparent;
            labelX2.BackgroundStyle.CornerType = eCornerType.Square;
            labelX2.Location = new Point(201, 38);
            labelX2.Name = "labelX2";
            labelX2.Size = new Size(58, 22);
            labelX2.TabIndex = 4;
            labelX2.Text = "قیمت کالا";
            // TxtName
            TxtName.Border.Class = "TextBoxBorder";
            TxtName.Border.CornerType = eCornerType.Square;
            TxtName.Location = new Point(4, 6);
            TxtName.Name = "TxtName";
            TxtName.Size = new Size(206, 26);
            TxtName.TabIndex = 0;
            TxtName.TextAlign = HorizontalAlignment.Center;
            // labelX1
            labelX1.BackColor = Color.Transparent;
            labelX1.BackgroundStyle.CornerType = eCornerType.Square;
            labelX1.Location = new Point(193, 8);
            labelX1.Name = "labelX1";
            labelX1.Size = new Size(58, 22);
            labelX1.TabIndex = 2;
            labelX1.Text = "نام کالا";
            // PicCancel
            PicCancel.BackColor = Color.Transparent;
            PicCancel.Cursor = Cursors.Hand;
            PicCancel.Image = Resources._04551;
            PicCancel.Location = new Point(5, 5);
            PicCancel.Name = "PicCancel";
            PicCancel.Size = new Size(43, 44);
            PicCancel.SizeMode = PictureBoxSizeMode.StretchImage;
            PicCancel.TabIndex = 7;
            PicCancel.TabStop = false;
            PicCancel.Click += PicCancel_Click;
            // PicSave
            PicSave.BackColor = Color.Transparent;
            PicSave.Cursor = Cursors.Hand;
            PicSave.Image = Resources._04571;
            PicSave.Location = new Point(53, 5);
            PicSave.Name = "PicSave";
            PicSave.Size = new Size(43, 44);
            PicSave.SizeMode = PictureBoxSizeMode.StretchImage;
            PicSave.TabIndex = 6;
            PicSave.TabStop = false;
            PicSave.Click += PicSave_Click;
            // FrmEditKala
            AutoScaleDimensions = new SizeF(7F, 18F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.LightGray;
            ClientSize = new Size(289, 182);
            Controls.Add(groupPanel2);
            Controls.Add(groupPanel1);
            Font = new Font("B Yekan", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte) (178)));
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Margin = new Padding(3, 4, 3, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FrmEditKala";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "ویرایش کالا";
            Load += FrmEditKala_Load;
            groupPanel2.ResumeLayout(false);
            groupPanel1.ResumeLayout(false);
            ((ISupportInitialize) PicCancel).EndInit();
            ((ISupportInitialize) PicSave).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}

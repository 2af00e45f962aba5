/*
 * A fixed-size message dialog whose label and icon pictures are public, so the caller can set the
 * text and show the icons and buttons it needs. Every picture starts hidden. Clicking Yes sets
 * MResult to true and then closes. No and Ok only close, which leaves MResult false.
 */
namespace GymSystem
{
    using DevComponents.DotNetBar;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FrmMessage : Form
    {
        private IContainer components = null;
        public LabelX LblText;
        /// <summary>
        /// Stays false unless PicYes is clicked, and can be read after the dialog closes.
        /// </summary>
        public bool MResult = false;
        public PictureBox PicYes;
        public PictureBox PicNo;
        public PictureBox PicOk;
        /// <summary>
        /// PicSoal, PicHoshdar and PicKhabar share one location, so normally only one of them is
        /// shown.
        /// </summary>
        public PictureBox PicSoal;
        public PictureBox PicHoshdar;
        public PictureBox PicKhabar;

        public FrmMessage()
        {
            this.InitializeComponent();
        }

        private void FrmMessage_Load(object sender, EventArgs e)
        {
        }

        private void PicNo_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void PicOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void PicYes_Click(object sender, EventArgs e)
        {
            this.MResult = true;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.LblText = new LabelX();
            this.PicKhabar = new PictureBox();
            this.PicHoshdar = new PictureBox();
            this.PicSoal = new PictureBox();
            this.PicOk = new PictureBox();
            this.PicNo = new PictureBox();
            this.PicYes = new PictureBox();
            ((ISupportInitialize)this.PicKhabar).BeginInit();
            ((ISupportInitialize)this.PicHoshdar).BeginInit();
            ((ISupportInitialize)this.PicSoal).BeginInit();
            ((ISupportInitialize)this.PicOk).BeginInit();
            ((ISupportInitialize)this.PicNo).BeginInit();
            ((ISupportInitialize)this.PicYes).BeginInit();
            this.SuspendLayout();

            this.LblText.BackColor = Color.Transparent;
            this.LblText.BackgroundStyle.CornerType = eCornerType.Square;
            this.LblText.Font = new Font("B Homa", 12f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.LblText.ForeColor = Color.Navy;
            this.LblText.Location = new Point(13, 14);
            this.LblText.Margin = new Padding(4, 5, 4, 5);
            this.LblText.Name = "LblText";
            this.LblText.Size = new Size(319, 74);
            this.LblText.TabIndex = 19;
            this.LblText.Text = "شنبه";
            this.LblText.TextAlignment = StringAlignment.Center;

            this.PicKhabar.BackColor = Color.Transparent;
            this.PicKhabar.Image = Properties.Resources.LXP_Everest1;
            this.PicKhabar.Location = new Point(330, 24);
            this.PicKhabar.Name = "PicKhabar";
            this.PicKhabar.Size = new Size(64, 64);
            this.PicKhabar.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PicKhabar.TabIndex = 25;
            this.PicKhabar.TabStop = false;
            this.PicKhabar.Visible = false;

            this.PicHoshdar.BackColor = Color.Transparent;
            this.PicHoshdar.Image = Properties.Resources._1112;
            this.PicHoshdar.Location = new Point(330, 24);
            this.PicHoshdar.Name = "PicHoshdar";
            this.PicHoshdar.Size = new Size(64, 64);
            this.PicHoshdar.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PicHoshdar.TabIndex = 24;
            this.PicHoshdar.TabStop = false;
            this.PicHoshdar.Visible = false;

            this.PicSoal.BackColor = Color.Transparent;
            this.PicSoal.Image = Properties.Resources.Alarm_Help_and_Support_icon;
            this.PicSoal.Location = new Point(330, 24);
            this.PicSoal.Name = "PicSoal";
            this.PicSoal.Size = new Size(64, 64);
            this.PicSoal.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PicSoal.TabIndex = 23;
            this.PicSoal.TabStop = false;
            this.PicSoal.Visible = false;

            this.PicOk.BackColor = Color.Transparent;
            this.PicOk.Cursor = Cursors.Hand;
            this.PicOk.Image = Properties.Resources.Alarm_Tick_icon;
            this.PicOk.Location = new Point(152, 96);
            this.PicOk.Name = "PicOk";
            this.PicOk.Size = new Size(50, 51);
            this.PicOk.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PicOk.TabIndex = 22;
            this.PicOk.TabStop = false;
            this.PicOk.Visible = false;
            this.PicOk.Click += new EventHandler(this.PicOk_Click);

            this.PicNo.BackColor = Color.Transparent;
            this.PicNo.Cursor = Cursors.Hand;
            this.PicNo.Image = Properties.Resources.Alarm_Error_icon;
            this.PicNo.Location = new Point(116, 96);
            this.PicNo.Name = "PicNo";
            this.PicNo.Size = new Size(50, 51);
            this.PicNo.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PicNo.TabIndex = 21;
            this.PicNo.TabStop = false;
            this.PicNo.Visible = false;
            this.PicNo.Click += new EventHandler(this.PicNo_Click);

            this.PicYes.BackColor = Color.Transparent;
            this.PicYes.Cursor = Cursors.Hand;
            this.PicYes.Image = Properties.Resources.Alarm_Tick_icon;
            this.PicYes.Location = new Point(188, 96);
            this.PicYes.Name = "PicYes";
            this.PicYes.Size = new Size(50, 51);
            this.PicYes.SizeMode = PictureBoxSizeMode.StretchImage;
            this.PicYes.TabIndex = 20;
            this.PicYes.TabStop = false;
            this.PicYes.Visible = false;
            this.PicYes.Click += new EventHandler(this.PicYes_Click);

            this.AutoScaleDimensions = new SizeF(7f, 18f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = Properties.Resources._17;
            this.ClientSize = new Size(406, 163);
            this.Controls.Add(this.PicKhabar);
            this.Controls.Add(this.PicHoshdar);
            this.Controls.Add(this.PicSoal);
            this.Controls.Add(this.PicOk);
            this.Controls.Add(this.PicNo);
            this.Controls.Add(this.PicYes);
            this.Controls.Add(this.LblText);
            this.Font = new Font("B Yekan", 9f, FontStyle.Regular, GraphicsUnit.Point, 178);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Margin = new Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmMessage";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.FrmMessage_Load);
            ((ISupportInitialize)this.PicKhabar).EndInit();
            ((ISupportInitialize)this.PicHoshdar).EndInit();
            ((ISupportInitialize)this.PicSoal).EndInit();
            ((ISupportInitialize)this.PicOk).EndInit();
            ((ISupportInitialize)this.PicNo).EndInit();
            ((ISupportInitialize)this.PicYes).EndInit();
            this.ResumeLayout(false);
        }
    }
}

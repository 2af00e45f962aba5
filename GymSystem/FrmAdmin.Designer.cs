namespace GymSystem
{
    partial class FrmAdmin
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.GrdList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UserPass = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SabteNam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModiriatAza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Savabeq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ForooshgahManage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Foroosh = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.komod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AdminManagement = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoBackUp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DoRestore = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.GrpChecks = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.ChbSabteNam = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ChbModiriatAza = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ChbSavabeq = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ChbForooshgahManage = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ChbForoosh = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ChbKomod = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ChbAdminManagement = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ChbBackUp = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ChbRestore = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupPanel4 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.GrpTexts = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.TxtUserPass2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TxtUserPass = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TxtUserName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.LblAdd = new System.Windows.Forms.Label();
            this.LblDelete = new System.Windows.Forms.Label();
            this.LblSave = new System.Windows.Forms.Label();
            this.LblCancel = new System.Windows.Forms.Label();
            this.PicCancel = new System.Windows.Forms.PictureBox();
            this.PicSave = new System.Windows.Forms.PictureBox();
            this.PicDelete = new System.Windows.Forms.PictureBox();
            this.PicAdd = new System.Windows.Forms.PictureBox();
            this.groupPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdList)).BeginInit();
            this.groupPanel2.SuspendLayout();
            this.GrpChecks.SuspendLayout();
            this.groupPanel4.SuspendLayout();
            this.GrpTexts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicAdd)).BeginInit();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.GrdList);
            this.groupPanel1.Location = new System.Drawing.Point(5, 7);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(364, 218);
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel1.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel1.TabIndex = 0;
            // 
            // GrdList
            // 
            this.GrdList.AllowUserToAddRows = false;
            this.GrdList.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GrdList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.GrdList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GrdList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.UserName,
            this.UserPass,
            this.SabteNam,
            this.ModiriatAza,
            this.Savabeq,
            this.ForooshgahManage,
            this.Foroosh,
            this.komod,
            this.AdminManagement,
            this.DoBackUp,
            this.DoRestore});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GrdList.DefaultCellStyle = dataGridViewCellStyle2;
            this.GrdList.EnableHeadersVisualStyles = false;
            this.GrdList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(170)))), ((int)(((byte)(170)))));
            this.GrdList.Location = new System.Drawing.Point(3, 3);
            this.GrdList.Name = "GrdList";
            this.GrdList.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GrdList.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.GrdList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GrdList.Size = new System.Drawing.Size(348, 206);
            this.GrdList.TabIndex = 2;
            this.GrdList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.GrdList_CellContentClick);
            this.GrdList.SelectionChanged += new System.EventHandler(this.GrdList_SelectionChanged);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ردیف";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Width = 70;
            // 
            // UserName
            // 
            this.UserName.DataPropertyName = "UserName";
            this.UserName.HeaderText = "نام کاربری";
            this.UserName.Name = "UserName";
            this.UserName.ReadOnly = true;
            this.UserName.Width = 120;
            // 
            // UserPass
            // 
            this.UserPass.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.UserPass.DataPropertyName = "UserPass";
            this.UserPass.HeaderText = "رمز عبور";
            this.UserPass.Name = "UserPass";
            this.UserPass.ReadOnly = true;
            // 
            // SabteNam
            // 
            this.SabteNam.DataPropertyName = "SabteNam";
            this.SabteNam.HeaderText = "Column1";
            this.SabteNam.Name = "SabteNam";
            this.SabteNam.ReadOnly = true;
            this.SabteNam.Visible = false;
            // 
            // ModiriatAza
            // 
            this.ModiriatAza.DataPropertyName = "ModiriatAza";
            this.ModiriatAza.HeaderText = "Column2";
            this.ModiriatAza.Name = "ModiriatAza";
            this.ModiriatAza.ReadOnly = true;
            this.ModiriatAza.Visible = false;
            // 
            // Savabeq
            // 
            this.Savabeq.DataPropertyName = "Savabeq";
            this.Savabeq.HeaderText = "Column3";
            this.Savabeq.Name = "Savabeq";
            this.Savabeq.ReadOnly = true;
            this.Savabeq.Visible = false;
            // 
            // ForooshgahManage
            // 
            this.ForooshgahManage.DataPropertyName = "ForooshgahManage";
            this.ForooshgahManage.HeaderText = "Column4";
            this.ForooshgahManage.Name = "ForooshgahManage";
            this.ForooshgahManage.ReadOnly = true;
            this.ForooshgahManage.Visible = false;
            // 
            // Foroosh
            // 
            this.Foroosh.DataPropertyName = "Foroosh";
            this.Foroosh.HeaderText = "Column5";
            this.Foroosh.Name = "Foroosh";
            this.Foroosh.ReadOnly = true;
            this.Foroosh.Visible = false;
            // 
            // komod
            // 
            this.komod.DataPropertyName = "komod";
            this.komod.HeaderText = "Column6";
            this.komod.Name = "komod";
            this.komod.ReadOnly = true;
            this.komod.Visible = false;
            // 
            // AdminManagement
            // 
            this.AdminManagement.DataPropertyName = "AdminManagement";
            this.AdminManagement.HeaderText = "Column7";
            this.AdminManagement.Name = "AdminManagement";
            this.AdminManagement.ReadOnly = true;
            this.AdminManagement.Visible = false;
            // 
            // DoBackUp
            // 
            this.DoBackUp.DataPropertyName = "DoBackUp";
            this.DoBackUp.HeaderText = "Column8";
            this.DoBackUp.Name = "DoBackUp";
            this.DoBackUp.ReadOnly = true;
            this.DoBackUp.Visible = false;
            // 
            // DoRestore
            // 
            this.DoRestore.DataPropertyName = "DoRestore";
            this.DoRestore.HeaderText = "Column9";
            this.DoRestore.Name = "DoRestore";
            this.DoRestore.ReadOnly = true;
            this.DoRestore.Visible = false;
            // 
            // groupPanel2
            // 
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.GrpTexts);
            this.groupPanel2.Controls.Add(this.GrpChecks);
            this.groupPanel2.Location = new System.Drawing.Point(5, 230);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(363, 233);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel2.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel2.TabIndex = 1;
            // 
            // GrpChecks
            // 
            this.GrpChecks.CanvasColor = System.Drawing.SystemColors.Control;
            this.GrpChecks.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.GrpChecks.Controls.Add(this.ChbRestore);
            this.GrpChecks.Controls.Add(this.ChbBackUp);
            this.GrpChecks.Controls.Add(this.ChbAdminManagement);
            this.GrpChecks.Controls.Add(this.ChbKomod);
            this.GrpChecks.Controls.Add(this.ChbForoosh);
            this.GrpChecks.Controls.Add(this.ChbForooshgahManage);
            this.GrpChecks.Controls.Add(this.ChbSavabeq);
            this.GrpChecks.Controls.Add(this.ChbModiriatAza);
            this.GrpChecks.Controls.Add(this.ChbSabteNam);
            this.GrpChecks.Enabled = false;
            this.GrpChecks.Location = new System.Drawing.Point(3, 122);
            this.GrpChecks.Name = "GrpChecks";
            this.GrpChecks.Size = new System.Drawing.Size(347, 98);
            this.GrpChecks.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.GrpChecks.Style.BackColorGradientAngle = 90;
            this.GrpChecks.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.GrpChecks.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GrpChecks.Style.BorderBottomWidth = 1;
            this.GrpChecks.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.GrpChecks.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GrpChecks.Style.BorderLeftWidth = 1;
            this.GrpChecks.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GrpChecks.Style.BorderRightWidth = 1;
            this.GrpChecks.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GrpChecks.Style.BorderTopWidth = 1;
            this.GrpChecks.Style.CornerDiameter = 4;
            this.GrpChecks.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.GrpChecks.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.GrpChecks.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.GrpChecks.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.GrpChecks.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GrpChecks.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GrpChecks.TabIndex = 6;
            // 
            // ChbSabteNam
            // 
            this.ChbSabteNam.BackColor = System.Drawing.Color.Transparent;
            this.ChbSabteNam.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ChbSabteNam.Location = new System.Drawing.Point(254, 5);
            this.ChbSabteNam.Name = "ChbSabteNam";
            this.ChbSabteNam.Size = new System.Drawing.Size(79, 21);
            this.ChbSabteNam.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ChbSabteNam.TabIndex = 0;
            this.ChbSabteNam.Text = "ثبت نام اعضا";
            // 
            // ChbModiriatAza
            // 
            this.ChbModiriatAza.BackColor = System.Drawing.Color.Transparent;
            this.ChbModiriatAza.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ChbModiriatAza.Location = new System.Drawing.Point(254, 32);
            this.ChbModiriatAza.Name = "ChbModiriatAza";
            this.ChbModiriatAza.Size = new System.Drawing.Size(79, 21);
            this.ChbModiriatAza.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ChbModiriatAza.TabIndex = 3;
            this.ChbModiriatAza.Text = "مدیریت اعضا";
            // 
            // ChbSavabeq
            // 
            this.ChbSavabeq.BackColor = System.Drawing.Color.Transparent;
            this.ChbSavabeq.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ChbSavabeq.Location = new System.Drawing.Point(242, 59);
            this.ChbSavabeq.Name = "ChbSavabeq";
            this.ChbSavabeq.Size = new System.Drawing.Size(91, 21);
            this.ChbSavabeq.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ChbSavabeq.TabIndex = 6;
            this.ChbSavabeq.Text = "مشاهده سوابق";
            // 
            // ChbForooshgahManage
            // 
            this.ChbForooshgahManage.BackColor = System.Drawing.Color.Transparent;
            this.ChbForooshgahManage.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ChbForooshgahManage.Location = new System.Drawing.Point(27, 32);
            this.ChbForooshgahManage.Name = "ChbForooshgahManage";
            this.ChbForooshgahManage.Size = new System.Drawing.Size(101, 21);
            this.ChbForooshgahManage.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ChbForooshgahManage.TabIndex = 5;
            this.ChbForooshgahManage.Text = "مدیریت فروشگاه";
            // 
            // ChbForoosh
            // 
            this.ChbForoosh.BackColor = System.Drawing.Color.Transparent;
            this.ChbForoosh.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ChbForoosh.Location = new System.Drawing.Point(155, 5);
            this.ChbForoosh.Name = "ChbForoosh";
            this.ChbForoosh.Size = new System.Drawing.Size(72, 21);
            this.ChbForoosh.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ChbForoosh.TabIndex = 1;
            this.ChbForoosh.Text = "فروش کالا";
            // 
            // ChbKomod
            // 
            this.ChbKomod.BackColor = System.Drawing.Color.Transparent;
            this.ChbKomod.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ChbKomod.Location = new System.Drawing.Point(42, 5);
            this.ChbKomod.Name = "ChbKomod";
            this.ChbKomod.Size = new System.Drawing.Size(86, 21);
            this.ChbKomod.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ChbKomod.TabIndex = 2;
            this.ChbKomod.Text = "مدیریت کمدها";
            // 
            // ChbAdminManagement
            // 
            this.ChbAdminManagement.BackColor = System.Drawing.Color.Transparent;
            this.ChbAdminManagement.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ChbAdminManagement.Location = new System.Drawing.Point(-4, 59);
            this.ChbAdminManagement.Name = "ChbAdminManagement";
            this.ChbAdminManagement.Size = new System.Drawing.Size(132, 21);
            this.ChbAdminManagement.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ChbAdminManagement.TabIndex = 8;
            this.ChbAdminManagement.Text = "مدیریت کاربران سیستم";
            // 
            // ChbBackUp
            // 
            this.ChbBackUp.BackColor = System.Drawing.Color.Transparent;
            this.ChbBackUp.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ChbBackUp.Location = new System.Drawing.Point(145, 32);
            this.ChbBackUp.Name = "ChbBackUp";
            this.ChbBackUp.Size = new System.Drawing.Size(82, 21);
            this.ChbBackUp.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ChbBackUp.TabIndex = 4;
            this.ChbBackUp.Text = "تهیه پشتیبان";
            // 
            // ChbRestore
            // 
            this.ChbRestore.BackColor = System.Drawing.Color.Transparent;
            this.ChbRestore.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ChbRestore.Location = new System.Drawing.Point(132, 59);
            this.ChbRestore.Name = "ChbRestore";
            this.ChbRestore.Size = new System.Drawing.Size(95, 21);
            this.ChbRestore.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.ChbRestore.TabIndex = 7;
            this.ChbRestore.Text = "بازیابی پشتیبان";
            // 
            // groupPanel4
            // 
            this.groupPanel4.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel4.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel4.Controls.Add(this.LblCancel);
            this.groupPanel4.Controls.Add(this.PicCancel);
            this.groupPanel4.Controls.Add(this.LblSave);
            this.groupPanel4.Controls.Add(this.PicSave);
            this.groupPanel4.Controls.Add(this.LblDelete);
            this.groupPanel4.Controls.Add(this.PicDelete);
            this.groupPanel4.Controls.Add(this.LblAdd);
            this.groupPanel4.Controls.Add(this.PicAdd);
            this.groupPanel4.Location = new System.Drawing.Point(21, 467);
            this.groupPanel4.Name = "groupPanel4";
            this.groupPanel4.Size = new System.Drawing.Size(332, 79);
            this.groupPanel4.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel4.Style.BackColorGradientAngle = 90;
            this.groupPanel4.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel4.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderBottomWidth = 1;
            this.groupPanel4.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel4.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderLeftWidth = 1;
            this.groupPanel4.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderRightWidth = 1;
            this.groupPanel4.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel4.Style.BorderTopWidth = 1;
            this.groupPanel4.Style.CornerDiameter = 4;
            this.groupPanel4.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel4.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupPanel4.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel4.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.groupPanel4.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel4.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupPanel4.TabIndex = 2;
            // 
            // GrpTexts
            // 
            this.GrpTexts.CanvasColor = System.Drawing.SystemColors.Control;
            this.GrpTexts.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.GrpTexts.Controls.Add(this.TxtUserPass2);
            this.GrpTexts.Controls.Add(this.label3);
            this.GrpTexts.Controls.Add(this.TxtUserPass);
            this.GrpTexts.Controls.Add(this.label2);
            this.GrpTexts.Controls.Add(this.TxtUserName);
            this.GrpTexts.Controls.Add(this.label1);
            this.GrpTexts.Enabled = false;
            this.GrpTexts.Location = new System.Drawing.Point(4, 3);
            this.GrpTexts.Name = "GrpTexts";
            this.GrpTexts.Size = new System.Drawing.Size(350, 113);
            this.GrpTexts.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.GrpTexts.Style.BackColorGradientAngle = 90;
            this.GrpTexts.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.GrpTexts.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GrpTexts.Style.BorderBottomWidth = 1;
            this.GrpTexts.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.GrpTexts.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GrpTexts.Style.BorderLeftWidth = 1;
            this.GrpTexts.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GrpTexts.Style.BorderRightWidth = 1;
            this.GrpTexts.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.GrpTexts.Style.BorderTopWidth = 1;
            this.GrpTexts.Style.CornerDiameter = 4;
            this.GrpTexts.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.GrpTexts.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.GrpTexts.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.GrpTexts.Style.TextLineAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Near;
            this.GrpTexts.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GrpTexts.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.GrpTexts.TabIndex = 7;
            // 
            // TxtUserPass2
            // 
            this.TxtUserPass2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.TxtUserPass2.Location = new System.Drawing.Point(3, 75);
            this.TxtUserPass2.Name = "TxtUserPass2";
            this.TxtUserPass2.Size = new System.Drawing.Size(273, 22);
            this.TxtUserPass2.TabIndex = 2;
            this.TxtUserPass2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtUserPass2.UseSystemPasswordChar = true;
            this.TxtUserPass2.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(277, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 18);
            this.label3.TabIndex = 10;
            this.label3.Text = "تکرار رمز عبور";
            this.label3.Visible = false;
            // 
            // TxtUserPass
            // 
            this.TxtUserPass.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.TxtUserPass.Location = new System.Drawing.Point(3, 42);
            this.TxtUserPass.Name = "TxtUserPass";
            this.TxtUserPass.Size = new System.Drawing.Size(273, 22);
            this.TxtUserPass.TabIndex = 1;
            this.TxtUserPass.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxtUserPass.UseSystemPasswordChar = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(280, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(45, 18);
            this.label2.TabIndex = 8;
            this.label2.Text = "رمز عبور";
            // 
            // TxtUserName
            // 
            this.TxtUserName.Location = new System.Drawing.Point(3, 7);
            this.TxtUserName.Name = "TxtUserName";
            this.TxtUserName.Size = new System.Drawing.Size(273, 26);
            this.TxtUserName.TabIndex = 0;
            this.TxtUserName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(280, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 18);
            this.label1.TabIndex = 6;
            this.label1.Text = "نام کاربری";
            // 
            // LblAdd
            // 
            this.LblAdd.AutoSize = true;
            this.LblAdd.BackColor = System.Drawing.Color.Transparent;
            this.LblAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblAdd.Location = new System.Drawing.Point(240, 50);
            this.LblAdd.Name = "LblAdd";
            this.LblAdd.Size = new System.Drawing.Size(77, 18);
            this.LblAdd.TabIndex = 3;
            this.LblAdd.Text = "ثبت کاربر جدید";
            this.LblAdd.Click += new System.EventHandler(this.LblAdd_Click);
            // 
            // LblDelete
            // 
            this.LblDelete.AutoSize = true;
            this.LblDelete.BackColor = System.Drawing.Color.Transparent;
            this.LblDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblDelete.Location = new System.Drawing.Point(157, 50);
            this.LblDelete.Name = "LblDelete";
            this.LblDelete.Size = new System.Drawing.Size(79, 18);
            this.LblDelete.TabIndex = 5;
            this.LblDelete.Text = "حذف کاربر جاری";
            this.LblDelete.Click += new System.EventHandler(this.LblDelete_Click);
            // 
            // LblSave
            // 
            this.LblSave.AutoSize = true;
            this.LblSave.BackColor = System.Drawing.Color.Transparent;
            this.LblSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblSave.Enabled = false;
            this.LblSave.Location = new System.Drawing.Point(100, 50);
            this.LblSave.Name = "LblSave";
            this.LblSave.Size = new System.Drawing.Size(34, 18);
            this.LblSave.TabIndex = 7;
            this.LblSave.Text = "ذخیره";
            this.LblSave.Click += new System.EventHandler(this.LblSave_Click);
            // 
            // LblCancel
            // 
            this.LblCancel.AutoSize = true;
            this.LblCancel.BackColor = System.Drawing.Color.Transparent;
            this.LblCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblCancel.Enabled = false;
            this.LblCancel.Location = new System.Drawing.Point(16, 50);
            this.LblCancel.Name = "LblCancel";
            this.LblCancel.Size = new System.Drawing.Size(40, 18);
            this.LblCancel.TabIndex = 9;
            this.LblCancel.Text = "انصراف";
            this.LblCancel.Click += new System.EventHandler(this.LblCancel_Click);
            // 
            // PicCancel
            // 
            this.PicCancel.BackColor = System.Drawing.Color.Transparent;
            this.PicCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PicCancel.Enabled = false;
            this.PicCancel.Image = global::GymSystem.Properties.Resources.Alarm_Error_icon1;
            this.PicCancel.Location = new System.Drawing.Point(10, 3);
            this.PicCancel.Name = "PicCancel";
            this.PicCancel.Size = new System.Drawing.Size(49, 48);
            this.PicCancel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PicCancel.TabIndex = 8;
            this.PicCancel.TabStop = false;
            this.PicCancel.Click += new System.EventHandler(this.PicCancel_Click);
            // 
            // PicSave
            // 
            this.PicSave.BackColor = System.Drawing.Color.Transparent;
            this.PicSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PicSave.Enabled = false;
            this.PicSave.Image = global::GymSystem.Properties.Resources.Alarm_Tick_icon1;
            this.PicSave.Location = new System.Drawing.Point(91, 3);
            this.PicSave.Name = "PicSave";
            this.PicSave.Size = new System.Drawing.Size(49, 48);
            this.PicSave.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PicSave.TabIndex = 6;
            this.PicSave.TabStop = false;
            this.PicSave.Click += new System.EventHandler(this.PicSave_Click);
            // 
            // PicDelete
            // 
            this.PicDelete.BackColor = System.Drawing.Color.Transparent;
            this.PicDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PicDelete.Image = global::GymSystem.Properties.Resources.Actions_list_remove_user_icon;
            this.PicDelete.Location = new System.Drawing.Point(173, 3);
            this.PicDelete.Name = "PicDelete";
            this.PicDelete.Size = new System.Drawing.Size(49, 48);
            this.PicDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PicDelete.TabIndex = 4;
            this.PicDelete.TabStop = false;
            this.PicDelete.Click += new System.EventHandler(this.PicDelete_Click);
            // 
            // PicAdd
            // 
            this.PicAdd.BackColor = System.Drawing.Color.Transparent;
            this.PicAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PicAdd.Image = global::GymSystem.Properties.Resources.Actions_list_add_user_icon3;
            this.PicAdd.Location = new System.Drawing.Point(254, 3);
            this.PicAdd.Name = "PicAdd";
            this.PicAdd.Size = new System.Drawing.Size(49, 48);
            this.PicAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.PicAdd.TabIndex = 2;
            this.PicAdd.TabStop = false;
            this.PicAdd.Click += new System.EventHandler(this.PicAdd_Click);
            // 
            // FrmAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(376, 551);
            this.Controls.Add(this.groupPanel4);
            this.Controls.Add(this.groupPanel2);
            this.Controls.Add(this.groupPanel1);
            this.Font = new System.Drawing.Font("B Yekan", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAdmin";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "مدیریت کاربران سیستم";
            this.Load += new System.EventHandler(this.FrmAdmin_Load);
            this.groupPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GrdList)).EndInit();
            this.groupPanel2.ResumeLayout(false);
            this.GrpChecks.ResumeLayout(false);
            this.groupPanel4.ResumeLayout(false);
            this.groupPanel4.PerformLayout();
            this.GrpTexts.ResumeLayout(false);
            this.GrpTexts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PicCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicAdd)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX GrdList;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserName;
        private System.Windows.Forms.DataGridViewTextBoxColumn UserPass;
        private System.Windows.Forms.DataGridViewTextBoxColumn SabteNam;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModiriatAza;
        private System.Windows.Forms.DataGridViewTextBoxColumn Savabeq;
        private System.Windows.Forms.DataGridViewTextBoxColumn ForooshgahManage;
        private System.Windows.Forms.DataGridViewTextBoxColumn Foroosh;
        private System.Windows.Forms.DataGridViewTextBoxColumn komod;
        private System.Windows.Forms.DataGridViewTextBoxColumn AdminManagement;
        private System.Windows.Forms.DataGridViewTextBoxColumn DoBackUp;
        private System.Windows.Forms.DataGridViewTextBoxColumn DoRestore;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private DevComponents.DotNetBar.Controls.GroupPanel GrpTexts;
        private System.Windows.Forms.TextBox TxtUserPass2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TxtUserPass;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TxtUserName;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.Controls.GroupPanel GrpChecks;
        private DevComponents.DotNetBar.Controls.CheckBoxX ChbRestore;
        private DevComponents.DotNetBar.Controls.CheckBoxX ChbBackUp;
        private DevComponents.DotNetBar.Controls.CheckBoxX ChbAdminManagement;
        private DevComponents.DotNetBar.Controls.CheckBoxX ChbKomod;
        private DevComponents.DotNetBar.Controls.CheckBoxX ChbForoosh;
        private DevComponents.DotNetBar.Controls.CheckBoxX ChbForooshgahManage;
        private DevComponents.DotNetBar.Controls.CheckBoxX ChbSavabeq;
        private DevComponents.DotNetBar.Controls.CheckBoxX ChbModiriatAza;
        private DevComponents.DotNetBar.Controls.CheckBoxX ChbSabteNam;
        private DevComponents.DotNetBar.Controls.GroupPanel groupPanel4;
        private System.Windows.Forms.Label LblCancel;
        private System.Windows.Forms.PictureBox PicCancel;
        private System.Windows.Forms.Label LblSave;
        private System.Windows.Forms.PictureBox PicSave;
        private System.Windows.Forms.Label LblDelete;
        private System.Windows.Forms.PictureBox PicDelete;
        private System.Windows.Forms.Label LblAdd;
        private System.Windows.Forms.PictureBox PicAdd;
    }
}

namespace NorteRel.NewPhase
{
    partial class SettingPro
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
            this.components = new System.ComponentModel.Container();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.pnlCenter = new System.Windows.Forms.Panel();
            this.pnlRestore = new System.Windows.Forms.Panel();
            this.picRestorePath = new System.Windows.Forms.PictureBox();
            this.picRestoreOk = new System.Windows.Forms.PictureBox();
            this.txtRestorePath = new System.Windows.Forms.TextBox();
            this.pnlBackUp = new System.Windows.Forms.Panel();
            this.picBackUpChoose = new System.Windows.Forms.PictureBox();
            this.picBackupOk = new System.Windows.Forms.PictureBox();
            this.txtBackUpPath = new System.Windows.Forms.TextBox();
            this.pnlSynch = new System.Windows.Forms.Panel();
            this.progressSynch = new System.Windows.Forms.ProgressBar();
            this.btnSynchStart = new System.Windows.Forms.Button();
            this.lblMessage = new System.Windows.Forms.Label();
            this.pnlCups = new System.Windows.Forms.Panel();
            this.picLoadingCups = new System.Windows.Forms.PictureBox();
            this.pnlPrivateProfile = new System.Windows.Forms.Panel();
            this.btnProfileSave = new System.Windows.Forms.Button();
            this.rdoProfilePrivate = new System.Windows.Forms.RadioButton();
            this.rdoProfilePublic = new System.Windows.Forms.RadioButton();
            this.txtCodeMeli = new System.Windows.Forms.MaskedTextBox();
            this.drpProvince = new System.Windows.Forms.ComboBox();
            this.txtCity = new System.Windows.Forms.TextBox();
            this.txtSchool = new System.Windows.Forms.TextBox();
            this.txtEmail = new System.Windows.Forms.TextBox();
            this.txtTel = new System.Windows.Forms.TextBox();
            this.txtLname = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.picAvatar = new System.Windows.Forms.PictureBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblCity222 = new System.Windows.Forms.Label();
            this.lblProvince222 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.picHeader = new System.Windows.Forms.PictureBox();
            this.picLastYearExam = new System.Windows.Forms.PictureBox();
            this.picSynch = new System.Windows.Forms.PictureBox();
            this.picRestore = new System.Windows.Forms.PictureBox();
            this.picBackup = new System.Windows.Forms.PictureBox();
            this.picCups = new System.Windows.Forms.PictureBox();
            this.picProfile = new System.Windows.Forms.PictureBox();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnlMain.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            this.pnlRestore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRestorePath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRestoreOk)).BeginInit();
            this.pnlBackUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBackUpChoose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackupOk)).BeginInit();
            this.pnlSynch.SuspendLayout();
            this.pnlCups.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoadingCups)).BeginInit();
            this.pnlPrivateProfile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAvatar)).BeginInit();
            this.pnlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLastYearExam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSynch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRestore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.Transparent;
            this.pnlMain.BackgroundImage = global::NorteRel.Properties.Resources.SettingPro_back;
            this.pnlMain.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlMain.Controls.Add(this.pnlCenter);
            this.pnlMain.Controls.Add(this.pnlRight);
            this.pnlMain.Location = new System.Drawing.Point(23, 21);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1024, 768);
            this.pnlMain.TabIndex = 1;
            // 
            // pnlCenter
            // 
            this.pnlCenter.BackColor = System.Drawing.Color.Transparent;
            this.pnlCenter.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlCenter.Controls.Add(this.pnlRestore);
            this.pnlCenter.Controls.Add(this.pnlBackUp);
            this.pnlCenter.Controls.Add(this.pnlSynch);
            this.pnlCenter.Controls.Add(this.lblMessage);
            this.pnlCenter.Controls.Add(this.pnlCups);
            this.pnlCenter.Controls.Add(this.pnlPrivateProfile);
            this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCenter.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlCenter.Location = new System.Drawing.Point(0, 0);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(731, 768);
            this.pnlCenter.TabIndex = 1;
            // 
            // pnlRestore
            // 
            this.pnlRestore.BackColor = System.Drawing.Color.Transparent;
            this.pnlRestore.Controls.Add(this.picRestorePath);
            this.pnlRestore.Controls.Add(this.picRestoreOk);
            this.pnlRestore.Controls.Add(this.txtRestorePath);
            this.pnlRestore.Location = new System.Drawing.Point(-598, 20);
            this.pnlRestore.Name = "pnlRestore";
            this.pnlRestore.Size = new System.Drawing.Size(466, 226);
            this.pnlRestore.TabIndex = 22;
            this.pnlRestore.Visible = false;
            // 
            // picRestorePath
            // 
            this.picRestorePath.BackColor = System.Drawing.Color.Transparent;
            this.picRestorePath.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picRestorePath.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picRestorePath.Image = global::NorteRel.Properties.Resources.SettingPro_entekhabe;
            this.picRestorePath.Location = new System.Drawing.Point(320, 119);
            this.picRestorePath.Name = "picRestorePath";
            this.picRestorePath.Size = new System.Drawing.Size(118, 29);
            this.picRestorePath.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picRestorePath.TabIndex = 5;
            this.picRestorePath.TabStop = false;
            this.picRestorePath.Click += new System.EventHandler(this.picRestorePath_Click);
            // 
            // picRestoreOk
            // 
            this.picRestoreOk.BackColor = System.Drawing.Color.Transparent;
            this.picRestoreOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picRestoreOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picRestoreOk.Image = global::NorteRel.Properties.Resources.SettingPro_taeeid;
            this.picRestoreOk.Location = new System.Drawing.Point(371, 173);
            this.picRestoreOk.Name = "picRestoreOk";
            this.picRestoreOk.Size = new System.Drawing.Size(67, 29);
            this.picRestoreOk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picRestoreOk.TabIndex = 4;
            this.picRestoreOk.TabStop = false;
            this.picRestoreOk.Click += new System.EventHandler(this.picRestoreOk_Click);
            // 
            // txtRestorePath
            // 
            this.txtRestorePath.BackColor = System.Drawing.Color.White;
            this.txtRestorePath.Location = new System.Drawing.Point(3, 119);
            this.txtRestorePath.Name = "txtRestorePath";
            this.txtRestorePath.ReadOnly = true;
            this.txtRestorePath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRestorePath.Size = new System.Drawing.Size(311, 21);
            this.txtRestorePath.TabIndex = 1;
            this.txtRestorePath.Text = "مسیر را انتخاب نمایید";
            // 
            // pnlBackUp
            // 
            this.pnlBackUp.BackColor = System.Drawing.Color.Transparent;
            this.pnlBackUp.Controls.Add(this.picBackUpChoose);
            this.pnlBackUp.Controls.Add(this.picBackupOk);
            this.pnlBackUp.Controls.Add(this.txtBackUpPath);
            this.pnlBackUp.Location = new System.Drawing.Point(-546, 302);
            this.pnlBackUp.Name = "pnlBackUp";
            this.pnlBackUp.Size = new System.Drawing.Size(466, 226);
            this.pnlBackUp.TabIndex = 22;
            this.pnlBackUp.Visible = false;
            // 
            // picBackUpChoose
            // 
            this.picBackUpChoose.BackColor = System.Drawing.Color.Transparent;
            this.picBackUpChoose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picBackUpChoose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBackUpChoose.Image = global::NorteRel.Properties.Resources.SettingPro_masir;
            this.picBackUpChoose.Location = new System.Drawing.Point(320, 119);
            this.picBackUpChoose.Name = "picBackUpChoose";
            this.picBackUpChoose.Size = new System.Drawing.Size(118, 29);
            this.picBackUpChoose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBackUpChoose.TabIndex = 3;
            this.picBackUpChoose.TabStop = false;
            this.picBackUpChoose.Click += new System.EventHandler(this.picBackUpChoose_Click);
            // 
            // picBackupOk
            // 
            this.picBackupOk.BackColor = System.Drawing.Color.Transparent;
            this.picBackupOk.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picBackupOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBackupOk.Image = global::NorteRel.Properties.Resources.SettingPro_taeeid;
            this.picBackupOk.Location = new System.Drawing.Point(371, 173);
            this.picBackupOk.Name = "picBackupOk";
            this.picBackupOk.Size = new System.Drawing.Size(67, 29);
            this.picBackupOk.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBackupOk.TabIndex = 2;
            this.picBackupOk.TabStop = false;
            this.picBackupOk.Click += new System.EventHandler(this.picBackupOk_Click);
            // 
            // txtBackUpPath
            // 
            this.txtBackUpPath.BackColor = System.Drawing.Color.White;
            this.txtBackUpPath.Location = new System.Drawing.Point(3, 119);
            this.txtBackUpPath.Name = "txtBackUpPath";
            this.txtBackUpPath.ReadOnly = true;
            this.txtBackUpPath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtBackUpPath.Size = new System.Drawing.Size(311, 21);
            this.txtBackUpPath.TabIndex = 1;
            this.txtBackUpPath.Text = "مسیر را انتخاب نمایید";
            // 
            // pnlSynch
            // 
            this.pnlSynch.BackColor = System.Drawing.Color.Transparent;
            this.pnlSynch.Controls.Add(this.progressSynch);
            this.pnlSynch.Controls.Add(this.btnSynchStart);
            this.pnlSynch.Location = new System.Drawing.Point(-629, 321);
            this.pnlSynch.Name = "pnlSynch";
            this.pnlSynch.Size = new System.Drawing.Size(434, 318);
            this.pnlSynch.TabIndex = 21;
            this.pnlSynch.Visible = false;
            // 
            // progressSynch
            // 
            this.progressSynch.Location = new System.Drawing.Point(3, 281);
            this.progressSynch.Name = "progressSynch";
            this.progressSynch.Size = new System.Drawing.Size(428, 18);
            this.progressSynch.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressSynch.TabIndex = 1;
            this.progressSynch.Visible = false;
            // 
            // btnSynchStart
            // 
            this.btnSynchStart.Location = new System.Drawing.Point(134, 252);
            this.btnSynchStart.Name = "btnSynchStart";
            this.btnSynchStart.Size = new System.Drawing.Size(162, 23);
            this.btnSynchStart.TabIndex = 0;
            this.btnSynchStart.Text = "همگام سازی با سرور";
            this.btnSynchStart.UseVisualStyleBackColor = true;
            this.btnSynchStart.Click += new System.EventHandler(this.btnSynchStart_Click);
            // 
            // lblMessage
            // 
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 13F);
            this.lblMessage.Location = new System.Drawing.Point(3, 92);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(722, 27);
            this.lblMessage.TabIndex = 20;
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlCups
            // 
            this.pnlCups.AutoScroll = true;
            this.pnlCups.BackColor = System.Drawing.Color.Transparent;
            this.pnlCups.Controls.Add(this.picLoadingCups);
            this.pnlCups.Location = new System.Drawing.Point(-555, 286);
            this.pnlCups.Name = "pnlCups";
            this.pnlCups.Size = new System.Drawing.Size(433, 450);
            this.pnlCups.TabIndex = 17;
            this.pnlCups.Visible = false;
            // 
            // picLoadingCups
            // 
            this.picLoadingCups.Image = global::NorteRel.Properties.Resources.LeageLoad;
            this.picLoadingCups.Location = new System.Drawing.Point(129, 3);
            this.picLoadingCups.Name = "picLoadingCups";
            this.picLoadingCups.Size = new System.Drawing.Size(160, 24);
            this.picLoadingCups.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLoadingCups.TabIndex = 19;
            this.picLoadingCups.TabStop = false;
            this.picLoadingCups.Visible = false;
            // 
            // pnlPrivateProfile
            // 
            this.pnlPrivateProfile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlPrivateProfile.Controls.Add(this.btnProfileSave);
            this.pnlPrivateProfile.Controls.Add(this.rdoProfilePrivate);
            this.pnlPrivateProfile.Controls.Add(this.rdoProfilePublic);
            this.pnlPrivateProfile.Controls.Add(this.txtCodeMeli);
            this.pnlPrivateProfile.Controls.Add(this.drpProvince);
            this.pnlPrivateProfile.Controls.Add(this.txtCity);
            this.pnlPrivateProfile.Controls.Add(this.txtSchool);
            this.pnlPrivateProfile.Controls.Add(this.txtEmail);
            this.pnlPrivateProfile.Controls.Add(this.txtTel);
            this.pnlPrivateProfile.Controls.Add(this.txtLname);
            this.pnlPrivateProfile.Controls.Add(this.txtName);
            this.pnlPrivateProfile.Controls.Add(this.lblDate);
            this.pnlPrivateProfile.Controls.Add(this.picAvatar);
            this.pnlPrivateProfile.Controls.Add(this.label6);
            this.pnlPrivateProfile.Controls.Add(this.label1);
            this.pnlPrivateProfile.Controls.Add(this.lblCity222);
            this.pnlPrivateProfile.Controls.Add(this.lblProvince222);
            this.pnlPrivateProfile.Controls.Add(this.label7);
            this.pnlPrivateProfile.Controls.Add(this.label8);
            this.pnlPrivateProfile.Controls.Add(this.label9);
            this.pnlPrivateProfile.Controls.Add(this.label10);
            this.pnlPrivateProfile.Controls.Add(this.label11);
            this.pnlPrivateProfile.Location = new System.Drawing.Point(-580, 36);
            this.pnlPrivateProfile.Name = "pnlPrivateProfile";
            this.pnlPrivateProfile.Size = new System.Drawing.Size(510, 597);
            this.pnlPrivateProfile.TabIndex = 0;
            this.pnlPrivateProfile.Visible = false;
            // 
            // btnProfileSave
            // 
            this.btnProfileSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProfileSave.FlatAppearance.BorderSize = 0;
            this.btnProfileSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnProfileSave.Image = global::NorteRel.Properties.Resources.SettingPro_Save;
            this.btnProfileSave.Location = new System.Drawing.Point(241, 416);
            this.btnProfileSave.Name = "btnProfileSave";
            this.btnProfileSave.Size = new System.Drawing.Size(81, 36);
            this.btnProfileSave.TabIndex = 10;
            this.btnProfileSave.UseVisualStyleBackColor = true;
            this.btnProfileSave.Click += new System.EventHandler(this.btnProfileSave_Click);
            // 
            // rdoProfilePrivate
            // 
            this.rdoProfilePrivate.AutoSize = true;
            this.rdoProfilePrivate.Location = new System.Drawing.Point(201, 356);
            this.rdoProfilePrivate.Name = "rdoProfilePrivate";
            this.rdoProfilePrivate.Size = new System.Drawing.Size(66, 17);
            this.rdoProfilePrivate.TabIndex = 9;
            this.rdoProfilePrivate.Text = "خصوصی";
            this.rdoProfilePrivate.UseVisualStyleBackColor = true;
            // 
            // rdoProfilePublic
            // 
            this.rdoProfilePublic.AutoSize = true;
            this.rdoProfilePublic.Checked = true;
            this.rdoProfilePublic.Location = new System.Drawing.Point(301, 356);
            this.rdoProfilePublic.Name = "rdoProfilePublic";
            this.rdoProfilePublic.Size = new System.Drawing.Size(61, 17);
            this.rdoProfilePublic.TabIndex = 8;
            this.rdoProfilePublic.TabStop = true;
            this.rdoProfilePublic.Text = "عمومی";
            this.rdoProfilePublic.UseVisualStyleBackColor = true;
            // 
            // txtCodeMeli
            // 
            this.txtCodeMeli.BackColor = System.Drawing.Color.White;
            this.txtCodeMeli.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCodeMeli.Location = new System.Drawing.Point(262, 246);
            this.txtCodeMeli.Mask = "999-000000-0";
            this.txtCodeMeli.Name = "txtCodeMeli";
            this.txtCodeMeli.ReadOnly = true;
            this.txtCodeMeli.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtCodeMeli.Size = new System.Drawing.Size(100, 21);
            this.txtCodeMeli.TabIndex = 4;
            // 
            // drpProvince
            // 
            this.drpProvince.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(254)))), ((int)(((byte)(254)))));
            this.drpProvince.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drpProvince.FormattingEnabled = true;
            this.drpProvince.Items.AddRange(new object[] {
            "آذربايجان شرقي",
            "آذربايجان غربي",
            "اردبيل",
            "اصفهان",
            "البرز",
            "ايلام",
            "بوشهر",
            "تهران",
            "چهار محال و بختياري",
            "خراسان جنوبي",
            "خراسان رضوي",
            "خراسان شمالي",
            "خوزستان",
            "زنجان",
            "سمنان",
            "سيستان و بلوچستان",
            "فارس",
            "قزوين",
            "قم",
            "كردستان",
            "كرمان",
            "كرمانشاه",
            "كهگيلويه و بوير احمد",
            "گلستان",
            "گيلان",
            "لرستان",
            "مازندران",
            "مركزي",
            "هرمزگان ",
            "همدان ",
            "يزد"});
            this.drpProvince.Location = new System.Drawing.Point(185, 300);
            this.drpProvince.Name = "drpProvince";
            this.drpProvince.Size = new System.Drawing.Size(177, 21);
            this.drpProvince.TabIndex = 6;
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(185, 327);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(177, 21);
            this.txtCity.TabIndex = 7;
            // 
            // txtSchool
            // 
            this.txtSchool.Location = new System.Drawing.Point(185, 273);
            this.txtSchool.Name = "txtSchool";
            this.txtSchool.Size = new System.Drawing.Size(177, 21);
            this.txtSchool.TabIndex = 5;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(185, 219);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(177, 21);
            this.txtEmail.TabIndex = 3;
            this.txtEmail.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtTel
            // 
            this.txtTel.Location = new System.Drawing.Point(185, 192);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(177, 21);
            this.txtTel.TabIndex = 2;
            this.txtTel.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtLname
            // 
            this.txtLname.Location = new System.Drawing.Point(185, 165);
            this.txtLname.Name = "txtLname";
            this.txtLname.Size = new System.Drawing.Size(177, 21);
            this.txtLname.TabIndex = 1;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(185, 138);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(177, 21);
            this.txtName.TabIndex = 0;
            // 
            // lblDate
            // 
            this.lblDate.BackColor = System.Drawing.Color.Transparent;
            this.lblDate.Location = new System.Drawing.Point(185, 101);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(255, 22);
            this.lblDate.TabIndex = 52;
            this.lblDate.Text = "تاریخ ثبت نام :";
            // 
            // picAvatar
            // 
            this.picAvatar.AccessibleDescription = "no";
            this.picAvatar.BackColor = System.Drawing.Color.White;
            this.picAvatar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picAvatar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAvatar.Location = new System.Drawing.Point(97, 138);
            this.picAvatar.Name = "picAvatar";
            this.picAvatar.Size = new System.Drawing.Size(50, 50);
            this.picAvatar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAvatar.TabIndex = 14;
            this.picAvatar.TabStop = false;
            this.picAvatar.Click += new System.EventHandler(this.picAvatar_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(371, 251);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(49, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "کد ملی :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(371, 356);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "نوع پروفایل :";
            // 
            // lblCity222
            // 
            this.lblCity222.AutoSize = true;
            this.lblCity222.BackColor = System.Drawing.Color.Transparent;
            this.lblCity222.Location = new System.Drawing.Point(371, 330);
            this.lblCity222.Name = "lblCity222";
            this.lblCity222.Size = new System.Drawing.Size(36, 13);
            this.lblCity222.TabIndex = 3;
            this.lblCity222.Text = "شهر :";
            // 
            // lblProvince222
            // 
            this.lblProvince222.AutoSize = true;
            this.lblProvince222.BackColor = System.Drawing.Color.Transparent;
            this.lblProvince222.Location = new System.Drawing.Point(371, 304);
            this.lblProvince222.Name = "lblProvince222";
            this.lblProvince222.Size = new System.Drawing.Size(42, 13);
            this.lblProvince222.TabIndex = 4;
            this.lblProvince222.Text = "استان :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Location = new System.Drawing.Point(371, 278);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = "مدرسه :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(371, 197);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "شماره تلفن :";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Location = new System.Drawing.Point(371, 224);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(39, 13);
            this.label9.TabIndex = 7;
            this.label9.Text = "ایمیل :";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(371, 170);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(72, 13);
            this.label10.TabIndex = 8;
            this.label10.Text = "نام خانوادگی :";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Location = new System.Drawing.Point(371, 141);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(27, 13);
            this.label11.TabIndex = 9;
            this.label11.Text = "نام :";
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = System.Drawing.Color.Transparent;
            this.pnlRight.Controls.Add(this.picHeader);
            this.pnlRight.Controls.Add(this.picLastYearExam);
            this.pnlRight.Controls.Add(this.picSynch);
            this.pnlRight.Controls.Add(this.picRestore);
            this.pnlRight.Controls.Add(this.picBackup);
            this.pnlRight.Controls.Add(this.picCups);
            this.pnlRight.Controls.Add(this.picProfile);
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(731, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(293, 768);
            this.pnlRight.TabIndex = 0;
            // 
            // picHeader
            // 
            this.picHeader.Location = new System.Drawing.Point(91, 590);
            this.picHeader.Name = "picHeader";
            this.picHeader.Size = new System.Drawing.Size(72, 76);
            this.picHeader.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picHeader.TabIndex = 23;
            this.picHeader.TabStop = false;
            // 
            // picLastYearExam
            // 
            this.picLastYearExam.BackColor = System.Drawing.Color.Transparent;
            this.picLastYearExam.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picLastYearExam.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLastYearExam.Image = global::NorteRel.Properties.Resources.SettingPro_ArchiveOnline_Button2;
            this.picLastYearExam.Location = new System.Drawing.Point(19, 388);
            this.picLastYearExam.Name = "picLastYearExam";
            this.picLastYearExam.Size = new System.Drawing.Size(225, 48);
            this.picLastYearExam.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picLastYearExam.TabIndex = 0;
            this.picLastYearExam.TabStop = false;
            this.picLastYearExam.Click += new System.EventHandler(this.picLastYearExam_Click);
            // 
            // picSynch
            // 
            this.picSynch.BackColor = System.Drawing.Color.Transparent;
            this.picSynch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picSynch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSynch.Image = global::NorteRel.Properties.Resources.SettingPro_Synch_Button2;
            this.picSynch.Location = new System.Drawing.Point(19, 462);
            this.picSynch.Name = "picSynch";
            this.picSynch.Size = new System.Drawing.Size(225, 48);
            this.picSynch.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picSynch.TabIndex = 0;
            this.picSynch.TabStop = false;
            this.picSynch.Click += new System.EventHandler(this.picSynch_Click);
            // 
            // picRestore
            // 
            this.picRestore.BackColor = System.Drawing.Color.Transparent;
            this.picRestore.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picRestore.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picRestore.Image = global::NorteRel.Properties.Resources.SettingPro_Restore_Button2;
            this.picRestore.Location = new System.Drawing.Point(19, 314);
            this.picRestore.Name = "picRestore";
            this.picRestore.Size = new System.Drawing.Size(225, 48);
            this.picRestore.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picRestore.TabIndex = 0;
            this.picRestore.TabStop = false;
            this.picRestore.Click += new System.EventHandler(this.picRestore_Click);
            // 
            // picBackup
            // 
            this.picBackup.BackColor = System.Drawing.Color.Transparent;
            this.picBackup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picBackup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picBackup.Image = global::NorteRel.Properties.Resources.SettingPro_backup_Button2;
            this.picBackup.Location = new System.Drawing.Point(19, 240);
            this.picBackup.Name = "picBackup";
            this.picBackup.Size = new System.Drawing.Size(225, 48);
            this.picBackup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBackup.TabIndex = 0;
            this.picBackup.TabStop = false;
            this.picBackup.Click += new System.EventHandler(this.picBackup_Click);
            // 
            // picCups
            // 
            this.picCups.BackColor = System.Drawing.Color.Transparent;
            this.picCups.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picCups.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picCups.Image = global::NorteRel.Properties.Resources.SettingPro_Cups_Button2;
            this.picCups.Location = new System.Drawing.Point(19, 166);
            this.picCups.Name = "picCups";
            this.picCups.Size = new System.Drawing.Size(225, 48);
            this.picCups.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picCups.TabIndex = 0;
            this.picCups.TabStop = false;
            this.picCups.Click += new System.EventHandler(this.picCups_Click);
            // 
            // picProfile
            // 
            this.picProfile.BackColor = System.Drawing.Color.Transparent;
            this.picProfile.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picProfile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picProfile.Image = global::NorteRel.Properties.Resources.SettingPro_Profile_Button2;
            this.picProfile.Location = new System.Drawing.Point(19, 92);
            this.picProfile.Name = "picProfile";
            this.picProfile.Size = new System.Drawing.Size(225, 48);
            this.picProfile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picProfile.TabIndex = 0;
            this.picProfile.TabStop = false;
            this.picProfile.Click += new System.EventHandler(this.picProfile_Click);
            // 
            // picClose
            // 
            this.picClose.BackColor = System.Drawing.Color.Transparent;
            this.picClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picClose.Image = global::NorteRel.Properties.Resources.exit_01;
            this.picClose.Location = new System.Drawing.Point(1039, 8);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(31, 31);
            this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picClose.TabIndex = 18;
            this.picClose.TabStop = false;
            this.picClose.Click += new System.EventHandler(this.picClose_Click);
            // 
            // SettingPro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(111)))), ((int)(((byte)(206)))));
            this.ClientSize = new System.Drawing.Size(1082, 865);
            this.Controls.Add(this.picClose);
            this.Controls.Add(this.pnlMain);
            this.Font = new System.Drawing.Font(NorteRel.Classes.PublicOverProject.fonts.Families[0], 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "SettingPro";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SettingPro";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.SettingPro_Load);
            this.pnlMain.ResumeLayout(false);
            this.pnlCenter.ResumeLayout(false);
            this.pnlRestore.ResumeLayout(false);
            this.pnlRestore.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRestorePath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRestoreOk)).EndInit();
            this.pnlBackUp.ResumeLayout(false);
            this.pnlBackUp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBackUpChoose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackupOk)).EndInit();
            this.pnlSynch.ResumeLayout(false);
            this.pnlCups.ResumeLayout(false);
            this.pnlCups.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picLoadingCups)).EndInit();
            this.pnlPrivateProfile.ResumeLayout(false);
            this.pnlPrivateProfile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picAvatar)).EndInit();
            this.pnlRight.ResumeLayout(false);
            this.pnlRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLastYearExam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSynch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRestore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picCups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlCenter;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.PictureBox picClose;
        private System.Windows.Forms.PictureBox picProfile;
        private System.Windows.Forms.PictureBox picSynch;
        private System.Windows.Forms.PictureBox picRestore;
        private System.Windows.Forms.PictureBox picBackup;
        private System.Windows.Forms.PictureBox picCups;
        private System.Windows.Forms.Panel pnlPrivateProfile;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblCity222;
        private System.Windows.Forms.Label lblProvince222;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.PictureBox picAvatar;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Panel pnlCups;
        private System.Windows.Forms.PictureBox picLoadingCups;
        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.Panel pnlSynch;
        private System.Windows.Forms.ProgressBar progressSynch;
        private System.Windows.Forms.Button btnSynchStart;
        private System.Windows.Forms.Panel pnlBackUp;
        private System.Windows.Forms.TextBox txtBackUpPath;
        private System.Windows.Forms.Panel pnlRestore;
        private System.Windows.Forms.TextBox txtRestorePath;
        private System.Windows.Forms.PictureBox picHeader;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TextBox txtCity;
        private System.Windows.Forms.TextBox txtSchool;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.TextBox txtTel;
        private System.Windows.Forms.TextBox txtLname;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.ComboBox drpProvince;
        private System.Windows.Forms.MaskedTextBox txtCodeMeli;
        private System.Windows.Forms.RadioButton rdoProfilePrivate;
        private System.Windows.Forms.RadioButton rdoProfilePublic;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox picBackupOk;
        private System.Windows.Forms.PictureBox picBackUpChoose;
        private System.Windows.Forms.PictureBox picRestorePath;
        private System.Windows.Forms.PictureBox picRestoreOk;
        private System.Windows.Forms.Button btnProfileSave;
        private System.Windows.Forms.PictureBox picLastYearExam;
    }
}

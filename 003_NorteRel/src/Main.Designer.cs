namespace NorteRel
{
    partial class Main
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Main));
            this.picProfile = new System.Windows.Forms.PictureBox();
            this.picNotify = new System.Windows.Forms.PictureBox();
            this.picExam = new System.Windows.Forms.PictureBox();
            this.picClose = new System.Windows.Forms.PictureBox();
            this.picContact = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.picUpdate = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.picAbout = new System.Windows.Forms.PictureBox();
            this.picInstagram = new System.Windows.Forms.PictureBox();
            this.picTelegram = new System.Windows.Forms.PictureBox();
            this.picExercise = new System.Windows.Forms.PictureBox();
            this.pibEBook = new System.Windows.Forms.PictureBox();
            this.tikVolume = new System.Windows.Forms.TrackBar();
            this.picMenuSetting = new System.Windows.Forms.PictureBox();
            this.picMenuTeacher = new System.Windows.Forms.PictureBox();
            this.picMenuEmkanat = new System.Windows.Forms.PictureBox();
            this.picMenuOnlineExam = new System.Windows.Forms.PictureBox();
            this.picMenuOfflineExam = new System.Windows.Forms.PictureBox();
            this.picMenuFlashCard = new System.Windows.Forms.PictureBox();
            this.picMenuAmoozesh = new System.Windows.Forms.PictureBox();
            this.picLoading = new System.Windows.Forms.PictureBox();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.pnlBackLoading = new System.Windows.Forms.Panel();
            this.picSound = new System.Windows.Forms.PictureBox();
            this.picAddNewBook = new System.Windows.Forms.PictureBox();
            this.picConfirmTeacher = new System.Windows.Forms.PictureBox();
            this.directorySearcher1 = new System.DirectoryServices.DirectorySearcher();
            this.pnlMainMenu = new System.Windows.Forms.Panel();
            this.pnlMainItems = new System.Windows.Forms.Panel();
            this.pnlSetting = new System.Windows.Forms.Panel();
            this.btnSettingHelp = new System.Windows.Forms.Button();
            this.btnSettingAboutUs = new System.Windows.Forms.Button();
            this.button51 = new System.Windows.Forms.Button();
            this.button52 = new System.Windows.Forms.Button();
            this.btnSettingUpdate = new System.Windows.Forms.Button();
            this.button54 = new System.Windows.Forms.Button();
            this.btnSettingProfile = new System.Windows.Forms.Button();
            this.btnSettingContent = new System.Windows.Forms.Button();
            this.pnlTeacher = new System.Windows.Forms.Panel();
            this.button41 = new System.Windows.Forms.Button();
            this.btnTeacherHelp = new System.Windows.Forms.Button();
            this.btnTeacherContentIntroduce = new System.Windows.Forms.Button();
            this.btnTeacherExamResult = new System.Windows.Forms.Button();
            this.btnTeacherCreateClass = new System.Windows.Forms.Button();
            this.btnTeacherConnectToStudent = new System.Windows.Forms.Button();
            this.btnTeacherCreateExam = new System.Windows.Forms.Button();
            this.btnTeacherChatroom = new System.Windows.Forms.Button();
            this.pnlEmkanat = new System.Windows.Forms.Panel();
            this.button33 = new System.Windows.Forms.Button();
            this.emkanatHelp = new System.Windows.Forms.Button();
            this.emkanatNewsletter = new System.Windows.Forms.Button();
            this.emkanatChatroom = new System.Windows.Forms.Button();
            this.emkanatBadanestan = new System.Windows.Forms.Button();
            this.emkanatRiyazi = new System.Windows.Forms.Button();
            this.button39 = new System.Windows.Forms.Button();
            this.emkanatMoama = new System.Windows.Forms.Button();
            this.pnlOnlineExam = new System.Windows.Forms.Panel();
            this.btnOnlineExamHelp = new System.Windows.Forms.Button();
            this.btnOnlineExamClassExam = new System.Windows.Forms.Button();
            this.btnOnlineExamDoneExams = new System.Windows.Forms.Button();
            this.btnOnlineExamExamResult = new System.Windows.Forms.Button();
            this.btnOnlineExamLeague = new System.Windows.Forms.Button();
            this.btnOnlineExamExamPlan = new System.Windows.Forms.Button();
            this.btnOnlineExamListOfTopStudent = new System.Windows.Forms.Button();
            this.btnOnlineExamExam = new System.Windows.Forms.Button();
            this.pnlOfflineExam = new System.Windows.Forms.Panel();
            this.button17 = new System.Windows.Forms.Button();
            this.offlineExamHelp = new System.Windows.Forms.Button();
            this.offlineExamReport = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.offlineExamNewExam = new System.Windows.Forms.Button();
            this.button22 = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.pnlFlashCardItems = new System.Windows.Forms.Panel();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.btnFlashCardHadiyeha = new System.Windows.Forms.Button();
            this.btnFlashCardArabi = new System.Windows.Forms.Button();
            this.btnFlashCardFarsi = new System.Windows.Forms.Button();
            this.btnFlashCardEjtemaei = new System.Windows.Forms.Button();
            this.btnFlashCardOloom = new System.Windows.Forms.Button();
            this.btnFlashCardZaban = new System.Windows.Forms.Button();
            this.pnlAmoozeshItems = new System.Windows.Forms.Panel();
            this.btnAmoozeshGhoran = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.btnAmoozeshHadiyeha = new System.Windows.Forms.Button();
            this.btnAmoozeshKarOfanavari = new System.Windows.Forms.Button();
            this.btnAmoozeshFarsi = new System.Windows.Forms.Button();
            this.btnAmoozeshEjtemaei = new System.Windows.Forms.Button();
            this.btnAmoozeshOloom = new System.Windows.Forms.Button();
            this.btnAmoozeshRiyazi = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNotify)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAbout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInstagram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTelegram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExercise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pibEBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tikVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMenuSetting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMenuTeacher)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMenuEmkanat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMenuOnlineExam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMenuOfflineExam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMenuFlashCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMenuAmoozesh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).BeginInit();
            this.pnlBackLoading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSound)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAddNewBook)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picConfirmTeacher)).BeginInit();
            this.pnlMainMenu.SuspendLayout();
            this.pnlMainItems.SuspendLayout();
            this.pnlSetting.SuspendLayout();
            this.pnlTeacher.SuspendLayout();
            this.pnlEmkanat.SuspendLayout();
            this.pnlOnlineExam.SuspendLayout();
            this.pnlOfflineExam.SuspendLayout();
            this.pnlFlashCardItems.SuspendLayout();
            this.pnlAmoozeshItems.SuspendLayout();
            this.SuspendLayout();
            // 
            // picProfile
            // 
            this.picProfile.AccessibleName = "profile";
            this.picProfile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picProfile.Image = ((System.Drawing.Image)(resources.GetObject("picProfile.Image")));
            this.picProfile.Location = new System.Drawing.Point(50, 13);
            this.picProfile.Name = "picProfile";
            this.picProfile.Size = new System.Drawing.Size(32, 32);
            this.picProfile.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picProfile.TabIndex = 8;
            this.picProfile.TabStop = false;
            this.toolTip1.SetToolTip(this.picProfile, "پروفایل");
            this.picProfile.Click += new System.EventHandler(this.TineButton);
            this.picProfile.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseDown);
            this.picProfile.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseUp);
            // 
            // picNotify
            // 
            this.picNotify.AccessibleName = "notify";
            this.picNotify.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picNotify.Image = ((System.Drawing.Image)(resources.GetObject("picNotify.Image")));
            this.picNotify.Location = new System.Drawing.Point(164, 13);
            this.picNotify.Name = "picNotify";
            this.picNotify.Size = new System.Drawing.Size(32, 32);
            this.picNotify.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picNotify.TabIndex = 8;
            this.picNotify.TabStop = false;
            this.toolTip1.SetToolTip(this.picNotify, "اعلان و خبر");
            this.picNotify.Click += new System.EventHandler(this.TineButton);
            this.picNotify.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseDown);
            this.picNotify.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseUp);
            // 
            // picExam
            // 
            this.picExam.AccessibleName = "Exam";
            this.picExam.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picExam.Image = ((System.Drawing.Image)(resources.GetObject("picExam.Image")));
            this.picExam.Location = new System.Drawing.Point(88, 13);
            this.picExam.Name = "picExam";
            this.picExam.Size = new System.Drawing.Size(32, 32);
            this.picExam.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picExam.TabIndex = 8;
            this.picExam.TabStop = false;
            this.toolTip1.SetToolTip(this.picExam, "آزمون آنلاین");
            this.picExam.Click += new System.EventHandler(this.TineButton);
            this.picExam.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseDown);
            this.picExam.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseUp);
            // 
            // picClose
            // 
            this.picClose.AccessibleDescription = "";
            this.picClose.AccessibleName = "close";
            this.picClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picClose.Image = ((System.Drawing.Image)(resources.GetObject("picClose.Image")));
            this.picClose.Location = new System.Drawing.Point(12, 13);
            this.picClose.Name = "picClose";
            this.picClose.Size = new System.Drawing.Size(32, 32);
            this.picClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picClose.TabIndex = 8;
            this.picClose.TabStop = false;
            this.toolTip1.SetToolTip(this.picClose, "خروج");
            this.picClose.Click += new System.EventHandler(this.TineButton);
            this.picClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseDown);
            this.picClose.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseUp);
            // 
            // picContact
            // 
            this.picContact.AccessibleName = "contact";
            this.picContact.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picContact.Image = ((System.Drawing.Image)(resources.GetObject("picContact.Image")));
            this.picContact.Location = new System.Drawing.Point(126, 13);
            this.picContact.Name = "picContact";
            this.picContact.Size = new System.Drawing.Size(32, 32);
            this.picContact.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picContact.TabIndex = 8;
            this.picContact.TabStop = false;
            this.toolTip1.SetToolTip(this.picContact, "تماس با ما");
            this.picContact.Click += new System.EventHandler(this.TineButton);
            this.picContact.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseDown);
            this.picContact.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseUp);
            // 
            // picUpdate
            // 
            this.picUpdate.AccessibleName = "update";
            this.picUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picUpdate.Image = ((System.Drawing.Image)(resources.GetObject("picUpdate.Image")));
            this.picUpdate.Location = new System.Drawing.Point(240, 13);
            this.picUpdate.Name = "picUpdate";
            this.picUpdate.Size = new System.Drawing.Size(32, 32);
            this.picUpdate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picUpdate.TabIndex = 8;
            this.picUpdate.TabStop = false;
            this.toolTip1.SetToolTip(this.picUpdate, "به روزرسانی نرم افزار");
            this.picUpdate.Click += new System.EventHandler(this.TineButton);
            this.picUpdate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseDown);
            this.picUpdate.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseUp);
            // 
            // pictureBox2
            // 
            this.pictureBox2.AccessibleName = "chat";
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(202, 13);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 8;
            this.pictureBox2.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox2, "اتاق گفتگو");
            this.pictureBox2.Click += new System.EventHandler(this.TineButton);
            this.pictureBox2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseDown);
            this.pictureBox2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseUp);
            // 
            // picAbout
            // 
            this.picAbout.AccessibleName = "aboutus";
            this.picAbout.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAbout.Image = ((System.Drawing.Image)(resources.GetObject("picAbout.Image")));
            this.picAbout.Location = new System.Drawing.Point(278, 13);
            this.picAbout.Name = "picAbout";
            this.picAbout.Size = new System.Drawing.Size(32, 32);
            this.picAbout.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAbout.TabIndex = 8;
            this.picAbout.TabStop = false;
            this.toolTip1.SetToolTip(this.picAbout, "تولید کنندگان نرم افزار");
            this.picAbout.Click += new System.EventHandler(this.TineButton);
            this.picAbout.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseDown);
            this.picAbout.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseUp);
            // 
            // picInstagram
            // 
            this.picInstagram.AccessibleName = "insta";
            this.picInstagram.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picInstagram.Image = ((System.Drawing.Image)(resources.GetObject("picInstagram.Image")));
            this.picInstagram.Location = new System.Drawing.Point(316, 13);
            this.picInstagram.Name = "picInstagram";
            this.picInstagram.Size = new System.Drawing.Size(31, 31);
            this.picInstagram.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picInstagram.TabIndex = 8;
            this.picInstagram.TabStop = false;
            this.toolTip1.SetToolTip(this.picInstagram, "اینستاگرام فاز تازه");
            this.picInstagram.Click += new System.EventHandler(this.TineButton);
            this.picInstagram.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseDown);
            this.picInstagram.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseUp);
            // 
            // picTelegram
            // 
            this.picTelegram.AccessibleName = "telegram";
            this.picTelegram.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picTelegram.Image = ((System.Drawing.Image)(resources.GetObject("picTelegram.Image")));
            this.picTelegram.Location = new System.Drawing.Point(466, 13);
            this.picTelegram.Name = "picTelegram";
            this.picTelegram.Size = new System.Drawing.Size(31, 31);
            this.picTelegram.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picTelegram.TabIndex = 8;
            this.picTelegram.TabStop = false;
            this.toolTip1.SetToolTip(this.picTelegram, "تلگرام فاز تازه");
            this.picTelegram.Visible = false;
            this.picTelegram.Click += new System.EventHandler(this.TineButton);
            this.picTelegram.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseDown);
            this.picTelegram.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picClose_MouseUp);
            // 
            // picExercise
            // 
            this.picExercise.AccessibleName = "";
            this.picExercise.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picExercise.Image = global::NorteRel.Properties.Resources.exescise_off;
            this.picExercise.Location = new System.Drawing.Point(353, 13);
            this.picExercise.Name = "picExercise";
            this.picExercise.Size = new System.Drawing.Size(31, 31);
            this.picExercise.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picExercise.TabIndex = 8;
            this.picExercise.TabStop = false;
            this.toolTip1.SetToolTip(this.picExercise, "تمرین کلاسی");
            this.picExercise.Click += new System.EventHandler(this.picExercise_Click);
            this.picExercise.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picExercise_MouseDown);
            this.picExercise.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picExercise_MouseUp);
            // 
            // pibEBook
            // 
            this.pibEBook.AccessibleName = "EBook";
            this.pibEBook.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pibEBook.Image = global::NorteRel.Properties.Resources.e_book_icon_Off;
            this.pibEBook.Location = new System.Drawing.Point(390, 13);
            this.pibEBook.Name = "pibEBook";
            this.pibEBook.Size = new System.Drawing.Size(32, 32);
            this.pibEBook.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pibEBook.TabIndex = 8;
            this.pibEBook.TabStop = false;
            this.toolTip1.SetToolTip(this.pibEBook, "کتابهای الکترونیکی");
            this.pibEBook.Click += new System.EventHandler(this.TineButton);
            this.pibEBook.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pibEBook_MouseDown);
            this.pibEBook.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pibEBook_MouseUp);
            // 
            // tikVolume
            // 
            this.tikVolume.Location = new System.Drawing.Point(50, 121);
            this.tikVolume.Name = "tikVolume";
            this.tikVolume.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tikVolume.Size = new System.Drawing.Size(104, 45);
            this.tikVolume.TabIndex = 24;
            this.tikVolume.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.toolTip1.SetToolTip(this.tikVolume, "میزان صدا");
            this.tikVolume.Value = 2;
            this.tikVolume.Scroll += new System.EventHandler(this.tikVolume_Scroll);
            // 
            // picMenuSetting
            // 
            this.picMenuSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMenuSetting.Image = global::NorteRel.Properties.Resources.menu7;
            this.picMenuSetting.Location = new System.Drawing.Point(3, 339);
            this.picMenuSetting.Name = "picMenuSetting";
            this.picMenuSetting.Size = new System.Drawing.Size(164, 50);
            this.picMenuSetting.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMenuSetting.TabIndex = 1;
            this.picMenuSetting.TabStop = false;
            this.toolTip1.SetToolTip(this.picMenuSetting, "تنظیمات");
            this.picMenuSetting.Click += new System.EventHandler(this.picMenuSetting_Click);
            // 
            // picMenuTeacher
            // 
            this.picMenuTeacher.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMenuTeacher.Image = global::NorteRel.Properties.Resources.menu6;
            this.picMenuTeacher.Location = new System.Drawing.Point(3, 283);
            this.picMenuTeacher.Name = "picMenuTeacher";
            this.picMenuTeacher.Size = new System.Drawing.Size(164, 50);
            this.picMenuTeacher.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMenuTeacher.TabIndex = 1;
            this.picMenuTeacher.TabStop = false;
            this.toolTip1.SetToolTip(this.picMenuTeacher, "ابزار معلم");
            this.picMenuTeacher.Click += new System.EventHandler(this.picMenuTeacher_Click);
            // 
            // picMenuEmkanat
            // 
            this.picMenuEmkanat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMenuEmkanat.Image = global::NorteRel.Properties.Resources.menu5;
            this.picMenuEmkanat.Location = new System.Drawing.Point(3, 227);
            this.picMenuEmkanat.Name = "picMenuEmkanat";
            this.picMenuEmkanat.Size = new System.Drawing.Size(164, 50);
            this.picMenuEmkanat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMenuEmkanat.TabIndex = 1;
            this.picMenuEmkanat.TabStop = false;
            this.toolTip1.SetToolTip(this.picMenuEmkanat, "امکانات بیشتر");
            this.picMenuEmkanat.Click += new System.EventHandler(this.picMenuEmkanat_Click);
            // 
            // picMenuOnlineExam
            // 
            this.picMenuOnlineExam.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMenuOnlineExam.Image = global::NorteRel.Properties.Resources.menu4;
            this.picMenuOnlineExam.Location = new System.Drawing.Point(3, 171);
            this.picMenuOnlineExam.Name = "picMenuOnlineExam";
            this.picMenuOnlineExam.Size = new System.Drawing.Size(164, 50);
            this.picMenuOnlineExam.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMenuOnlineExam.TabIndex = 1;
            this.picMenuOnlineExam.TabStop = false;
            this.toolTip1.SetToolTip(this.picMenuOnlineExam, "آزمون آنلاین");
            this.picMenuOnlineExam.Click += new System.EventHandler(this.picMenuOnlineExam_Click);
            // 
            // picMenuOfflineExam
            // 
            this.picMenuOfflineExam.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMenuOfflineExam.Image = global::NorteRel.Properties.Resources.menu3;
            this.picMenuOfflineExam.Location = new System.Drawing.Point(3, 115);
            this.picMenuOfflineExam.Name = "picMenuOfflineExam";
            this.picMenuOfflineExam.Size = new System.Drawing.Size(164, 50);
            this.picMenuOfflineExam.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMenuOfflineExam.TabIndex = 1;
            this.picMenuOfflineExam.TabStop = false;
            this.toolTip1.SetToolTip(this.picMenuOfflineExam, "آزمون ساز");
            this.picMenuOfflineExam.Click += new System.EventHandler(this.picMenuOfflineExam_Click);
            // 
            // picMenuFlashCard
            // 
            this.picMenuFlashCard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMenuFlashCard.Image = global::NorteRel.Properties.Resources.menu2;
            this.picMenuFlashCard.Location = new System.Drawing.Point(3, 59);
            this.picMenuFlashCard.Name = "picMenuFlashCard";
            this.picMenuFlashCard.Size = new System.Drawing.Size(164, 50);
            this.picMenuFlashCard.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMenuFlashCard.TabIndex = 1;
            this.picMenuFlashCard.TabStop = false;
            this.toolTip1.SetToolTip(this.picMenuFlashCard, "فلش کارت");
            this.picMenuFlashCard.Click += new System.EventHandler(this.picMenuFlashCard_Click);
            // 
            // picMenuAmoozesh
            // 
            this.picMenuAmoozesh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMenuAmoozesh.Image = global::NorteRel.Properties.Resources.menu1;
            this.picMenuAmoozesh.Location = new System.Drawing.Point(3, 3);
            this.picMenuAmoozesh.Name = "picMenuAmoozesh";
            this.picMenuAmoozesh.Size = new System.Drawing.Size(164, 50);
            this.picMenuAmoozesh.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picMenuAmoozesh.TabIndex = 1;
            this.picMenuAmoozesh.TabStop = false;
            this.toolTip1.SetToolTip(this.picMenuAmoozesh, "آموزش");
            this.picMenuAmoozesh.Click += new System.EventHandler(this.picMenuAmoozesh_Click);
            // 
            // picLoading
            // 
            this.picLoading.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(51)))), ((int)(((byte)(204)))));
            this.picLoading.Location = new System.Drawing.Point(7, 5);
            this.picLoading.Name = "picLoading";
            this.picLoading.Size = new System.Drawing.Size(0, 8);
            this.picLoading.TabIndex = 14;
            this.picLoading.TabStop = false;
            // 
            // lblUpdate
            // 
            this.lblUpdate.AutoSize = true;
            this.lblUpdate.BackColor = System.Drawing.SystemColors.Control;
            this.lblUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblUpdate.Location = new System.Drawing.Point(7, 15);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(13, 13);
            this.lblUpdate.TabIndex = 15;
            this.lblUpdate.Text = "0";
            // 
            // pnlBackLoading
            // 
            this.pnlBackLoading.AccessibleName = "notMask";
            this.pnlBackLoading.BackColor = System.Drawing.Color.Transparent;
            this.pnlBackLoading.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlBackLoading.BackgroundImage")));
            this.pnlBackLoading.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pnlBackLoading.Controls.Add(this.lblUpdate);
            this.pnlBackLoading.Controls.Add(this.picLoading);
            this.pnlBackLoading.Location = new System.Drawing.Point(12, 54);
            this.pnlBackLoading.Name = "pnlBackLoading";
            this.pnlBackLoading.Size = new System.Drawing.Size(300, 34);
            this.pnlBackLoading.TabIndex = 16;
            this.pnlBackLoading.Visible = false;
            // 
            // picSound
            // 
            this.picSound.AccessibleName = "1";
            this.picSound.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSound.Image = ((System.Drawing.Image)(resources.GetObject("picSound.Image")));
            this.picSound.Location = new System.Drawing.Point(13, 121);
            this.picSound.Name = "picSound";
            this.picSound.Size = new System.Drawing.Size(31, 31);
            this.picSound.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picSound.TabIndex = 8;
            this.picSound.TabStop = false;
            this.picSound.Click += new System.EventHandler(this.picSound_Click);
            // 
            // picAddNewBook
            // 
            this.picAddNewBook.AccessibleName = "EBook";
            this.picAddNewBook.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picAddNewBook.Image = global::NorteRel.Properties.Resources.AddNewBook;
            this.picAddNewBook.Location = new System.Drawing.Point(428, 13);
            this.picAddNewBook.Name = "picAddNewBook";
            this.picAddNewBook.Size = new System.Drawing.Size(32, 33);
            this.picAddNewBook.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picAddNewBook.TabIndex = 8;
            this.picAddNewBook.TabStop = false;
            this.picAddNewBook.Visible = false;
            this.picAddNewBook.Click += new System.EventHandler(this.picAddNewBook_Click);
            this.picAddNewBook.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picAddNewBook_MouseDown);
            this.picAddNewBook.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picAddNewBook_MouseUp);
            // 
            // picConfirmTeacher
            // 
            this.picConfirmTeacher.BackColor = System.Drawing.Color.Transparent;
            this.picConfirmTeacher.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picConfirmTeacher.Image = global::NorteRel.Properties.Resources.SendIdCard;
            this.picConfirmTeacher.Location = new System.Drawing.Point(11, 503);
            this.picConfirmTeacher.Name = "picConfirmTeacher";
            this.picConfirmTeacher.Size = new System.Drawing.Size(350, 38);
            this.picConfirmTeacher.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picConfirmTeacher.TabIndex = 26;
            this.picConfirmTeacher.TabStop = false;
            this.picConfirmTeacher.Visible = false;
            this.picConfirmTeacher.Click += new System.EventHandler(this.picConfirmTeacher_Click);
            // 
            // directorySearcher1
            // 
            this.directorySearcher1.ClientTimeout = System.TimeSpan.Parse("-00:00:01");
            this.directorySearcher1.ServerPageTimeLimit = System.TimeSpan.Parse("-00:00:01");
            this.directorySearcher1.ServerTimeLimit = System.TimeSpan.Parse("-00:00:01");
            // 
            // pnlMainMenu
            // 
            this.pnlMainMenu.BackColor = System.Drawing.Color.Transparent;
            this.pnlMainMenu.Controls.Add(this.picMenuSetting);
            this.pnlMainMenu.Controls.Add(this.picMenuTeacher);
            this.pnlMainMenu.Controls.Add(this.picMenuEmkanat);
            this.pnlMainMenu.Controls.Add(this.picMenuOnlineExam);
            this.pnlMainMenu.Controls.Add(this.picMenuOfflineExam);
            this.pnlMainMenu.Controls.Add(this.picMenuFlashCard);
            this.pnlMainMenu.Controls.Add(this.picMenuAmoozesh);
            this.pnlMainMenu.Location = new System.Drawing.Point(1178, 78);
            this.pnlMainMenu.Name = "pnlMainMenu";
            this.pnlMainMenu.Size = new System.Drawing.Size(168, 493);
            this.pnlMainMenu.TabIndex = 28;
            // 
            // pnlMainItems
            // 
            this.pnlMainItems.BackColor = System.Drawing.Color.Transparent;
            this.pnlMainItems.BackgroundImage = global::NorteRel.Properties.Resources.back1;
            this.pnlMainItems.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnlMainItems.Controls.Add(this.pnlSetting);
            this.pnlMainItems.Controls.Add(this.pnlTeacher);
            this.pnlMainItems.Controls.Add(this.pnlEmkanat);
            this.pnlMainItems.Controls.Add(this.pnlOnlineExam);
            this.pnlMainItems.Controls.Add(this.pnlOfflineExam);
            this.pnlMainItems.Controls.Add(this.pnlFlashCardItems);
            this.pnlMainItems.Controls.Add(this.pnlAmoozeshItems);
            this.pnlMainItems.Location = new System.Drawing.Point(223, 77);
            this.pnlMainItems.Name = "pnlMainItems";
            this.pnlMainItems.Size = new System.Drawing.Size(924, 518);
            this.pnlMainItems.TabIndex = 29;
            // 
            // pnlSetting
            // 
            this.pnlSetting.BackColor = System.Drawing.Color.Transparent;
            this.pnlSetting.Controls.Add(this.btnSettingHelp);
            this.pnlSetting.Controls.Add(this.btnSettingAboutUs);
            this.pnlSetting.Controls.Add(this.button51);
            this.pnlSetting.Controls.Add(this.button52);
            this.pnlSetting.Controls.Add(this.btnSettingUpdate);
            this.pnlSetting.Controls.Add(this.button54);
            this.pnlSetting.Controls.Add(this.btnSettingProfile);
            this.pnlSetting.Controls.Add(this.btnSettingContent);
            this.pnlSetting.Location = new System.Drawing.Point(394, 492);
            this.pnlSetting.Name = "pnlSetting";
            this.pnlSetting.Size = new System.Drawing.Size(385, 338);
            this.pnlSetting.TabIndex = 0;
            this.pnlSetting.Visible = false;
            // 
            // btnSettingHelp
            // 
            this.btnSettingHelp.AccessibleName = "mainItembutton";
            this.btnSettingHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(50)))), ((int)(((byte)(146)))));
            this.btnSettingHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSettingHelp.FlatAppearance.BorderSize = 0;
            this.btnSettingHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettingHelp.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSettingHelp.ForeColor = System.Drawing.Color.White;
            this.btnSettingHelp.Location = new System.Drawing.Point(14, 167);
            this.btnSettingHelp.Name = "btnSettingHelp";
            this.btnSettingHelp.Size = new System.Drawing.Size(85, 74);
            this.btnSettingHelp.TabIndex = 0;
            this.btnSettingHelp.Text = "راهنما";
            this.btnSettingHelp.UseVisualStyleBackColor = false;
            this.btnSettingHelp.Click += new System.EventHandler(this.btnSettingHelp_Click);
            // 
            // btnSettingAboutUs
            // 
            this.btnSettingAboutUs.AccessibleName = "mainItembutton";
            this.btnSettingAboutUs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(50)))), ((int)(((byte)(146)))));
            this.btnSettingAboutUs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSettingAboutUs.FlatAppearance.BorderSize = 0;
            this.btnSettingAboutUs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettingAboutUs.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSettingAboutUs.ForeColor = System.Drawing.Color.White;
            this.btnSettingAboutUs.Location = new System.Drawing.Point(198, 248);
            this.btnSettingAboutUs.Name = "btnSettingAboutUs";
            this.btnSettingAboutUs.Size = new System.Drawing.Size(85, 74);
            this.btnSettingAboutUs.TabIndex = 0;
            this.btnSettingAboutUs.Text = "درباره ما";
            this.btnSettingAboutUs.UseVisualStyleBackColor = false;
            this.btnSettingAboutUs.Click += new System.EventHandler(this.btnSettingAboutUs_Click);
            // 
            // button51
            // 
            this.button51.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(75)))), ((int)(((byte)(194)))));
            this.button51.FlatAppearance.BorderSize = 0;
            this.button51.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button51.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button51.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(155)))), ((int)(((byte)(58)))));
            this.button51.Location = new System.Drawing.Point(106, 167);
            this.button51.Name = "button51";
            this.button51.Size = new System.Drawing.Size(85, 74);
            this.button51.TabIndex = 0;
            this.button51.UseVisualStyleBackColor = false;
            // 
            // button52
            // 
            this.button52.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(35)))), ((int)(((byte)(101)))));
            this.button52.FlatAppearance.BorderSize = 0;
            this.button52.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button52.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button52.ForeColor = System.Drawing.Color.White;
            this.button52.Location = new System.Drawing.Point(198, 167);
            this.button52.Name = "button52";
            this.button52.Size = new System.Drawing.Size(85, 74);
            this.button52.TabIndex = 0;
            this.button52.UseVisualStyleBackColor = false;
            // 
            // btnSettingUpdate
            // 
            this.btnSettingUpdate.AccessibleName = "mainItembutton";
            this.btnSettingUpdate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(50)))), ((int)(((byte)(146)))));
            this.btnSettingUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSettingUpdate.FlatAppearance.BorderSize = 0;
            this.btnSettingUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettingUpdate.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSettingUpdate.ForeColor = System.Drawing.Color.White;
            this.btnSettingUpdate.Location = new System.Drawing.Point(289, 87);
            this.btnSettingUpdate.Name = "btnSettingUpdate";
            this.btnSettingUpdate.Size = new System.Drawing.Size(85, 74);
            this.btnSettingUpdate.TabIndex = 0;
            this.btnSettingUpdate.Text = "آپدیت نرم افزار";
            this.btnSettingUpdate.UseVisualStyleBackColor = false;
            this.btnSettingUpdate.Click += new System.EventHandler(this.btnSettingUpdate_Click);
            // 
            // button54
            // 
            this.button54.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(69)))), ((int)(((byte)(50)))), ((int)(((byte)(146)))));
            this.button54.FlatAppearance.BorderSize = 0;
            this.button54.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button54.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button54.ForeColor = System.Drawing.SystemColors.Window;
            this.button54.Location = new System.Drawing.Point(106, 87);
            this.button54.Name = "button54";
            this.button54.Size = new System.Drawing.Size(85, 74);
            this.button54.TabIndex = 0;
            this.button54.UseVisualStyleBackColor = false;
            // 
            // btnSettingProfile
            // 
            this.btnSettingProfile.AccessibleName = "mainItembutton";
            this.btnSettingProfile.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(99)))), ((int)(((byte)(75)))), ((int)(((byte)(194)))));
            this.btnSettingProfile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSettingProfile.FlatAppearance.BorderSize = 0;
            this.btnSettingProfile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettingProfile.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSettingProfile.ForeColor = System.Drawing.Color.White;
            this.btnSettingProfile.Location = new System.Drawing.Point(198, 87);
            this.btnSettingProfile.Name = "btnSettingProfile";
            this.btnSettingProfile.Size = new System.Drawing.Size(85, 74);
            this.btnSettingProfile.TabIndex = 0;
            this.btnSettingProfile.Text = "پروفایل";
            this.btnSettingProfile.UseVisualStyleBackColor = false;
            this.btnSettingProfile.Click += new System.EventHandler(this.btnSettingProfile_Click);
            // 
            // btnSettingContent
            // 
            this.btnSettingContent.AccessibleName = "mainItembutton";
            this.btnSettingContent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(35)))), ((int)(((byte)(101)))));
            this.btnSettingContent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSettingContent.FlatAppearance.BorderSize = 0;
            this.btnSettingContent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettingContent.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSettingContent.ForeColor = System.Drawing.Color.White;
            this.btnSettingContent.Location = new System.Drawing.Point(198, 7);
            this.btnSettingContent.Name = "btnSettingContent";
            this.btnSettingContent.Size = new System.Drawing.Size(85, 74);
            this.btnSettingContent.TabIndex = 0;
            this.btnSettingContent.Text = "محتوای آموزشی";
            this.btnSettingContent.UseVisualStyleBackColor = false;
            this.btnSettingContent.Click += new System.EventHandler(this.btnSettingContent_Click);
            // 
            // pnlTeacher
            // 
            this.pnlTeacher.BackColor = System.Drawing.Color.Transparent;
            this.pnlTeacher.Controls.Add(this.button41);
            this.pnlTeacher.Controls.Add(this.btnTeacherHelp);
            this.pnlTeacher.Controls.Add(this.btnTeacherContentIntroduce);
            this.pnlTeacher.Controls.Add(this.btnTeacherExamResult);
            this.pnlTeacher.Controls.Add(this.btnTeacherCreateClass);
            this.pnlTeacher.Controls.Add(this.btnTeacherConnectToStudent);
            this.pnlTeacher.Controls.Add(this.btnTeacherCreateExam);
            this.pnlTeacher.Controls.Add(this.btnTeacherChatroom);
            this.pnlTeacher.Location = new System.Drawing.Point(821, 485);
            this.pnlTeacher.Name = "pnlTeacher";
            this.pnlTeacher.Size = new System.Drawing.Size(385, 338);
            this.pnlTeacher.TabIndex = 0;
            this.pnlTeacher.Visible = false;
            // 
            // button41
            // 
            this.button41.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(43)))), ((int)(((byte)(34)))));
            this.button41.FlatAppearance.BorderSize = 0;
            this.button41.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button41.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button41.ForeColor = System.Drawing.Color.White;
            this.button41.Location = new System.Drawing.Point(14, 167);
            this.button41.Name = "button41";
            this.button41.Size = new System.Drawing.Size(85, 74);
            this.button41.TabIndex = 0;
            this.button41.UseVisualStyleBackColor = false;
            // 
            // btnTeacherHelp
            // 
            this.btnTeacherHelp.AccessibleName = "mainItembutton";
            this.btnTeacherHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(43)))), ((int)(((byte)(34)))));
            this.btnTeacherHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTeacherHelp.FlatAppearance.BorderSize = 0;
            this.btnTeacherHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeacherHelp.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTeacherHelp.ForeColor = System.Drawing.Color.White;
            this.btnTeacherHelp.Location = new System.Drawing.Point(198, 248);
            this.btnTeacherHelp.Name = "btnTeacherHelp";
            this.btnTeacherHelp.Size = new System.Drawing.Size(85, 74);
            this.btnTeacherHelp.TabIndex = 0;
            this.btnTeacherHelp.Text = "راهنما";
            this.btnTeacherHelp.UseVisualStyleBackColor = false;
            this.btnTeacherHelp.Click += new System.EventHandler(this.btnTeacherHelp_Click);
            // 
            // btnTeacherContentIntroduce
            // 
            this.btnTeacherContentIntroduce.AccessibleName = "mainItembutton";
            this.btnTeacherContentIntroduce.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(44)))), ((int)(((byte)(36)))));
            this.btnTeacherContentIntroduce.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTeacherContentIntroduce.FlatAppearance.BorderSize = 0;
            this.btnTeacherContentIntroduce.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeacherContentIntroduce.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTeacherContentIntroduce.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(155)))), ((int)(((byte)(58)))));
            this.btnTeacherContentIntroduce.Location = new System.Drawing.Point(106, 167);
            this.btnTeacherContentIntroduce.Name = "btnTeacherContentIntroduce";
            this.btnTeacherContentIntroduce.Size = new System.Drawing.Size(85, 74);
            this.btnTeacherContentIntroduce.TabIndex = 0;
            this.btnTeacherContentIntroduce.Text = "معرفی محتوای مفید";
            this.btnTeacherContentIntroduce.UseVisualStyleBackColor = false;
            this.btnTeacherContentIntroduce.Click += new System.EventHandler(this.btnTeacherContentIntroduce_Click);
            // 
            // btnTeacherExamResult
            // 
            this.btnTeacherExamResult.AccessibleName = "mainItembutton";
            this.btnTeacherExamResult.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(57)))), ((int)(((byte)(45)))));
            this.btnTeacherExamResult.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTeacherExamResult.FlatAppearance.BorderSize = 0;
            this.btnTeacherExamResult.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeacherExamResult.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTeacherExamResult.ForeColor = System.Drawing.Color.White;
            this.btnTeacherExamResult.Location = new System.Drawing.Point(198, 167);
            this.btnTeacherExamResult.Name = "btnTeacherExamResult";
            this.btnTeacherExamResult.Size = new System.Drawing.Size(85, 74);
            this.btnTeacherExamResult.TabIndex = 0;
            this.btnTeacherExamResult.Text = "نتایج آزمون";
            this.btnTeacherExamResult.UseVisualStyleBackColor = false;
            this.btnTeacherExamResult.Click += new System.EventHandler(this.btnTeacherExamResult_Click);
            // 
            // btnTeacherCreateClass
            // 
            this.btnTeacherCreateClass.AccessibleName = "mainItembutton";
            this.btnTeacherCreateClass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(43)))), ((int)(((byte)(34)))));
            this.btnTeacherCreateClass.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTeacherCreateClass.FlatAppearance.BorderSize = 0;
            this.btnTeacherCreateClass.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeacherCreateClass.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTeacherCreateClass.ForeColor = System.Drawing.Color.White;
            this.btnTeacherCreateClass.Location = new System.Drawing.Point(289, 87);
            this.btnTeacherCreateClass.Name = "btnTeacherCreateClass";
            this.btnTeacherCreateClass.Size = new System.Drawing.Size(85, 74);
            this.btnTeacherCreateClass.TabIndex = 0;
            this.btnTeacherCreateClass.Text = "تشکیل کلاس";
            this.btnTeacherCreateClass.UseVisualStyleBackColor = false;
            this.btnTeacherCreateClass.Click += new System.EventHandler(this.btnTeacherCreateClass_Click);
            // 
            // btnTeacherConnectToStudent
            // 
            this.btnTeacherConnectToStudent.AccessibleName = "mainItembutton";
            this.btnTeacherConnectToStudent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(57)))), ((int)(((byte)(45)))));
            this.btnTeacherConnectToStudent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTeacherConnectToStudent.FlatAppearance.BorderSize = 0;
            this.btnTeacherConnectToStudent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeacherConnectToStudent.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTeacherConnectToStudent.ForeColor = System.Drawing.SystemColors.Window;
            this.btnTeacherConnectToStudent.Location = new System.Drawing.Point(106, 87);
            this.btnTeacherConnectToStudent.Name = "btnTeacherConnectToStudent";
            this.btnTeacherConnectToStudent.Size = new System.Drawing.Size(85, 74);
            this.btnTeacherConnectToStudent.TabIndex = 0;
            this.btnTeacherConnectToStudent.Text = "ارتباط با دانش آموز";
            this.btnTeacherConnectToStudent.UseVisualStyleBackColor = false;
            this.btnTeacherConnectToStudent.Click += new System.EventHandler(this.btnTeacherConnectToStudent_Click);
            // 
            // btnTeacherCreateExam
            // 
            this.btnTeacherCreateExam.AccessibleName = "mainItembutton";
            this.btnTeacherCreateExam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(44)))), ((int)(((byte)(36)))));
            this.btnTeacherCreateExam.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTeacherCreateExam.FlatAppearance.BorderSize = 0;
            this.btnTeacherCreateExam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeacherCreateExam.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTeacherCreateExam.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(155)))), ((int)(((byte)(58)))));
            this.btnTeacherCreateExam.Location = new System.Drawing.Point(198, 87);
            this.btnTeacherCreateExam.Name = "btnTeacherCreateExam";
            this.btnTeacherCreateExam.Size = new System.Drawing.Size(85, 74);
            this.btnTeacherCreateExam.TabIndex = 0;
            this.btnTeacherCreateExam.Text = "ساخت آزمون";
            this.btnTeacherCreateExam.UseVisualStyleBackColor = false;
            this.btnTeacherCreateExam.Click += new System.EventHandler(this.btnTeacherCreateExam_Click);
            // 
            // btnTeacherChatroom
            // 
            this.btnTeacherChatroom.AccessibleName = "mainItembutton";
            this.btnTeacherChatroom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(79)))), ((int)(((byte)(43)))), ((int)(((byte)(34)))));
            this.btnTeacherChatroom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTeacherChatroom.FlatAppearance.BorderSize = 0;
            this.btnTeacherChatroom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTeacherChatroom.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTeacherChatroom.ForeColor = System.Drawing.Color.White;
            this.btnTeacherChatroom.Location = new System.Drawing.Point(198, 7);
            this.btnTeacherChatroom.Name = "btnTeacherChatroom";
            this.btnTeacherChatroom.Size = new System.Drawing.Size(85, 74);
            this.btnTeacherChatroom.TabIndex = 0;
            this.btnTeacherChatroom.Text = "اتاق گفتگو";
            this.btnTeacherChatroom.UseVisualStyleBackColor = false;
            this.btnTeacherChatroom.Click += new System.EventHandler(this.btnTeacherChatroom_Click);
            // 
            // pnlEmkanat
            // 
            this.pnlEmkanat.BackColor = System.Drawing.Color.Transparent;
            this.pnlEmkanat.Controls.Add(this.button33);
            this.pnlEmkanat.Controls.Add(this.emkanatHelp);
            this.pnlEmkanat.Controls.Add(this.emkanatNewsletter);
            this.pnlEmkanat.Controls.Add(this.emkanatChatroom);
            this.pnlEmkanat.Controls.Add(this.emkanatBadanestan);
            this.pnlEmkanat.Controls.Add(this.emkanatRiyazi);
            this.pnlEmkanat.Controls.Add(this.button39);
            this.pnlEmkanat.Controls.Add(this.emkanatMoama);
            this.pnlEmkanat.Location = new System.Drawing.Point(17, 359);
            this.pnlEmkanat.Name = "pnlEmkanat";
            this.pnlEmkanat.Size = new System.Drawing.Size(385, 338);
            this.pnlEmkanat.TabIndex = 0;
            this.pnlEmkanat.Visible = false;
            // 
            // button33
            // 
            this.button33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(34)))), ((int)(((byte)(79)))));
            this.button33.FlatAppearance.BorderSize = 0;
            this.button33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button33.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button33.ForeColor = System.Drawing.Color.White;
            this.button33.Location = new System.Drawing.Point(14, 167);
            this.button33.Name = "button33";
            this.button33.Size = new System.Drawing.Size(85, 74);
            this.button33.TabIndex = 0;
            this.button33.UseVisualStyleBackColor = false;
            // 
            // emkanatHelp
            // 
            this.emkanatHelp.AccessibleName = "mainItembutton";
            this.emkanatHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(51)))), ((int)(((byte)(119)))));
            this.emkanatHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.emkanatHelp.FlatAppearance.BorderSize = 0;
            this.emkanatHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.emkanatHelp.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emkanatHelp.ForeColor = System.Drawing.Color.White;
            this.emkanatHelp.Location = new System.Drawing.Point(198, 248);
            this.emkanatHelp.Name = "emkanatHelp";
            this.emkanatHelp.Size = new System.Drawing.Size(85, 74);
            this.emkanatHelp.TabIndex = 0;
            this.emkanatHelp.Text = "راهنما";
            this.emkanatHelp.UseVisualStyleBackColor = false;
            this.emkanatHelp.Click += new System.EventHandler(this.emkanatHelp_Click);
            // 
            // emkanatNewsletter
            // 
            this.emkanatNewsletter.AccessibleName = "mainItembutton";
            this.emkanatNewsletter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(34)))), ((int)(((byte)(79)))));
            this.emkanatNewsletter.Cursor = System.Windows.Forms.Cursors.Hand;
            this.emkanatNewsletter.FlatAppearance.BorderSize = 0;
            this.emkanatNewsletter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.emkanatNewsletter.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emkanatNewsletter.ForeColor = System.Drawing.Color.White;
            this.emkanatNewsletter.Location = new System.Drawing.Point(106, 167);
            this.emkanatNewsletter.Name = "emkanatNewsletter";
            this.emkanatNewsletter.Size = new System.Drawing.Size(85, 74);
            this.emkanatNewsletter.TabIndex = 0;
            this.emkanatNewsletter.Text = "خبرنامه";
            this.emkanatNewsletter.UseVisualStyleBackColor = false;
            this.emkanatNewsletter.Click += new System.EventHandler(this.emkanatNewsletter_Click);
            // 
            // emkanatChatroom
            // 
            this.emkanatChatroom.AccessibleName = "mainItembutton";
            this.emkanatChatroom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(68)))), ((int)(((byte)(157)))));
            this.emkanatChatroom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.emkanatChatroom.FlatAppearance.BorderSize = 0;
            this.emkanatChatroom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.emkanatChatroom.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emkanatChatroom.ForeColor = System.Drawing.Color.White;
            this.emkanatChatroom.Location = new System.Drawing.Point(198, 167);
            this.emkanatChatroom.Name = "emkanatChatroom";
            this.emkanatChatroom.Size = new System.Drawing.Size(85, 74);
            this.emkanatChatroom.TabIndex = 0;
            this.emkanatChatroom.Text = "اتاق گفتگو";
            this.emkanatChatroom.UseVisualStyleBackColor = false;
            this.emkanatChatroom.Click += new System.EventHandler(this.emkanatChatroom_Click);
            // 
            // emkanatBadanestan
            // 
            this.emkanatBadanestan.AccessibleName = "mainItembutton";
            this.emkanatBadanestan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(34)))), ((int)(((byte)(79)))));
            this.emkanatBadanestan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.emkanatBadanestan.FlatAppearance.BorderSize = 0;
            this.emkanatBadanestan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.emkanatBadanestan.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emkanatBadanestan.ForeColor = System.Drawing.Color.White;
            this.emkanatBadanestan.Location = new System.Drawing.Point(289, 87);
            this.emkanatBadanestan.Name = "emkanatBadanestan";
            this.emkanatBadanestan.Size = new System.Drawing.Size(85, 74);
            this.emkanatBadanestan.TabIndex = 0;
            this.emkanatBadanestan.UseVisualStyleBackColor = false;
            this.emkanatBadanestan.Click += new System.EventHandler(this.emkanatBadanestan_Click);
            // 
            // emkanatRiyazi
            // 
            this.emkanatRiyazi.AccessibleName = "mainItembutton";
            this.emkanatRiyazi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(68)))), ((int)(((byte)(157)))));
            this.emkanatRiyazi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.emkanatRiyazi.FlatAppearance.BorderSize = 0;
            this.emkanatRiyazi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.emkanatRiyazi.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emkanatRiyazi.ForeColor = System.Drawing.SystemColors.Window;
            this.emkanatRiyazi.Location = new System.Drawing.Point(106, 87);
            this.emkanatRiyazi.Name = "emkanatRiyazi";
            this.emkanatRiyazi.Size = new System.Drawing.Size(85, 74);
            this.emkanatRiyazi.TabIndex = 0;
            this.emkanatRiyazi.Text = "شگفتیهای ریاضی";
            this.emkanatRiyazi.UseVisualStyleBackColor = false;
            this.emkanatRiyazi.Click += new System.EventHandler(this.emkanatRiyazi_Click);
            // 
            // button39
            // 
            this.button39.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(111)))), ((int)(((byte)(51)))), ((int)(((byte)(119)))));
            this.button39.FlatAppearance.BorderSize = 0;
            this.button39.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button39.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button39.ForeColor = System.Drawing.Color.White;
            this.button39.Location = new System.Drawing.Point(198, 87);
            this.button39.Name = "button39";
            this.button39.Size = new System.Drawing.Size(85, 74);
            this.button39.TabIndex = 0;
            this.button39.UseVisualStyleBackColor = false;
            // 
            // emkanatMoama
            // 
            this.emkanatMoama.AccessibleName = "mainItembutton";
            this.emkanatMoama.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(34)))), ((int)(((byte)(79)))));
            this.emkanatMoama.Cursor = System.Windows.Forms.Cursors.Hand;
            this.emkanatMoama.FlatAppearance.BorderSize = 0;
            this.emkanatMoama.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.emkanatMoama.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emkanatMoama.ForeColor = System.Drawing.Color.White;
            this.emkanatMoama.Location = new System.Drawing.Point(198, 7);
            this.emkanatMoama.Name = "emkanatMoama";
            this.emkanatMoama.Size = new System.Drawing.Size(85, 74);
            this.emkanatMoama.TabIndex = 0;
            this.emkanatMoama.Text = "معما";
            this.emkanatMoama.UseVisualStyleBackColor = false;
            this.emkanatMoama.Click += new System.EventHandler(this.emkanatMoama_Click);
            // 
            // pnlOnlineExam
            // 
            this.pnlOnlineExam.BackColor = System.Drawing.Color.Transparent;
            this.pnlOnlineExam.Controls.Add(this.btnOnlineExamHelp);
            this.pnlOnlineExam.Controls.Add(this.btnOnlineExamClassExam);
            this.pnlOnlineExam.Controls.Add(this.btnOnlineExamDoneExams);
            this.pnlOnlineExam.Controls.Add(this.btnOnlineExamExamResult);
            this.pnlOnlineExam.Controls.Add(this.btnOnlineExamLeague);
            this.pnlOnlineExam.Controls.Add(this.btnOnlineExamExamPlan);
            this.pnlOnlineExam.Controls.Add(this.btnOnlineExamListOfTopStudent);
            this.pnlOnlineExam.Controls.Add(this.btnOnlineExamExam);
            this.pnlOnlineExam.Location = new System.Drawing.Point(6, 469);
            this.pnlOnlineExam.Name = "pnlOnlineExam";
            this.pnlOnlineExam.Size = new System.Drawing.Size(385, 338);
            this.pnlOnlineExam.TabIndex = 0;
            this.pnlOnlineExam.Visible = false;
            // 
            // btnOnlineExamHelp
            // 
            this.btnOnlineExamHelp.AccessibleName = "mainItembutton";
            this.btnOnlineExamHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(80)))), ((int)(((byte)(105)))));
            this.btnOnlineExamHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOnlineExamHelp.FlatAppearance.BorderSize = 0;
            this.btnOnlineExamHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOnlineExamHelp.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOnlineExamHelp.ForeColor = System.Drawing.Color.White;
            this.btnOnlineExamHelp.Location = new System.Drawing.Point(14, 167);
            this.btnOnlineExamHelp.Name = "btnOnlineExamHelp";
            this.btnOnlineExamHelp.Size = new System.Drawing.Size(85, 74);
            this.btnOnlineExamHelp.TabIndex = 0;
            this.btnOnlineExamHelp.Text = "راهنما";
            this.btnOnlineExamHelp.UseVisualStyleBackColor = false;
            this.btnOnlineExamHelp.Click += new System.EventHandler(this.btnOnlineExamHelp_Click);
            // 
            // btnOnlineExamClassExam
            // 
            this.btnOnlineExamClassExam.AccessibleName = "mainItembutton";
            this.btnOnlineExamClassExam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(204)))));
            this.btnOnlineExamClassExam.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOnlineExamClassExam.FlatAppearance.BorderSize = 0;
            this.btnOnlineExamClassExam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOnlineExamClassExam.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOnlineExamClassExam.ForeColor = System.Drawing.Color.White;
            this.btnOnlineExamClassExam.Location = new System.Drawing.Point(198, 248);
            this.btnOnlineExamClassExam.Name = "btnOnlineExamClassExam";
            this.btnOnlineExamClassExam.Size = new System.Drawing.Size(85, 74);
            this.btnOnlineExamClassExam.TabIndex = 0;
            this.btnOnlineExamClassExam.Text = "آزمون کلاسی";
            this.btnOnlineExamClassExam.UseVisualStyleBackColor = false;
            this.btnOnlineExamClassExam.Click += new System.EventHandler(this.btnOnlineExamClassExam_Click);
            // 
            // btnOnlineExamDoneExams
            // 
            this.btnOnlineExamDoneExams.AccessibleName = "mainItembutton";
            this.btnOnlineExamDoneExams.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(120)))), ((int)(((byte)(158)))));
            this.btnOnlineExamDoneExams.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOnlineExamDoneExams.FlatAppearance.BorderSize = 0;
            this.btnOnlineExamDoneExams.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOnlineExamDoneExams.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOnlineExamDoneExams.ForeColor = System.Drawing.Color.White;
            this.btnOnlineExamDoneExams.Location = new System.Drawing.Point(106, 167);
            this.btnOnlineExamDoneExams.Name = "btnOnlineExamDoneExams";
            this.btnOnlineExamDoneExams.Size = new System.Drawing.Size(85, 74);
            this.btnOnlineExamDoneExams.TabIndex = 0;
            this.btnOnlineExamDoneExams.Text = "آزمون های انجام شده";
            this.btnOnlineExamDoneExams.UseVisualStyleBackColor = false;
            this.btnOnlineExamDoneExams.Click += new System.EventHandler(this.btnOnlineExamDoneExams_Click);
            // 
            // btnOnlineExamExamResult
            // 
            this.btnOnlineExamExamResult.AccessibleName = "mainItembutton";
            this.btnOnlineExamExamResult.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(80)))), ((int)(((byte)(105)))));
            this.btnOnlineExamExamResult.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOnlineExamExamResult.FlatAppearance.BorderSize = 0;
            this.btnOnlineExamExamResult.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOnlineExamExamResult.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOnlineExamExamResult.ForeColor = System.Drawing.Color.White;
            this.btnOnlineExamExamResult.Location = new System.Drawing.Point(198, 167);
            this.btnOnlineExamExamResult.Name = "btnOnlineExamExamResult";
            this.btnOnlineExamExamResult.Size = new System.Drawing.Size(85, 74);
            this.btnOnlineExamExamResult.TabIndex = 0;
            this.btnOnlineExamExamResult.Text = "نتایج آزمون کلاسی";
            this.btnOnlineExamExamResult.UseVisualStyleBackColor = false;
            this.btnOnlineExamExamResult.Click += new System.EventHandler(this.btnOnlineExamExamResult_Click);
            // 
            // btnOnlineExamLeague
            // 
            this.btnOnlineExamLeague.AccessibleName = "mainItembutton";
            this.btnOnlineExamLeague.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(153)))), ((int)(((byte)(204)))));
            this.btnOnlineExamLeague.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOnlineExamLeague.FlatAppearance.BorderSize = 0;
            this.btnOnlineExamLeague.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOnlineExamLeague.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOnlineExamLeague.ForeColor = System.Drawing.Color.White;
            this.btnOnlineExamLeague.Location = new System.Drawing.Point(289, 87);
            this.btnOnlineExamLeague.Name = "btnOnlineExamLeague";
            this.btnOnlineExamLeague.Size = new System.Drawing.Size(85, 74);
            this.btnOnlineExamLeague.TabIndex = 0;
            this.btnOnlineExamLeague.Text = "لیگ";
            this.btnOnlineExamLeague.UseVisualStyleBackColor = false;
            this.btnOnlineExamLeague.Click += new System.EventHandler(this.btnOnlineExamLeague_Click);
            // 
            // btnOnlineExamExamPlan
            // 
            this.btnOnlineExamExamPlan.AccessibleName = "mainItembutton";
            this.btnOnlineExamExamPlan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(142)))), ((int)(((byte)(188)))));
            this.btnOnlineExamExamPlan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOnlineExamExamPlan.FlatAppearance.BorderSize = 0;
            this.btnOnlineExamExamPlan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOnlineExamExamPlan.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOnlineExamExamPlan.ForeColor = System.Drawing.SystemColors.Window;
            this.btnOnlineExamExamPlan.Location = new System.Drawing.Point(106, 87);
            this.btnOnlineExamExamPlan.Name = "btnOnlineExamExamPlan";
            this.btnOnlineExamExamPlan.Size = new System.Drawing.Size(85, 74);
            this.btnOnlineExamExamPlan.TabIndex = 0;
            this.btnOnlineExamExamPlan.Text = "برنامه های آزمون";
            this.btnOnlineExamExamPlan.UseVisualStyleBackColor = false;
            this.btnOnlineExamExamPlan.Click += new System.EventHandler(this.btnOnlineExamExamPlan_Click);
            // 
            // btnOnlineExamListOfTopStudent
            // 
            this.btnOnlineExamListOfTopStudent.AccessibleName = "mainItembutton";
            this.btnOnlineExamListOfTopStudent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(39)))), ((int)(((byte)(120)))), ((int)(((byte)(158)))));
            this.btnOnlineExamListOfTopStudent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOnlineExamListOfTopStudent.FlatAppearance.BorderSize = 0;
            this.btnOnlineExamListOfTopStudent.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOnlineExamListOfTopStudent.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOnlineExamListOfTopStudent.ForeColor = System.Drawing.Color.White;
            this.btnOnlineExamListOfTopStudent.Location = new System.Drawing.Point(198, 87);
            this.btnOnlineExamListOfTopStudent.Name = "btnOnlineExamListOfTopStudent";
            this.btnOnlineExamListOfTopStudent.Size = new System.Drawing.Size(85, 74);
            this.btnOnlineExamListOfTopStudent.TabIndex = 0;
            this.btnOnlineExamListOfTopStudent.Text = "معرفی نفرات برتر";
            this.btnOnlineExamListOfTopStudent.UseVisualStyleBackColor = false;
            this.btnOnlineExamListOfTopStudent.Click += new System.EventHandler(this.btnOnlineExamListOfTopStudent_Click);
            // 
            // btnOnlineExamExam
            // 
            this.btnOnlineExamExam.AccessibleName = "mainItembutton";
            this.btnOnlineExamExam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(80)))), ((int)(((byte)(105)))));
            this.btnOnlineExamExam.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOnlineExamExam.FlatAppearance.BorderSize = 0;
            this.btnOnlineExamExam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOnlineExamExam.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOnlineExamExam.ForeColor = System.Drawing.Color.White;
            this.btnOnlineExamExam.Location = new System.Drawing.Point(198, 7);
            this.btnOnlineExamExam.Name = "btnOnlineExamExam";
            this.btnOnlineExamExam.Size = new System.Drawing.Size(85, 74);
            this.btnOnlineExamExam.TabIndex = 0;
            this.btnOnlineExamExam.Text = "آزمون Online";
            this.btnOnlineExamExam.UseVisualStyleBackColor = false;
            this.btnOnlineExamExam.Click += new System.EventHandler(this.btnOnlineExamExam_Click);
            // 
            // pnlOfflineExam
            // 
            this.pnlOfflineExam.BackColor = System.Drawing.Color.Transparent;
            this.pnlOfflineExam.Controls.Add(this.button17);
            this.pnlOfflineExam.Controls.Add(this.offlineExamHelp);
            this.pnlOfflineExam.Controls.Add(this.offlineExamReport);
            this.pnlOfflineExam.Controls.Add(this.button20);
            this.pnlOfflineExam.Controls.Add(this.offlineExamNewExam);
            this.pnlOfflineExam.Controls.Add(this.button22);
            this.pnlOfflineExam.Controls.Add(this.button23);
            this.pnlOfflineExam.Controls.Add(this.button24);
            this.pnlOfflineExam.Location = new System.Drawing.Point(430, 435);
            this.pnlOfflineExam.Name = "pnlOfflineExam";
            this.pnlOfflineExam.Size = new System.Drawing.Size(385, 338);
            this.pnlOfflineExam.TabIndex = 0;
            this.pnlOfflineExam.Visible = false;
            // 
            // button17
            // 
            this.button17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(36)))), ((int)(((byte)(82)))));
            this.button17.FlatAppearance.BorderSize = 0;
            this.button17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button17.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(135)))), ((int)(((byte)(119)))));
            this.button17.Location = new System.Drawing.Point(14, 167);
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(85, 74);
            this.button17.TabIndex = 0;
            this.button17.UseVisualStyleBackColor = false;
            // 
            // offlineExamHelp
            // 
            this.offlineExamHelp.AccessibleName = "mainItembutton";
            this.offlineExamHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(96)))), ((int)(((byte)(137)))), ((int)(((byte)(210)))));
            this.offlineExamHelp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.offlineExamHelp.FlatAppearance.BorderSize = 0;
            this.offlineExamHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.offlineExamHelp.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.offlineExamHelp.ForeColor = System.Drawing.Color.White;
            this.offlineExamHelp.Location = new System.Drawing.Point(198, 248);
            this.offlineExamHelp.Name = "offlineExamHelp";
            this.offlineExamHelp.Size = new System.Drawing.Size(85, 74);
            this.offlineExamHelp.TabIndex = 0;
            this.offlineExamHelp.Text = "راهنما";
            this.offlineExamHelp.UseVisualStyleBackColor = false;
            this.offlineExamHelp.Click += new System.EventHandler(this.offlineExamHelp_Click);
            // 
            // offlineExamReport
            // 
            this.offlineExamReport.AccessibleName = "mainItembutton";
            this.offlineExamReport.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(80)))), ((int)(((byte)(137)))));
            this.offlineExamReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.offlineExamReport.FlatAppearance.BorderSize = 0;
            this.offlineExamReport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.offlineExamReport.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.offlineExamReport.ForeColor = System.Drawing.Color.White;
            this.offlineExamReport.Location = new System.Drawing.Point(106, 167);
            this.offlineExamReport.Name = "offlineExamReport";
            this.offlineExamReport.Size = new System.Drawing.Size(85, 74);
            this.offlineExamReport.TabIndex = 0;
            this.offlineExamReport.Text = "گزارش گیری";
            this.offlineExamReport.UseVisualStyleBackColor = false;
            this.offlineExamReport.Click += new System.EventHandler(this.offlineExamReport_Click);
            // 
            // button20
            // 
            this.button20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(80)))), ((int)(((byte)(137)))));
            this.button20.FlatAppearance.BorderSize = 0;
            this.button20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button20.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button20.ForeColor = System.Drawing.Color.White;
            this.button20.Location = new System.Drawing.Point(198, 167);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(85, 74);
            this.button20.TabIndex = 0;
            this.button20.UseVisualStyleBackColor = false;
            // 
            // offlineExamNewExam
            // 
            this.offlineExamNewExam.AccessibleName = "mainItembutton";
            this.offlineExamNewExam.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(46)))), ((int)(((byte)(80)))), ((int)(((byte)(137)))));
            this.offlineExamNewExam.Cursor = System.Windows.Forms.Cursors.Hand;
            this.offlineExamNewExam.FlatAppearance.BorderSize = 0;
            this.offlineExamNewExam.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.offlineExamNewExam.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.offlineExamNewExam.ForeColor = System.Drawing.Color.White;
            this.offlineExamNewExam.Location = new System.Drawing.Point(289, 87);
            this.offlineExamNewExam.Name = "offlineExamNewExam";
            this.offlineExamNewExam.Size = new System.Drawing.Size(85, 74);
            this.offlineExamNewExam.TabIndex = 0;
            this.offlineExamNewExam.Text = "آزمون ساز";
            this.offlineExamNewExam.UseVisualStyleBackColor = false;
            this.offlineExamNewExam.Click += new System.EventHandler(this.offlineExamNewExam_Click);
            // 
            // button22
            // 
            this.button22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(207)))), ((int)(((byte)(234)))));
            this.button22.FlatAppearance.BorderSize = 0;
            this.button22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button22.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button22.ForeColor = System.Drawing.Color.White;
            this.button22.Location = new System.Drawing.Point(106, 87);
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(85, 74);
            this.button22.TabIndex = 0;
            this.button22.UseVisualStyleBackColor = false;
            // 
            // button23
            // 
            this.button23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(36)))), ((int)(((byte)(82)))));
            this.button23.FlatAppearance.BorderSize = 0;
            this.button23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button23.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(255)))), ((int)(((byte)(246)))));
            this.button23.Location = new System.Drawing.Point(198, 87);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(85, 74);
            this.button23.TabIndex = 0;
            this.button23.UseVisualStyleBackColor = false;
            // 
            // button24
            // 
            this.button24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(27)))), ((int)(((byte)(36)))), ((int)(((byte)(82)))));
            this.button24.FlatAppearance.BorderSize = 0;
            this.button24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button24.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button24.ForeColor = System.Drawing.Color.White;
            this.button24.Location = new System.Drawing.Point(198, 7);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(85, 74);
            this.button24.TabIndex = 0;
            this.button24.UseVisualStyleBackColor = false;
            // 
            // pnlFlashCardItems
            // 
            this.pnlFlashCardItems.BackColor = System.Drawing.Color.Transparent;
            this.pnlFlashCardItems.Controls.Add(this.button9);
            this.pnlFlashCardItems.Controls.Add(this.button10);
            this.pnlFlashCardItems.Controls.Add(this.btnFlashCardHadiyeha);
            this.pnlFlashCardItems.Controls.Add(this.btnFlashCardArabi);
            this.pnlFlashCardItems.Controls.Add(this.btnFlashCardFarsi);
            this.pnlFlashCardItems.Controls.Add(this.btnFlashCardEjtemaei);
            this.pnlFlashCardItems.Controls.Add(this.btnFlashCardOloom);
            this.pnlFlashCardItems.Controls.Add(this.btnFlashCardZaban);
            this.pnlFlashCardItems.Location = new System.Drawing.Point(427, 116);
            this.pnlFlashCardItems.Name = "pnlFlashCardItems";
            this.pnlFlashCardItems.Size = new System.Drawing.Size(385, 338);
            this.pnlFlashCardItems.TabIndex = 0;
            this.pnlFlashCardItems.Visible = false;
            // 
            // button9
            // 
            this.button9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(216)))), ((int)(((byte)(173)))));
            this.button9.FlatAppearance.BorderSize = 0;
            this.button9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button9.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(135)))), ((int)(((byte)(119)))));
            this.button9.Location = new System.Drawing.Point(14, 167);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(85, 74);
            this.button9.TabIndex = 0;
            this.button9.UseVisualStyleBackColor = false;
            // 
            // button10
            // 
            this.button10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(87)))), ((int)(((byte)(61)))));
            this.button10.FlatAppearance.BorderSize = 0;
            this.button10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button10.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button10.ForeColor = System.Drawing.Color.White;
            this.button10.Location = new System.Drawing.Point(198, 248);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(85, 74);
            this.button10.TabIndex = 0;
            this.button10.UseVisualStyleBackColor = false;
            // 
            // btnFlashCardHadiyeha
            // 
            this.btnFlashCardHadiyeha.AccessibleDescription = "payamha";
            this.btnFlashCardHadiyeha.AccessibleName = "mainItembutton";
            this.btnFlashCardHadiyeha.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(87)))), ((int)(((byte)(61)))));
            this.btnFlashCardHadiyeha.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFlashCardHadiyeha.FlatAppearance.BorderSize = 0;
            this.btnFlashCardHadiyeha.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFlashCardHadiyeha.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFlashCardHadiyeha.ForeColor = System.Drawing.Color.White;
            this.btnFlashCardHadiyeha.Location = new System.Drawing.Point(106, 167);
            this.btnFlashCardHadiyeha.Name = "btnFlashCardHadiyeha";
            this.btnFlashCardHadiyeha.Size = new System.Drawing.Size(85, 74);
            this.btnFlashCardHadiyeha.TabIndex = 0;
            this.btnFlashCardHadiyeha.Text = "پیامهای آسمان";
            this.btnFlashCardHadiyeha.UseVisualStyleBackColor = false;
            this.btnFlashCardHadiyeha.Click += new System.EventHandler(this.flashCardButton_Click);
            // 
            // btnFlashCardArabi
            // 
            this.btnFlashCardArabi.AccessibleDescription = "arabi";
            this.btnFlashCardArabi.AccessibleName = "mainItembutton";
            this.btnFlashCardArabi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(143)))), ((int)(((byte)(100)))));
            this.btnFlashCardArabi.FlatAppearance.BorderSize = 0;
            this.btnFlashCardArabi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFlashCardArabi.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnFlashCardArabi.ForeColor = System.Drawing.Color.White;
            this.btnFlashCardArabi.Location = new System.Drawing.Point(198, 167);
            this.btnFlashCardArabi.Name = "btnFlashCardArabi";
            this.btnFlashCardArabi.Size = new System.Drawing.Size(85, 74);
            this.btnFlashCardArabi.TabIndex = 0;
            this.btnFlashCardArabi.Text = "عربی";
            this.btnFlashCardArabi.UseVisualStyleBackColor = false;
            this.btnFlashCardArabi.Click += new System.EventHandler(this.flashCardButton_Click);
            // 
            // btnFlashCardFarsi
            // 
            this.btnFlashCardFarsi.AccessibleDescription = "farsi";
            this.btnFlashCardFarsi.AccessibleName = "mainItembutton";
            this.btnFlashCardFarsi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(182)))), ((int)(((byte)(126)))));
            this.btnFlashCardFarsi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFlashCardFarsi.FlatAppearance.BorderSize = 0;
            this.btnFlashCardFarsi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFlashCardFarsi.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFlashCardFarsi.ForeColor = System.Drawing.Color.White;
            this.btnFlashCardFarsi.Location = new System.Drawing.Point(289, 87);
            this.btnFlashCardFarsi.Name = "btnFlashCardFarsi";
            this.btnFlashCardFarsi.Size = new System.Drawing.Size(85, 74);
            this.btnFlashCardFarsi.TabIndex = 0;
            this.btnFlashCardFarsi.Text = "فارسی";
            this.btnFlashCardFarsi.UseVisualStyleBackColor = false;
            this.btnFlashCardFarsi.Click += new System.EventHandler(this.flashCardButton_Click);
            // 
            // btnFlashCardEjtemaei
            // 
            this.btnFlashCardEjtemaei.AccessibleDescription = "ejtemaei";
            this.btnFlashCardEjtemaei.AccessibleName = "mainItembutton";
            this.btnFlashCardEjtemaei.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(143)))), ((int)(((byte)(100)))));
            this.btnFlashCardEjtemaei.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFlashCardEjtemaei.FlatAppearance.BorderSize = 0;
            this.btnFlashCardEjtemaei.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFlashCardEjtemaei.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFlashCardEjtemaei.ForeColor = System.Drawing.Color.White;
            this.btnFlashCardEjtemaei.Location = new System.Drawing.Point(106, 87);
            this.btnFlashCardEjtemaei.Name = "btnFlashCardEjtemaei";
            this.btnFlashCardEjtemaei.Size = new System.Drawing.Size(85, 74);
            this.btnFlashCardEjtemaei.TabIndex = 0;
            this.btnFlashCardEjtemaei.Text = "مطالعات اجتماعی";
            this.btnFlashCardEjtemaei.UseVisualStyleBackColor = false;
            this.btnFlashCardEjtemaei.Click += new System.EventHandler(this.flashCardButton_Click);
            // 
            // btnFlashCardOloom
            // 
            this.btnFlashCardOloom.AccessibleDescription = "olom";
            this.btnFlashCardOloom.AccessibleName = "mainItembutton";
            this.btnFlashCardOloom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(143)))), ((int)(((byte)(100)))));
            this.btnFlashCardOloom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnFlashCardOloom.FlatAppearance.BorderSize = 0;
            this.btnFlashCardOloom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFlashCardOloom.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFlashCardOloom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(255)))), ((int)(((byte)(246)))));
            this.btnFlashCardOloom.Location = new System.Drawing.Point(198, 87);
            this.btnFlashCardOloom.Name = "btnFlashCardOloom";
            this.btnFlashCardOloom.Size = new System.Drawing.Size(85, 74);
            this.btnFlashCardOloom.TabIndex = 0;
            this.btnFlashCardOloom.Text = "علوم تجربی";
            this.btnFlashCardOloom.UseVisualStyleBackColor = false;
            this.btnFlashCardOloom.Click += new System.EventHandler(this.flashCardButton_Click);
            // 
            // btnFlashCardZaban
            // 
            this.btnFlashCardZaban.AccessibleDescription = "zaban";
            this.btnFlashCardZaban.AccessibleName = "mainItembutton";
            this.btnFlashCardZaban.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(26)))), ((int)(((byte)(87)))), ((int)(((byte)(61)))));
            this.btnFlashCardZaban.FlatAppearance.BorderSize = 0;
            this.btnFlashCardZaban.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFlashCardZaban.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnFlashCardZaban.ForeColor = System.Drawing.Color.White;
            this.btnFlashCardZaban.Location = new System.Drawing.Point(198, 7);
            this.btnFlashCardZaban.Name = "btnFlashCardZaban";
            this.btnFlashCardZaban.Size = new System.Drawing.Size(85, 74);
            this.btnFlashCardZaban.TabIndex = 0;
            this.btnFlashCardZaban.Text = "انگلیسی";
            this.btnFlashCardZaban.UseVisualStyleBackColor = false;
            this.btnFlashCardZaban.Click += new System.EventHandler(this.flashCardButton_Click);
            // 
            // pnlAmoozeshItems
            // 
            this.pnlAmoozeshItems.BackColor = System.Drawing.Color.Transparent;
            this.pnlAmoozeshItems.Controls.Add(this.btnAmoozeshGhoran);
            this.pnlAmoozeshItems.Controls.Add(this.button8);
            this.pnlAmoozeshItems.Controls.Add(this.btnAmoozeshHadiyeha);
            this.pnlAmoozeshItems.Controls.Add(this.btnAmoozeshKarOfanavari);
            this.pnlAmoozeshItems.Controls.Add(this.btnAmoozeshFarsi);
            this.pnlAmoozeshItems.Controls.Add(this.btnAmoozeshEjtemaei);
            this.pnlAmoozeshItems.Controls.Add(this.btnAmoozeshOloom);
            this.pnlAmoozeshItems.Controls.Add(this.btnAmoozeshRiyazi);
            this.pnlAmoozeshItems.Location = new System.Drawing.Point(31, 17);
            this.pnlAmoozeshItems.Name = "pnlAmoozeshItems";
            this.pnlAmoozeshItems.Size = new System.Drawing.Size(385, 338);
            this.pnlAmoozeshItems.TabIndex = 0;
            this.pnlAmoozeshItems.Visible = false;
            // 
            // btnAmoozeshGhoran
            // 
            this.btnAmoozeshGhoran.AccessibleDescription = "zaban";
            this.btnAmoozeshGhoran.AccessibleName = "mainItembutton";
            this.btnAmoozeshGhoran.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(196)))), ((int)(((byte)(185)))));
            this.btnAmoozeshGhoran.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAmoozeshGhoran.FlatAppearance.BorderSize = 0;
            this.btnAmoozeshGhoran.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAmoozeshGhoran.Font = new System.Drawing.Font("Tahoma", 12F);
            this.btnAmoozeshGhoran.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(135)))), ((int)(((byte)(119)))));
            this.btnAmoozeshGhoran.Location = new System.Drawing.Point(14, 167);
            this.btnAmoozeshGhoran.Name = "btnAmoozeshGhoran";
            this.btnAmoozeshGhoran.Size = new System.Drawing.Size(85, 74);
            this.btnAmoozeshGhoran.TabIndex = 0;
            this.btnAmoozeshGhoran.Text = "انگلیسی";
            this.btnAmoozeshGhoran.UseVisualStyleBackColor = false;
            this.btnAmoozeshGhoran.Click += new System.EventHandler(this.AmoozeshButton_Click);
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(135)))), ((int)(((byte)(119)))));
            this.button8.FlatAppearance.BorderSize = 0;
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button8.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button8.ForeColor = System.Drawing.Color.White;
            this.button8.Location = new System.Drawing.Point(198, 248);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(85, 74);
            this.button8.TabIndex = 0;
            this.button8.Text = "راهنما";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // btnAmoozeshHadiyeha
            // 
            this.btnAmoozeshHadiyeha.AccessibleDescription = "arabi";
            this.btnAmoozeshHadiyeha.AccessibleName = "mainItembutton";
            this.btnAmoozeshHadiyeha.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(107)))), ((int)(((byte)(94)))));
            this.btnAmoozeshHadiyeha.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAmoozeshHadiyeha.FlatAppearance.BorderSize = 0;
            this.btnAmoozeshHadiyeha.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAmoozeshHadiyeha.Font = new System.Drawing.Font("Tahoma", 13F);
            this.btnAmoozeshHadiyeha.ForeColor = System.Drawing.Color.White;
            this.btnAmoozeshHadiyeha.Location = new System.Drawing.Point(106, 167);
            this.btnAmoozeshHadiyeha.Name = "btnAmoozeshHadiyeha";
            this.btnAmoozeshHadiyeha.Size = new System.Drawing.Size(85, 74);
            this.btnAmoozeshHadiyeha.TabIndex = 0;
            this.btnAmoozeshHadiyeha.Text = "عربی";
            this.btnAmoozeshHadiyeha.UseVisualStyleBackColor = false;
            this.btnAmoozeshHadiyeha.Click += new System.EventHandler(this.AmoozeshButton_Click);
            // 
            // btnAmoozeshKarOfanavari
            // 
            this.btnAmoozeshKarOfanavari.AccessibleDescription = "payamha";
            this.btnAmoozeshKarOfanavari.AccessibleName = "mainItembutton";
            this.btnAmoozeshKarOfanavari.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(107)))), ((int)(((byte)(94)))));
            this.btnAmoozeshKarOfanavari.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAmoozeshKarOfanavari.FlatAppearance.BorderSize = 0;
            this.btnAmoozeshKarOfanavari.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAmoozeshKarOfanavari.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAmoozeshKarOfanavari.ForeColor = System.Drawing.Color.White;
            this.btnAmoozeshKarOfanavari.Location = new System.Drawing.Point(198, 167);
            this.btnAmoozeshKarOfanavari.Name = "btnAmoozeshKarOfanavari";
            this.btnAmoozeshKarOfanavari.Size = new System.Drawing.Size(85, 74);
            this.btnAmoozeshKarOfanavari.TabIndex = 0;
            this.btnAmoozeshKarOfanavari.Text = "پیام های آسمانی";
            this.btnAmoozeshKarOfanavari.UseVisualStyleBackColor = false;
            this.btnAmoozeshKarOfanavari.Click += new System.EventHandler(this.AmoozeshButton_Click);
            // 
            // btnAmoozeshFarsi
            // 
            this.btnAmoozeshFarsi.AccessibleDescription = "farsi";
            this.btnAmoozeshFarsi.AccessibleName = "mainItembutton";
            this.btnAmoozeshFarsi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(135)))), ((int)(((byte)(119)))));
            this.btnAmoozeshFarsi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAmoozeshFarsi.FlatAppearance.BorderSize = 0;
            this.btnAmoozeshFarsi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAmoozeshFarsi.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAmoozeshFarsi.ForeColor = System.Drawing.Color.White;
            this.btnAmoozeshFarsi.Location = new System.Drawing.Point(289, 87);
            this.btnAmoozeshFarsi.Name = "btnAmoozeshFarsi";
            this.btnAmoozeshFarsi.Size = new System.Drawing.Size(85, 74);
            this.btnAmoozeshFarsi.TabIndex = 0;
            this.btnAmoozeshFarsi.Text = "فارسی";
            this.btnAmoozeshFarsi.UseVisualStyleBackColor = false;
            this.btnAmoozeshFarsi.Click += new System.EventHandler(this.AmoozeshButton_Click);
            // 
            // btnAmoozeshEjtemaei
            // 
            this.btnAmoozeshEjtemaei.AccessibleDescription = "ejtemaei";
            this.btnAmoozeshEjtemaei.AccessibleName = "mainItembutton";
            this.btnAmoozeshEjtemaei.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(106)))), ((int)(((byte)(196)))), ((int)(((byte)(185)))));
            this.btnAmoozeshEjtemaei.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAmoozeshEjtemaei.FlatAppearance.BorderSize = 0;
            this.btnAmoozeshEjtemaei.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAmoozeshEjtemaei.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAmoozeshEjtemaei.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(135)))), ((int)(((byte)(119)))));
            this.btnAmoozeshEjtemaei.Location = new System.Drawing.Point(106, 87);
            this.btnAmoozeshEjtemaei.Name = "btnAmoozeshEjtemaei";
            this.btnAmoozeshEjtemaei.Size = new System.Drawing.Size(85, 74);
            this.btnAmoozeshEjtemaei.TabIndex = 0;
            this.btnAmoozeshEjtemaei.Text = "اجتماعی";
            this.btnAmoozeshEjtemaei.UseVisualStyleBackColor = false;
            this.btnAmoozeshEjtemaei.Click += new System.EventHandler(this.AmoozeshButton_Click);
            // 
            // btnAmoozeshOloom
            // 
            this.btnAmoozeshOloom.AccessibleDescription = "olom";
            this.btnAmoozeshOloom.AccessibleName = "mainItembutton";
            this.btnAmoozeshOloom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(107)))), ((int)(((byte)(94)))));
            this.btnAmoozeshOloom.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAmoozeshOloom.FlatAppearance.BorderSize = 0;
            this.btnAmoozeshOloom.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAmoozeshOloom.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAmoozeshOloom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(255)))), ((int)(((byte)(246)))));
            this.btnAmoozeshOloom.Location = new System.Drawing.Point(198, 87);
            this.btnAmoozeshOloom.Name = "btnAmoozeshOloom";
            this.btnAmoozeshOloom.Size = new System.Drawing.Size(85, 74);
            this.btnAmoozeshOloom.TabIndex = 0;
            this.btnAmoozeshOloom.Text = "علوم";
            this.btnAmoozeshOloom.UseVisualStyleBackColor = false;
            this.btnAmoozeshOloom.Click += new System.EventHandler(this.AmoozeshButton_Click);
            // 
            // btnAmoozeshRiyazi
            // 
            this.btnAmoozeshRiyazi.AccessibleDescription = "riyazi";
            this.btnAmoozeshRiyazi.AccessibleName = "mainItembutton";
            this.btnAmoozeshRiyazi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(135)))), ((int)(((byte)(119)))));
            this.btnAmoozeshRiyazi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAmoozeshRiyazi.FlatAppearance.BorderSize = 0;
            this.btnAmoozeshRiyazi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAmoozeshRiyazi.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAmoozeshRiyazi.ForeColor = System.Drawing.Color.White;
            this.btnAmoozeshRiyazi.Location = new System.Drawing.Point(198, 7);
            this.btnAmoozeshRiyazi.Name = "btnAmoozeshRiyazi";
            this.btnAmoozeshRiyazi.Size = new System.Drawing.Size(85, 74);
            this.btnAmoozeshRiyazi.TabIndex = 0;
            this.btnAmoozeshRiyazi.Text = "ریاضی";
            this.btnAmoozeshRiyazi.UseVisualStyleBackColor = false;
            this.btnAmoozeshRiyazi.Click += new System.EventHandler(this.AmoozeshButton_Click);
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1370, 672);
            this.ControlBox = false;
            this.Controls.Add(this.pnlMainItems);
            this.Controls.Add(this.pnlMainMenu);
            this.Controls.Add(this.picConfirmTeacher);
            this.Controls.Add(this.tikVolume);
            this.Controls.Add(this.pnlBackLoading);
            this.Controls.Add(this.picClose);
            this.Controls.Add(this.picContact);
            this.Controls.Add(this.picExam);
            this.Controls.Add(this.picNotify);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.picSound);
            this.Controls.Add(this.picAddNewBook);
            this.Controls.Add(this.pibEBook);
            this.Controls.Add(this.picExercise);
            this.Controls.Add(this.picTelegram);
            this.Controls.Add(this.picInstagram);
            this.Controls.Add(this.picAbout);
            this.Controls.Add(this.picUpdate);
            this.Controls.Add(this.picProfile);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Main";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نرم افزار آموزشی فاز تازه";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.Main_Activated);
            this.Deactivate += new System.EventHandler(this.Main_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.Load += new System.EventHandler(this.Main_Load);
            ((System.ComponentModel.ISupportInitialize)(this.picProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picNotify)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAbout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInstagram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picTelegram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picExercise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pibEBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tikVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMenuSetting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMenuTeacher)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMenuEmkanat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMenuOnlineExam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMenuOfflineExam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMenuFlashCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMenuAmoozesh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLoading)).EndInit();
            this.pnlBackLoading.ResumeLayout(false);
            this.pnlBackLoading.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSound)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAddNewBook)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picConfirmTeacher)).EndInit();
            this.pnlMainMenu.ResumeLayout(false);
            this.pnlMainItems.ResumeLayout(false);
            this.pnlSetting.ResumeLayout(false);
            this.pnlTeacher.ResumeLayout(false);
            this.pnlEmkanat.ResumeLayout(false);
            this.pnlOnlineExam.ResumeLayout(false);
            this.pnlOfflineExam.ResumeLayout(false);
            this.pnlFlashCardItems.ResumeLayout(false);
            this.pnlAmoozeshItems.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.PictureBox picProfile;
        private System.Windows.Forms.PictureBox picNotify;
        private System.Windows.Forms.PictureBox picExam;
        private System.Windows.Forms.PictureBox picClose;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox picContact;
        private System.Windows.Forms.PictureBox picUpdate;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox picAbout;
        private System.Windows.Forms.PictureBox picLoading;
        private System.Windows.Forms.Label lblUpdate;
        private System.Windows.Forms.Panel pnlBackLoading;
        private System.Windows.Forms.PictureBox picInstagram;
        private System.Windows.Forms.PictureBox picTelegram;
        private System.Windows.Forms.PictureBox picSound;
        private System.Windows.Forms.PictureBox picExercise;
        private System.Windows.Forms.PictureBox pibEBook;
        private System.Windows.Forms.TrackBar tikVolume;
        private System.Windows.Forms.PictureBox picAddNewBook;
        private System.Windows.Forms.PictureBox picConfirmTeacher;
        private System.DirectoryServices.DirectorySearcher directorySearcher1;
        private System.Windows.Forms.Panel pnlMainMenu;
        private System.Windows.Forms.PictureBox picMenuSetting;
        private System.Windows.Forms.PictureBox picMenuTeacher;
        private System.Windows.Forms.PictureBox picMenuEmkanat;
        private System.Windows.Forms.PictureBox picMenuOnlineExam;
        private System.Windows.Forms.PictureBox picMenuOfflineExam;
        private System.Windows.Forms.PictureBox picMenuFlashCard;
        private System.Windows.Forms.PictureBox picMenuAmoozesh;
        private System.Windows.Forms.Panel pnlMainItems;
        private System.Windows.Forms.Panel pnlSetting;
        private System.Windows.Forms.Button btnSettingHelp;
        private System.Windows.Forms.Button btnSettingAboutUs;
        private System.Windows.Forms.Button button51;
        private System.Windows.Forms.Button button52;
        private System.Windows.Forms.Button btnSettingUpdate;
        private System.Windows.Forms.Button button54;
        private System.Windows.Forms.Button btnSettingProfile;
        private System.Windows.Forms.Button btnSettingContent;
        private System.Windows.Forms.Panel pnlTeacher;
        private System.Windows.Forms.Button button41;
        private System.Windows.Forms.Button btnTeacherHelp;
        private System.Windows.Forms.Button btnTeacherContentIntroduce;
        private System.Windows.Forms.Button btnTeacherExamResult;
        private System.Windows.Forms.Button btnTeacherCreateClass;
        private System.Windows.Forms.Button btnTeacherConnectToStudent;
        private System.Windows.Forms.Button btnTeacherCreateExam;
        private System.Windows.Forms.Button btnTeacherChatroom;
        private System.Windows.Forms.Panel pnlEmkanat;
        private System.Windows.Forms.Button button33;
        private System.Windows.Forms.Button emkanatHelp;
        private System.Windows.Forms.Button emkanatNewsletter;
        private System.Windows.Forms.Button emkanatChatroom;
        private System.Windows.Forms.Button emkanatBadanestan;
        private System.Windows.Forms.Button emkanatRiyazi;
        private System.Windows.Forms.Button button39;
        private System.Windows.Forms.Button emkanatMoama;
        private System.Windows.Forms.Panel pnlOnlineExam;
        private System.Windows.Forms.Button btnOnlineExamHelp;
        private System.Windows.Forms.Button btnOnlineExamClassExam;
        private System.Windows.Forms.Button btnOnlineExamDoneExams;
        private System.Windows.Forms.Button btnOnlineExamExamResult;
        private System.Windows.Forms.Button btnOnlineExamLeague;
        private System.Windows.Forms.Button btnOnlineExamExamPlan;
        private System.Windows.Forms.Button btnOnlineExamListOfTopStudent;
        private System.Windows.Forms.Button btnOnlineExamExam;
        private System.Windows.Forms.Panel pnlOfflineExam;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Button offlineExamHelp;
        private System.Windows.Forms.Button offlineExamReport;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Button offlineExamNewExam;
        private System.Windows.Forms.Button button22;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.Panel pnlFlashCardItems;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Button btnFlashCardHadiyeha;
        private System.Windows.Forms.Button btnFlashCardArabi;
        private System.Windows.Forms.Button btnFlashCardFarsi;
        private System.Windows.Forms.Button btnFlashCardEjtemaei;
        private System.Windows.Forms.Button btnFlashCardOloom;
        private System.Windows.Forms.Button btnFlashCardZaban;
        private System.Windows.Forms.Panel pnlAmoozeshItems;
        private System.Windows.Forms.Button btnAmoozeshGhoran;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button btnAmoozeshHadiyeha;
        private System.Windows.Forms.Button btnAmoozeshKarOfanavari;
        private System.Windows.Forms.Button btnAmoozeshFarsi;
        private System.Windows.Forms.Button btnAmoozeshEjtemaei;
        private System.Windows.Forms.Button btnAmoozeshOloom;
        private System.Windows.Forms.Button btnAmoozeshRiyazi;
    }
}

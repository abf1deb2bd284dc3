/*
 * Settings screen with a right-hand menu of picture buttons, each of which hides every panel
 * inside pnlCenter and shows one: profile, cups, backup, restore or sync. Profile and avatar data
 * come from and go to the local database through _sqlins. Cups and sync run on a worker thread and
 * report back through lblMessage and the loading indicators. HideAllPanels must run before a
 * handler sets its own highlighted button image, because it resets every menu image to the
 * unselected version. Backup and restore build SQL Server commands against the database named in
 * the resources.
 */
namespace NorteRel.NewPhase
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Threading;
    using System.Windows.Forms;
    using Classes;
    using NorteRel.talteTro;
    using Properties;

    public partial class SettingPro : Form
    {
        /// <summary>
        /// Every database call on this form goes through this helper, with a connection key of
        /// "local" or "web2".
        /// </summary>
        private readonly Sqlcls _sqlins = new Sqlcls();
        /// <summary>
        /// SOAP client used only by CheckSynch to send unsynced answers to the server.
        /// </summary>
        private MeltanoWebServiceSoapClient talteTro = new MeltanoWebServiceSoapClient();

        /// <summary>
        /// Shared by the UI handlers and by the two worker-thread methods, so each method builds a
        /// fresh command before it uses this field.
        /// </summary>
        private SqlCommand _cmd;
        private DataSet _ds;

        /// <summary>
        /// Holds whichever worker thread was started last, either cups loading or sync.
        /// </summary>
        private Thread _tRead;
        /// <summary>
        /// Busy flag for LoadDataIfExist; while it is true, a second cups request returns at once
        /// instead of loading again.
        /// </summary>
        private bool semaphor;

        public SettingPro()
        {
            InitializeComponent();
        }

        private void picClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SettingPro_Load(object sender, EventArgs e)
        {
            // موقعیت دکمه ی بستن (ضربدر)
            picClose.Location = _sqlins.GetClosePicPos(Screen.PrimaryScreen.Bounds.Width, picClose.Width);

            // قرار گیری پنل اصلی در مرکز صفحه
            var point = _sqlins.GetCenterScreen();
            // Centres the main panel on the point returned by GetCenterScreen; for a centre of
            // (960, 540) and the 1024x768 panel this gives (448, 156).
            pnlMain.Location = new Point(point.X - (pnlMain.Width/2), point.Y - (pnlMain.Height/2));

            // موقعیت پنل ها
            foreach (var c in pnlCenter.Controls)
            {
                // lblMessage also lives in pnlCenter but is not a Panel, so it keeps its designer
                // position across the width.
                if (!(c is Panel)) continue;

                var panel = (Panel) c;
                // Each content panel is centred in pnlCenter with integer halves;
                // pnlPrivateProfile (510x597) inside 731x768 lands at (110, 86). The designer's
                // negative X positions are replaced here.
                panel.Location = new Point((pnlCenter.Width/2) - (panel.Width/2), (pnlCenter.Height/2) - (panel.Height/2));
            }
        }

        /// <summary>
        /// Fills the profile fields from the first users row whose id matches Student.StudentId.
        /// Any failure, including no matching row, is swallowed, so fields set before the failure
        /// keep their new values and the rest keep their old ones.
        /// </summary>
        private void LoadPrivateProfile()
        {
            try
            {
                _cmd = new SqlCommand("SELECT * FROM users WHERE id=@id");
                _cmd.Parameters.Add("id", SqlDbType.VarChar).Value = Student.StudentId;

                _ds = _sqlins.Loadd(_cmd, "LoadData", "local");

                lblDate.Text = "تاریخ ثبت نام : " + _ds.Tables[0].Rows[0]["datee"];
                txtCity.Text = _ds.Tables[0].Rows[0]["city"].ToString().RepairStringToDefault();
                txtCodeMeli.Text = _ds.Tables[0].Rows[0]["codemeli"].ToString();
                txtEmail.Text = _ds.Tables[0].Rows[0]["email"].ToString();
                txtLname.Text = _ds.Tables[0].Rows[0]["lname"].ToString().RepairStringToDefault();
                txtName.Text = _ds.Tables[0].Rows[0]["name"].ToString().RepairStringToDefault();
                txtSchool.Text = _ds.Tables[0].Rows[0]["school"].ToString();
                txtTel.Text = _ds.Tables[0].Rows[0]["tel"].ToString();
                drpProvince.Text = _ds.Tables[0].Rows[0]["province"].ToString().RepairStringToDefault();

                // AccessibleDescription carries the chosen picture name, and btnProfileSave writes
                // it to users.pictureName. Clearing it here means that a user with no picture, or
                // with a name not found in profilePicture, saves an empty name.
                picAvatar.AccessibleDescription = string.Empty;
                // A stored "1" means a public profile; any other value selects private.
                // btnProfileSave writes the same "1"/"0" back.
                if (_ds.Tables[0].Rows[0]["profileStatus"].ToString() == "1")
                    rdoProfilePublic.Checked = true;
                else
                    rdoProfilePrivate.Checked = true;

                // -------------- چنانچه لوگويی ارسال شده باشد

                if (_ds.Tables[0].Rows[0]["picturename"].ToString().Length > 0)
                {
                    // Looks up the stored picture name in profilePicture, which holds the image as
                    // a Base64 string in imageself.
                    _cmd = new SqlCommand("SELECT * FROM profilePicture WHERE imagename=@imagename");
                    _cmd.Parameters.Add("imagename", SqlDbType.NVarChar).Value =
                        _ds.Tables[0].Rows[0]["picturename"].ToString();
                    var dsImage = _sqlins.Loadd(_cmd, "LoadImage", "local");

                    if (dsImage.Tables[0].Rows.Count > 0)
                    {
                        var img = _sqlins.Base64ToImage(dsImage.Tables[0].Rows[0]["imageself"].ToString());
                        picAvatar.Image = img;
                        picAvatar.AccessibleDescription = dsImage.Tables[0].Rows[0]["ImageName"].ToString();
                    }
                }
            }
            catch (Exception)
            {
                // ignored
            }
        }

        /// <summary>
        /// Opens the picture chooser modally, then looks up its imageSelected value. If no
        /// profilePicture row matches, the current avatar and stored name are left unchanged.
        /// </summary>
        private void picAvatar_Click(object sender, EventArgs e)
        {
            var selpri = new Register_SelectPicture();
            selpri.ShowDialog();

            _cmd = new SqlCommand("SELECT * FROM profilePicture WHERE imagename=@imagename");
            _cmd.Parameters.Add("imagename", SqlDbType.NVarChar).Value = selpri.imageSelected;
            var dsImage = _sqlins.Loadd(_cmd, "LoadImage", "local");

            if (dsImage.Tables[0].Rows.Count <= 0) return;

            var img = _sqlins.Base64ToImage(dsImage.Tables[0].Rows[0]["imageself"].ToString());
            picAvatar.Image = img;
            picAvatar.AccessibleDescription = dsImage.Tables[0].Rows[0]["ImageName"].ToString();
        }

        /// <summary>
        /// Loads the profile from the database each time this tab is opened, so unsaved edits are
        /// replaced.
        /// </summary>
        private void picProfile_Click(object sender, EventArgs e)
        {
            HideAllPanels();
            pnlPrivateProfile.Show();
            picHeader.Image = Resources.SettingPro_Profile;
            picProfile.Image = Resources.SettingPro_Profile_Button1;

            toolTip1.SetToolTip(picHeader, "مشخصات من");
            LoadPrivateProfile();
        }

        /// <summary>
        /// Shows the loading image before the worker thread starts; LoadDataIfExist hides it again
        /// when it finishes, fails or finds no internet.
        /// </summary>
        private void picCups_Click(object sender, EventArgs e)
        {
            HideAllPanels();
            pnlCups.Show();
            picLoadingCups.Show();

            picCups.Image = Resources.SettingPro_Cups_Button1;
            picHeader.Image = Resources.SettingPro_Cups;

            toolTip1.SetToolTip(picHeader, "لیگ سراسری و افتخارات");
            _tRead = new Thread(LoadDataIfExist);
            _tRead.Start();
        }

        /// <summary>
        /// Only switches the view; the backup itself runs when picBackupOk is clicked.
        /// </summary>
        private void picBackup_Click(object sender, EventArgs e)
        {
            HideAllPanels();

            picBackup.Image = Resources.SettingPro_backup_Button1;
            picHeader.Image = Resources.SettingPro_backup;

            toolTip1.SetToolTip(picHeader, "پشتیبان گیری از بانک اطلاعاتی");

            pnlBackUp.Show();
        }

        private void picRestore_Click(object sender, EventArgs e)
        {
            HideAllPanels();

            picRestore.Image = Resources.SettingPro_Restore_Button1;
            picHeader.Image = Resources.SettingPro_Restore;

            toolTip1.SetToolTip(picHeader, "بارگزاری فایل پشتیبان");

            pnlRestore.Show();
        }

        private void picSynch_Click(object sender, EventArgs e)
        {
            HideAllPanels();

            picSynch.Image = Resources.SettingPro_Synch_Button1;
            picHeader.Image = Resources.SettingPro_Synch;

            pnlSynch.Show();
        }

        /// <summary>
        /// Shows the marquee bar and a wait message, then runs CheckSynch off the UI thread so the
        /// form stays responsive while the web service is called.
        /// </summary>
        private void btnSynchStart_Click(object sender, EventArgs e)
        {
            progressSynch.Show();

            lblMessage.Text = " لطفاً کمی صبر کنید";
            lblMessage.Show();

            _tRead = new Thread(CheckSynch);
            _tRead.Start();
        }

        /// <summary>
        /// Runs on a worker thread and syncs two tables in turn: answered OnlineExam_Question rows
        /// with mode "online", then answered student_answer rows with mode "offline". Each batch is
        /// sent as a whole DataSet with a new verify code, and the returned comma list is used to
        /// count and mark rows. Any exception replaces the result with the failure message, and the
        /// progress bar is hidden in both cases.
        /// </summary>
        private void CheckSynch()
        {
            try
            {
                var result = 0;
                _cmd = new SqlCommand("SELECT * FROM OnlineExam_Question WHERE iSsynch='0' AND studentAnswer IS NOT NULL ORDER BY indexx");
                _ds = _sqlins.Loadd(_cmd, "LoadUnSynch", "local");
                // بررسی جداولی که نیاز به همگام سازی دارند 
                // 1.1 - آزمون های آنلاین، آفلاین

                if (_ds.Tables[0].Rows.Count > 0)
                {
                    // ارسال اطلاعات برای مقایسه
                    var returnResult = talteTro.SynchOnlineExam(_ds, _sqlins.GetNewVerifyCode(), Student.StudentId,
                        "online");
                    // Counts commas in the reply; a reply of "'3','7'," splits into three pieces
                    // and counts as 2.
                    result = returnResult.Split(',').Length - 1;

                    // تغییر رکوردهای ارسال شده به همگام شده
                    _cmd = CreateSynchUpdateCommand("OnlineExam_Question", returnResult);
                    // Rows not named in the reply keep iSsynch='0' and are sent again on the next
                    // sync.
                    _sqlins.Executecommand(_cmd, "local");
                }
                _cmd = new SqlCommand("SELECT * FROM student_answer WHERE iSsynch='0' AND studentAnswer IS NOT NULL ORDER BY indexx");
                _ds = _sqlins.Loadd(_cmd, "LoadUnSynch", "local");
                // بررسی جداولی که نیاز به همگام سازی دارند 
                // 1.1 - آزمون های آنلاین، آفلاین

                if (_ds.Tables[0].Rows.Count > 0)
                {
                    // ارسال اطلاعات برای مقایسه
                    var returnResult = talteTro.SynchOnlineExam(_ds, _sqlins.GetNewVerifyCode(), Student.StudentId,
                        "offline");
                    // Adds the offline count to the online count, so the message reports both
                    // tables together.
                    result += returnResult.Split(',').Length - 1;

                    // تغییر رکوردهای ارسال شده به همگام شده
                    _cmd = CreateSynchUpdateCommand("student_answer", returnResult);
                    _sqlins.Executecommand(_cmd, "local");
                }

                // A total of zero reports that the system is already fully in sync with the
                // server.
                lblMessage.PribemexSetStringText(result > 0
                    ? $"{result} مورد با موفقیت همگام شد"
                    : "سیستم شما با سرور کاملاً همگام می باشد");
            }
            catch (Exception)
            {
                lblMessage.PribemexSetStringText("همگام سازی با خطا مواجه شد. لطفاً دوباره تلاش کنید");
            }
            // پنهان کردن نوار در حال عملیات

            progressSynch.PribemexVisible(false);
        }

        private static SqlCommand CreateSynchUpdateCommand(string tableName, string indexList)
        {
            var cmd = new SqlCommand();
            var names = new List<string>();
            foreach (var item in (indexList ?? string.Empty).Split(','))
            {
                // Strips spaces and surrounding single quotes, so quoted and bare values both
                // become plain parameter values.
                var value = item.Trim().Trim('\'');
                if (value.Length == 0) continue;

                var name = "@p" + names.Count;
                names.Add(name);
                cmd.Parameters.Add(name, SqlDbType.VarChar).Value = value;
            }

            // A null list, or one with no non-empty items, leaves nothing between the parentheses.
            cmd.CommandText = "UPDATE " + tableName + " SET iSsynch='1' WHERE indexx IN (" + string.Join(",", names) + ")";
            return cmd;
        }

        /// <summary>
        /// Resets the centre area to a blank state: clears the message, hides every child Panel of
        /// pnlCenter, and sets all five menu images to their unselected form.
        /// </summary>
        private void HideAllPanels()
        {
            pnlCenter.BackgroundImage = null;
            lblMessage.Text = string.Empty;

            foreach (var p in pnlCenter.Controls)
                if (p is Panel)
                    ((Panel) p).Hide();

            picBackup.Image = Resources.SettingPro_backup_Button2;
            picRestore.Image = Resources.SettingPro_Restore_Button2;
            picSynch.Image = Resources.SettingPro_Synch_Button2;

            picProfile.Image = Resources.SettingPro_Profile_Button2;
            picCups.Image = Resources.SettingPro_Cups_Button2;
        }

        /// <summary>
        /// Runs on a worker thread started by picCups_Click. It checks internet access, reads the
        /// user's cups joined with exam details over the "web2" connection, and builds one white
        /// 400x116 card per row. Each card is added to pnlCups through Invoke.
        /// </summary>
        private void LoadDataIfExist()
        {
            if (semaphor) return;
            semaphor = true;
            try
            {
                // تست آنلاین یا آفلاین بودن کاربر
                if (!_sqlins.CheckInternet())
                {
                    lblMessage.PribemexSetStringText("ارتباط با اینترنت برقرار نیست");
                    picLoadingCups.PribemexVisible(false);
                    semaphor = false;
                    return;
                }

                // Top of the next card; each card advances it by 116 + 10, so the cards sit at 5,
                // 131, 257 and so on.
                var loc = 5;

                // نمایش جام ها و مقام کاربر
                _cmd =
                    new SqlCommand(
                        "SELECT OnlineExam_Cups.id_OnlineExam, OnlineExam_Cups.codemeli, OnlineExam_Cups.cupType, OnlineExam_Cups.datee,   OnlineExam_Cups.Taraz, Online_exam.Date_exe,  Online_exam.name, Online_exam.participate" +
                        " FROM OnlineExam_Cups INNER JOIN Online_exam ON OnlineExam_Cups.id_OnlineExam = Online_exam.id_online_Exam" +
                        " WHERE OnlineExam_Cups.codemeli=@codemeli");
                _cmd.Parameters.Add("codemeli", SqlDbType.VarChar).Value = Student.StudentId;
                _ds = _sqlins.Loadd(_cmd, "LoadCups", "web2");

                if (_ds.Tables[0].Rows.Count <= 0)
                {
                    lblMessage.PribemexSetStringText("برای شما تا کنون هیچ جامی ثبت نشده است");
                }
                else
                {
                    for (var i = 0; i < _ds.Tables[0].Rows.Count; i++)
                    {
                        var pnl = new Panel
                        {
                            Location = new Point(8, loc),
                            Size = new Size(400, 116),
                            BackColor = Color.White
                        };
                        var pb = new PictureBox
                        {
                            Location = new Point(5, 5),
                            SizeMode = PictureBoxSizeMode.AutoSize
                        };

                        var lblLeagueName = new Label {Size = new Size(286, 17), Location = new Point(111, 6)};
                        // cupType "1", "2" and "3" choose gold, silver and bronze; any other value
                        // leaves the picture and the cup label empty.
                        if (_ds.Tables[0].Rows[i]["cupType"].ToString() == "1")
                        {
                            pb.Image = Resources.Gold;
                            lblLeagueName.Text = " جام طلا";
                        }
                        else if (_ds.Tables[0].Rows[i]["cupType"].ToString() == "2")
                        {
                            pb.Image = Resources.Silver;
                            lblLeagueName.Text = " جام نقره";
                        }
                        else if (_ds.Tables[0].Rows[i]["cupType"].ToString() == "3")
                        {
                            pb.Image = Resources.Boronz;
                            lblLeagueName.Text = " جام برنز";
                        }

                        var lblLeaguePos = new Label
                        {
                            Size = new Size(286, 17),
                            Location = new Point(111, 28),
                            Text = _ds.Tables[0].Rows[i]["Name"].ToString()
                        };

                        var lblLeagueTaraz = new Label
                        {
                            Size = new Size(286, 17),
                            Location = new Point(111, 50),
                            Text = "تراز : " + _ds.Tables[0].Rows[i]["Taraz"]
                        };

                        var lblDate = new Label
                        {
                            Size = new Size(286, 17),
                            Location = new Point(111, 72),
                            Text = "تاریخ برگزاری : " + _ds.Tables[0].Rows[i]["date_Exe"]
                        };

                        var lblParticipates = new Label
                        {
                            Size = new Size(286, 17),
                            Location = new Point(111, 94)
                        };

                        lblParticipates.Text = "تعداد شرکت کننده : " + _ds.Tables[0].Rows[i]["Participate"];

                        pnl.Controls.Add(lblLeagueName);
                        pnl.Controls.Add(lblLeaguePos);
                        pnl.Controls.Add(lblLeagueTaraz);
                        pnl.Controls.Add(lblDate);
                        pnl.Controls.Add(lblParticipates);
                        pnl.Controls.Add(pb);

                        // Only the final add to pnlCups is marshalled to the UI thread; the card
                        // and its labels are built on the worker thread before they join the form.
                        pnlCups.Invoke(new MethodInvoker(
                            delegate
                            {
                                pnlCups.Controls.Add(pnl);
                            }));

                        loc += pnl.Height + 10;
                    }
                }
            }
            catch (Exception)
            {
                // ignored
            }

            // Reached after success, an empty result or a swallowed exception, so the loader is
            // hidden and the busy flag cleared on all paths except the early no-internet return,
            // which does both itself.
            picLoadingCups.PribemexVisible(false);

            semaphor = false;
        }

        /// <summary>
        /// Returns true when the profile may be saved, despite the variable name. Every field is
        /// checked rather than stopping at the first one, so all empty required fields are
        /// highlighted together.
        /// </summary>
        private bool CheckForEmpty()
        {
            var error = true;

            // MaskedTextBox does not derive from TextBox, hence both type checks; all boxes start
            // white so highlights from an earlier attempt are cleared.
            foreach (var t in pnlPrivateProfile.Controls)
                if (t is TextBox || t is MaskedTextBox)
                    ((Control) t).BackColor = Color.White;

            if (txtName.Text.Trim().Length <= 0)
            {
                txtName.BackColor = Color.FromArgb(255, 255, 120, 185);
                error = false;
            }

            if (txtCity.Text.Trim().Length <= 0)
            {
                txtCity.BackColor = Color.FromArgb(255, 255, 120, 185);
                error = false;
            }

            // The mask "999-000000-0" has 10 digit places; after removing dashes and trimming,
            // fewer than 10 characters fails.
            if (txtCodeMeli.Text.Replace("-", "").Trim().Length < 10)
            {
                txtCodeMeli.BackColor = Color.FromArgb(255, 255, 120, 185);
                error = false;
            }

            if (txtLname.Text.Trim().Length <= 0)
            {
                txtLname.BackColor = Color.FromArgb(255, 255, 120, 185);
                error = false;
            }

            if (txtSchool.Text.Trim().Length <= 0)
            {
                txtSchool.BackColor = Color.FromArgb(255, 255, 120, 185);
                error = false;
            }

            if (txtTel.Text.Trim().Length <= 0)
            {
                txtTel.BackColor = Color.FromArgb(255, 255, 120, 185);
                error = false;
            }

            // Email and province are not checked here.
            return error;
        }

        #region BackUp - Restore

        #region Backup Code

        private void picBackupOk_Click(object sender, EventArgs e)
        {
            // The designer fills the path box with a prompt containing "انتخاب", and the box is
            // read-only, so the path counts as chosen only after the dialog has replaced that
            // text.
            if (txtBackUpPath.Text.Contains("انتخاب") == false)
            {
                // The database name comes from resources and is joined into the text, while the
                // file path goes in as a parameter.
                _cmd = new SqlCommand("Backup database " + Resources.DbName + " to disk=@path");
                _cmd.Parameters.Add("path", SqlDbType.NVarChar).Value = txtBackUpPath.Text;
                var result = _sqlins.Executecommand(_cmd, "local");

                // Executecommand reports success as the string "True"; any other string is shown
                // as the message.
                _sqlins.MSG(result == "True" ? "فایل پشتیبان در این مسیر ذخیره شد" : result);
            }
            else
            {
                _sqlins.MSG("مسیر وارد شده معتبر نیست. لطفاً مسیر دیگری را انتخاب نمایید", '2');
            }
        }

        private void picBackUpChoose_Click(object sender, EventArgs e)
        {
            var dlgLocVw = new SaveFileDialog();
            dlgLocVw.Filter = "BackUp files (*.bak)|*.bak";
            dlgLocVw.ShowDialog();
            // A cancelled dialog leaves FileName empty, so the previous path or prompt stays in
            // the box.
            if (dlgLocVw.FileName.Length > 0)
                txtBackUpPath.Text = dlgLocVw.FileName;
        }

        #endregion

        #region Restore Code

        private void picRestoreOk_Click(object sender, EventArgs e)
        {
            if (txtRestorePath.Text.Contains("انتخاب") == false)
            {
                // Switches to master, forces single-user mode with ROLLBACK IMMEDIATE so open
                // sessions on the database are ended, restores over the existing database with
                // REPLACE, then returns it to multi-user mode, all in one batch.
                string query =
                    "USE [Master]; ALTER DATABASE \"" + Resources.DbName + "\" SET SINGLE_USER WITH ROLLBACK IMMEDIATE; RESTORE DATABASE \"" + Resources.DbName + "\" FROM DISK=@path WITH REPLACE; ALTER DATABASE \"" + Resources.DbName + "\" SET MULTI_USER;";

                _cmd = new SqlCommand(query);
                _cmd.Parameters.Add("path", SqlDbType.NVarChar).Value = txtRestorePath.Text;
                var result = _sqlins.Executecommand(_cmd, "local");

                // Results that start with 3254 get the wrong-file message instead of the raw text.
                if (result == "True")
                    _sqlins.MSG("عملیات با موفقیت انجام شد");
                else if (result.StartsWith("3254"))
                    _sqlins.MSG("فایل انتخاب شده صحیح نیست. لطفاً فایل صحیح را بارگزاری نمایید", '2');
                else
                    _sqlins.MSG(result);
            }
            else
            {
                _sqlins.MSG("مسیر وارد شده معتبر نیست. لطفاً مسیر دیگری را انتخاب نمایید", '2');
            }
        }

        private void picRestorePath_Click(object sender, EventArgs e)
        {
            var dlgLocVw = new OpenFileDialog();
            dlgLocVw.Filter = "BackUp files (*.bak)|*.bak";
            dlgLocVw.ShowDialog();
            if (dlgLocVw.FileName.Length > 0)
                txtRestorePath.Text = dlgLocVw.FileName;
        }

        #endregion

        #endregion

        #region Private Profile

        /// <summary>
        /// Validates with CheckForEmpty and then updates the current user's row, always setting
        /// isRegistered to false. On success it copies the picture name onto chat_message rows this
        /// student sent; on failure the result text is shown as an error.
        /// </summary>
        private void btnProfileSave_Click(object sender, EventArgs e)
        {
            if (CheckForEmpty() == false) return;

            _cmd =
                new SqlCommand(
                    "UPDATE users SET name=@name, lname=@lname, email=@email, tel=@tel, school=@school, city=@city, province=@province, pictureName=@pictureName, isRegistered=@isRegistered, profileStatus=@profileStatus WHERE id=@id");
            _cmd.Parameters.Add("isRegistered", SqlDbType.Bit).Value = false;
            _cmd.Parameters.Add("name", SqlDbType.NVarChar).Value = _sqlins.RepairString(txtName.Text);
            _cmd.Parameters.Add("lname", SqlDbType.NVarChar).Value = _sqlins.RepairString(txtLname.Text);
            _cmd.Parameters.Add("email", SqlDbType.NVarChar).Value = _sqlins.RepairString(txtEmail.Text);
            _cmd.Parameters.Add("tel", SqlDbType.NVarChar).Value = _sqlins.RepairString(txtTel.Text);
            _cmd.Parameters.Add("id", SqlDbType.VarChar).Value = Student.StudentId;
            _cmd.Parameters.Add("school", SqlDbType.NVarChar).Value = _sqlins.RepairString(txtSchool.Text);
            _cmd.Parameters.Add("city", SqlDbType.NVarChar).Value = _sqlins.RepairString(txtCity.Text);
            _cmd.Parameters.Add("province", SqlDbType.NVarChar).Value = _sqlins.RepairString(drpProvince.Text);
            // The update text has no @datee or @timee placeholder, so these two values do not
            // reach the table.
            _cmd.Parameters.Add("datee", SqlDbType.Char).Value = DateTime.Now.ToCorrectShamsi();
            _cmd.Parameters.Add("timee", SqlDbType.Char).Value = DateTime.Now.ToCorrectTime(false);
            // The picture name set by LoadPrivateProfile or picAvatar_Click; it is empty when no
            // picture was found.
            _cmd.Parameters.Add("pictureName", SqlDbType.VarChar).Value = picAvatar.AccessibleDescription;
            // Writes "1" for public and "0" for private, the same values LoadPrivateProfile reads.
            _cmd.Parameters.Add("profileStatus", SqlDbType.Char).Value = rdoProfilePublic.Checked ? "1" : "0";

            var result = _sqlins.Executecommand(_cmd, "local");

            if (result == "True")
            {
                lblMessage.Text = "اطلاعات با موفقیت ذخیره گردید";

                _cmd =
                    new SqlCommand(
                        "UPDATE chat_message SET imageName=@imageName WHERE sender=@id");
                _cmd.Parameters.Add("imagename", SqlDbType.VarChar).Value = picAvatar.AccessibleDescription;
                _cmd.Parameters.Add("id", SqlDbType.VarChar).Value = Student.StudentId;
                _sqlins.Executecommand(_cmd, "local");
            }
            else
            {
                _sqlins.MSG(result, '2');
            }
        }

        #endregion

        /// <summary>
        /// Opens the past-years exam list modally for the current student.
        /// </summary>
        private void picLastYearExam_Click(object sender, EventArgs e)
        {
            var examsForm = new ExamInLastYears(Student.StudentId);
            examsForm.ShowDialog();
        }
    }
}

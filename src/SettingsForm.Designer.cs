namespace WelleRia
{
    partial class SettingsForm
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

        private void InitializeComponent()
        {
            this.lblIn = new System.Windows.Forms.Label();
            this.txtIn = new System.Windows.Forms.TextBox();
            this.txtOut = new System.Windows.Forms.TextBox();
            this.lblOut = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtFolders = new System.Windows.Forms.TextBox();
            this.lblFolders = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnUpdateLicense = new System.Windows.Forms.Button();
            this.btnDeleteFolder = new System.Windows.Forms.Button();
            this.btnAddFolder = new System.Windows.Forms.Button();
            this.lblUsers = new System.Windows.Forms.Label();
            this.btnAddUser = new System.Windows.Forms.Button();
            this.btnDeleteUser = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lstFolders = new System.Windows.Forms.ListBox();
            this.cbListViewCombo = new System.Windows.Forms.ComboBox();
            this.btnIn = new System.Windows.Forms.Button();
            this.btnOut = new System.Windows.Forms.Button();
            this.chkRefresh = new System.Windows.Forms.CheckBox();
            this.txtRefresh = new System.Windows.Forms.TextBox();
            this.lvUsers = new ListViewWithComboBox.ListViewWithComboBox();
            this.chkAllow = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lblPartial = new System.Windows.Forms.Label();
            this.grFrom = new System.Windows.Forms.GroupBox();
            this.grTo = new System.Windows.Forms.GroupBox();
            this.rdoFromFirst = new System.Windows.Forms.RadioButton();
            this.rdoFromLast = new System.Windows.Forms.RadioButton();
            this.rdoFromPage = new System.Windows.Forms.RadioButton();
            this.txtFromPage = new System.Windows.Forms.TextBox();
            this.txtToPage = new System.Windows.Forms.TextBox();
            this.rdoToPage = new System.Windows.Forms.RadioButton();
            this.rdoToLast = new System.Windows.Forms.RadioButton();
            this.rdoToFirst = new System.Windows.Forms.RadioButton();
            this.chkShowMsg = new System.Windows.Forms.CheckBox();
            this.chkThumbnails = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdoOK = new System.Windows.Forms.RadioButton();
            this.rdoPart = new System.Windows.Forms.RadioButton();
            this.rdoFirst = new System.Windows.Forms.RadioButton();
            this.chkLog = new System.Windows.Forms.CheckBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.grFrom.SuspendLayout();
            this.grTo.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblIn
            // 
            this.lblIn.Location = new System.Drawing.Point(336, 22);
            this.lblIn.Name = "lblIn";
            this.lblIn.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblIn.Size = new System.Drawing.Size(127, 17);
            this.lblIn.TabIndex = 0;
            this.lblIn.Text = "תיקיית כניסה ראשית:";
            // 
            // txtIn
            // 
            this.txtIn.Location = new System.Drawing.Point(78, 19);
            this.txtIn.Name = "txtIn";
            this.txtIn.Size = new System.Drawing.Size(253, 20);
            this.txtIn.TabIndex = 1;
            // 
            // txtOut
            // 
            this.txtOut.Location = new System.Drawing.Point(77, 52);
            this.txtOut.Name = "txtOut";
            this.txtOut.Size = new System.Drawing.Size(253, 20);
            this.txtOut.TabIndex = 3;
            // 
            // lblOut
            // 
            this.lblOut.Location = new System.Drawing.Point(336, 55);
            this.lblOut.Name = "lblOut";
            this.lblOut.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblOut.Size = new System.Drawing.Size(127, 17);
            this.lblOut.TabIndex = 2;
            this.lblOut.Text = "תיקיה יציאה (לאלון):";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(41, 85);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(290, 20);
            this.txtPassword.TabIndex = 5;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(336, 88);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblPassword.Size = new System.Drawing.Size(127, 17);
            this.lblPassword.TabIndex = 4;
            this.lblPassword.Text = "סיסמת מנהל:";
            // 
            // txtFolders
            // 
            this.txtFolders.Location = new System.Drawing.Point(257, 184);
            this.txtFolders.Name = "txtFolders";
            this.txtFolders.ReadOnly = true;
            this.txtFolders.Size = new System.Drawing.Size(74, 20);
            this.txtFolders.TabIndex = 7;
            // 
            // lblFolders
            // 
            this.lblFolders.Location = new System.Drawing.Point(336, 187);
            this.lblFolders.Name = "lblFolders";
            this.lblFolders.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblFolders.Size = new System.Drawing.Size(127, 17);
            this.lblFolders.TabIndex = 6;
            this.lblFolders.Text = "כמות תיקיות מורשית:";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(346, 32);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label5.Size = new System.Drawing.Size(127, 17);
            this.label5.TabIndex = 8;
            this.label5.Text = "רשימת תיקיות:";
            // 
            // btnUpdateLicense
            // 
            this.btnUpdateLicense.Location = new System.Drawing.Point(349, 132);
            this.btnUpdateLicense.Name = "btnUpdateLicense";
            this.btnUpdateLicense.Size = new System.Drawing.Size(90, 23);
            this.btnUpdateLicense.TabIndex = 10;
            this.btnUpdateLicense.Text = "עדכן רישיון";
            this.btnUpdateLicense.UseVisualStyleBackColor = true;
            this.btnUpdateLicense.Click += new System.EventHandler(this.btnUpdateLicense_Click);
            // 
            // btnDeleteFolder
            // 
            this.btnDeleteFolder.Location = new System.Drawing.Point(349, 103);
            this.btnDeleteFolder.Name = "btnDeleteFolder";
            this.btnDeleteFolder.Size = new System.Drawing.Size(90, 23);
            this.btnDeleteFolder.TabIndex = 11;
            this.btnDeleteFolder.Text = "הסר תיקיה";
            this.btnDeleteFolder.UseVisualStyleBackColor = true;
            this.btnDeleteFolder.Click += new System.EventHandler(this.btnDeleteFolder_Click);
            // 
            // btnAddFolder
            // 
            this.btnAddFolder.Location = new System.Drawing.Point(349, 74);
            this.btnAddFolder.Name = "btnAddFolder";
            this.btnAddFolder.Size = new System.Drawing.Size(90, 23);
            this.btnAddFolder.TabIndex = 12;
            this.btnAddFolder.Text = "הוסף תיקיה";
            this.btnAddFolder.UseVisualStyleBackColor = true;
            this.btnAddFolder.Click += new System.EventHandler(this.btnAddFolder_Click);
            // 
            // lblUsers
            // 
            this.lblUsers.Location = new System.Drawing.Point(346, 180);
            this.lblUsers.Name = "lblUsers";
            this.lblUsers.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblUsers.Size = new System.Drawing.Size(127, 17);
            this.lblUsers.TabIndex = 13;
            this.lblUsers.Text = "שיוך משתמש לתיקיה:";
            // 
            // btnAddUser
            // 
            this.btnAddUser.Location = new System.Drawing.Point(349, 202);
            this.btnAddUser.Name = "btnAddUser";
            this.btnAddUser.Size = new System.Drawing.Size(90, 23);
            this.btnAddUser.TabIndex = 15;
            this.btnAddUser.Text = "הוסף משתמש";
            this.btnAddUser.UseVisualStyleBackColor = true;
            this.btnAddUser.Click += new System.EventHandler(this.btnAddUser_Click);
            // 
            // btnDeleteUser
            // 
            this.btnDeleteUser.Location = new System.Drawing.Point(349, 231);
            this.btnDeleteUser.Name = "btnDeleteUser";
            this.btnDeleteUser.Size = new System.Drawing.Size(90, 23);
            this.btnDeleteUser.TabIndex = 14;
            this.btnDeleteUser.Text = "הסר משתמש";
            this.btnDeleteUser.UseVisualStyleBackColor = true;
            this.btnDeleteUser.Click += new System.EventHandler(this.btnDeleteUser_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(442, 540);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 18;
            this.btnOK.Text = "אישור";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(359, 540);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "ביטול";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lstFolders
            // 
            this.lstFolders.FormattingEnabled = true;
            this.lstFolders.Location = new System.Drawing.Point(31, 32);
            this.lstFolders.Name = "lstFolders";
            this.lstFolders.Size = new System.Drawing.Size(290, 121);
            this.lstFolders.TabIndex = 19;
            // 
            // cbListViewCombo
            // 
            this.cbListViewCombo.FormattingEnabled = true;
            this.cbListViewCombo.Location = new System.Drawing.Point(120, 185);
            this.cbListViewCombo.Name = "cbListViewCombo";
            this.cbListViewCombo.Size = new System.Drawing.Size(202, 21);
            this.cbListViewCombo.TabIndex = 21;
            this.cbListViewCombo.Visible = false;
            this.cbListViewCombo.SelectedValueChanged += new System.EventHandler(this.cbListViewCombo_SelectedValueChanged);
            this.cbListViewCombo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbListViewCombo_KeyPress);
            this.cbListViewCombo.Leave += new System.EventHandler(this.cbListViewCombo_Leave);
            this.cbListViewCombo.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.cbListViewCombo_PreviewKeyDown);
            // 
            // btnIn
            // 
            this.btnIn.Location = new System.Drawing.Point(41, 17);
            this.btnIn.Name = "btnIn";
            this.btnIn.Size = new System.Drawing.Size(31, 23);
            this.btnIn.TabIndex = 22;
            this.btnIn.Text = "...";
            this.btnIn.UseVisualStyleBackColor = true;
            this.btnIn.Click += new System.EventHandler(this.btnIn_Click);
            // 
            // btnOut
            // 
            this.btnOut.Location = new System.Drawing.Point(40, 50);
            this.btnOut.Name = "btnOut";
            this.btnOut.Size = new System.Drawing.Size(31, 23);
            this.btnOut.TabIndex = 23;
            this.btnOut.Text = "...";
            this.btnOut.UseVisualStyleBackColor = true;
            this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
            // 
            // chkRefresh
            // 
            this.chkRefresh.AutoSize = true;
            this.chkRefresh.Location = new System.Drawing.Point(354, 154);
            this.chkRefresh.Name = "chkRefresh";
            this.chkRefresh.Size = new System.Drawing.Size(106, 17);
            this.chkRefresh.TabIndex = 24;
            this.chkRefresh.Text = "ריענון אוטומטי";
            this.chkRefresh.UseVisualStyleBackColor = true;
            // 
            // txtRefresh
            // 
            this.txtRefresh.Location = new System.Drawing.Point(256, 152);
            this.txtRefresh.Name = "txtRefresh";
            this.txtRefresh.Size = new System.Drawing.Size(75, 20);
            this.txtRefresh.TabIndex = 25;
            // 
            // lvUsers
            // 
            this.lvUsers.Location = new System.Drawing.Point(31, 178);
            this.lvUsers.Name = "lvUsers";
            this.lvUsers.RightToLeftLayout = true;
            this.lvUsers.Size = new System.Drawing.Size(290, 199);
            this.lvUsers.TabIndex = 20;
            this.lvUsers.UseCompatibleStateImageBehavior = false;
            this.lvUsers.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvUsers_MouseUp);
            // 
            // chkAllow
            // 
            this.chkAllow.AutoSize = true;
            this.chkAllow.Location = new System.Drawing.Point(332, 121);
            this.chkAllow.Name = "chkAllow";
            this.chkAllow.Size = new System.Drawing.Size(128, 17);
            this.chkAllow.TabIndex = 26;
            this.chkAllow.Text = "אפשר הקלדת תיאור";
            this.chkAllow.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(504, 508);
            this.tabControl1.TabIndex = 27;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.chkLog);
            this.tabPage1.Controls.Add(this.groupBox1);
            this.tabPage1.Controls.Add(this.chkThumbnails);
            this.tabPage1.Controls.Add(this.chkShowMsg);
            this.tabPage1.Controls.Add(this.grTo);
            this.tabPage1.Controls.Add(this.grFrom);
            this.tabPage1.Controls.Add(this.lblPartial);
            this.tabPage1.Controls.Add(this.txtIn);
            this.tabPage1.Controls.Add(this.chkAllow);
            this.tabPage1.Controls.Add(this.lblIn);
            this.tabPage1.Controls.Add(this.txtRefresh);
            this.tabPage1.Controls.Add(this.lblOut);
            this.tabPage1.Controls.Add(this.chkRefresh);
            this.tabPage1.Controls.Add(this.txtOut);
            this.tabPage1.Controls.Add(this.btnOut);
            this.tabPage1.Controls.Add(this.lblPassword);
            this.tabPage1.Controls.Add(this.btnIn);
            this.tabPage1.Controls.Add(this.txtPassword);
            this.tabPage1.Controls.Add(this.lblFolders);
            this.tabPage1.Controls.Add(this.txtFolders);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(496, 482);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lstFolders);
            this.tabPage2.Controls.Add(this.cbListViewCombo);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.lvUsers);
            this.tabPage2.Controls.Add(this.btnUpdateLicense);
            this.tabPage2.Controls.Add(this.btnDeleteFolder);
            this.tabPage2.Controls.Add(this.btnAddFolder);
            this.tabPage2.Controls.Add(this.lblUsers);
            this.tabPage2.Controls.Add(this.btnAddUser);
            this.tabPage2.Controls.Add(this.btnDeleteUser);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(496, 468);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // lblPartial
            // 
            this.lblPartial.AutoSize = true;
            this.lblPartial.Location = new System.Drawing.Point(329, 333);
            this.lblPartial.Name = "lblPartial";
            this.lblPartial.Size = new System.Drawing.Size(132, 13);
            this.lblPartial.TabIndex = 28;
            this.lblPartial.Text = "ברירת מחדל לתיוק חלקי";
            // 
            // grFrom
            // 
            this.grFrom.Controls.Add(this.txtFromPage);
            this.grFrom.Controls.Add(this.rdoFromPage);
            this.grFrom.Controls.Add(this.rdoFromLast);
            this.grFrom.Controls.Add(this.rdoFromFirst);
            this.grFrom.Location = new System.Drawing.Point(259, 349);
            this.grFrom.Name = "grFrom";
            this.grFrom.Size = new System.Drawing.Size(200, 100);
            this.grFrom.TabIndex = 29;
            this.grFrom.TabStop = false;
            // 
            // grTo
            // 
            this.grTo.Controls.Add(this.txtToPage);
            this.grTo.Controls.Add(this.rdoToPage);
            this.grTo.Controls.Add(this.rdoToLast);
            this.grTo.Controls.Add(this.rdoToFirst);
            this.grTo.Location = new System.Drawing.Point(39, 349);
            this.grTo.Name = "grTo";
            this.grTo.Size = new System.Drawing.Size(200, 100);
            this.grTo.TabIndex = 30;
            this.grTo.TabStop = false;
            // 
            // rdoFromFirst
            // 
            this.rdoFromFirst.AutoSize = true;
            this.rdoFromFirst.Location = new System.Drawing.Point(100, 19);
            this.rdoFromFirst.Name = "rdoFromFirst";
            this.rdoFromFirst.Size = new System.Drawing.Size(94, 17);
            this.rdoFromFirst.TabIndex = 0;
            this.rdoFromFirst.TabStop = true;
            this.rdoFromFirst.Text = "מעמוד ראשון";
            this.rdoFromFirst.UseVisualStyleBackColor = true;
            // 
            // rdoFromLast
            // 
            this.rdoFromLast.AutoSize = true;
            this.rdoFromLast.Location = new System.Drawing.Point(102, 42);
            this.rdoFromLast.Name = "rdoFromLast";
            this.rdoFromLast.Size = new System.Drawing.Size(92, 17);
            this.rdoFromLast.TabIndex = 1;
            this.rdoFromLast.TabStop = true;
            this.rdoFromLast.Text = "מעמוד אחרון";
            this.rdoFromLast.UseVisualStyleBackColor = true;
            // 
            // rdoFromPage
            // 
            this.rdoFromPage.AutoSize = true;
            this.rdoFromPage.Location = new System.Drawing.Point(136, 65);
            this.rdoFromPage.Name = "rdoFromPage";
            this.rdoFromPage.Size = new System.Drawing.Size(58, 17);
            this.rdoFromPage.TabIndex = 2;
            this.rdoFromPage.TabStop = true;
            this.rdoFromPage.Text = "מעמוד";
            this.rdoFromPage.UseVisualStyleBackColor = true;
            this.rdoFromPage.CheckedChanged += new System.EventHandler(this.rdoFromPage_CheckedChanged);
            // 
            // txtFromPage
            // 
            this.txtFromPage.Location = new System.Drawing.Point(16, 65);
            this.txtFromPage.Name = "txtFromPage";
            this.txtFromPage.Size = new System.Drawing.Size(87, 20);
            this.txtFromPage.TabIndex = 3;
            // 
            // txtToPage
            // 
            this.txtToPage.Location = new System.Drawing.Point(16, 65);
            this.txtToPage.Name = "txtToPage";
            this.txtToPage.Size = new System.Drawing.Size(87, 20);
            this.txtToPage.TabIndex = 7;
            // 
            // rdoToPage
            // 
            this.rdoToPage.AutoSize = true;
            this.rdoToPage.Location = new System.Drawing.Point(120, 66);
            this.rdoToPage.Name = "rdoToPage";
            this.rdoToPage.Size = new System.Drawing.Size(71, 17);
            this.rdoToPage.TabIndex = 6;
            this.rdoToPage.TabStop = true;
            this.rdoToPage.Text = " עד עמוד";
            this.rdoToPage.UseVisualStyleBackColor = true;
            this.rdoToPage.CheckedChanged += new System.EventHandler(this.rdoToPage_CheckedChanged);
            // 
            // rdoToLast
            // 
            this.rdoToLast.AutoSize = true;
            this.rdoToLast.Location = new System.Drawing.Point(89, 43);
            this.rdoToLast.Name = "rdoToLast";
            this.rdoToLast.Size = new System.Drawing.Size(102, 17);
            this.rdoToLast.TabIndex = 5;
            this.rdoToLast.TabStop = true;
            this.rdoToLast.Text = "עד עמוד אחרון";
            this.rdoToLast.UseVisualStyleBackColor = true;
            // 
            // rdoToFirst
            // 
            this.rdoToFirst.AutoSize = true;
            this.rdoToFirst.Location = new System.Drawing.Point(87, 20);
            this.rdoToFirst.Name = "rdoToFirst";
            this.rdoToFirst.Size = new System.Drawing.Size(104, 17);
            this.rdoToFirst.TabIndex = 4;
            this.rdoToFirst.TabStop = true;
            this.rdoToFirst.Text = "עד עמוד ראשון";
            this.rdoToFirst.UseVisualStyleBackColor = true;
            // 
            // chkShowMsg
            // 
            this.chkShowMsg.AutoSize = true;
            this.chkShowMsg.Location = new System.Drawing.Point(149, 224);
            this.chkShowMsg.Name = "chkShowMsg";
            this.chkShowMsg.Size = new System.Drawing.Size(311, 17);
            this.chkShowMsg.TabIndex = 31;
            this.chkShowMsg.Text = "הצג התראה בעת תיוק של יותר מדף אחד באופן אוטומטי";
            this.chkShowMsg.UseVisualStyleBackColor = true;
            // 
            // chkThumbnails
            // 
            this.chkThumbnails.AutoSize = true;
            this.chkThumbnails.Location = new System.Drawing.Point(359, 247);
            this.chkThumbnails.Name = "chkThumbnails";
            this.chkThumbnails.Size = new System.Drawing.Size(101, 17);
            this.chkThumbnails.TabIndex = 32;
            this.chkThumbnails.Text = "תצוגה מקדימה";
            this.chkThumbnails.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdoFirst);
            this.groupBox1.Controls.Add(this.rdoPart);
            this.groupBox1.Controls.Add(this.rdoOK);
            this.groupBox1.Location = new System.Drawing.Point(39, 270);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(421, 46);
            this.groupBox1.TabIndex = 33;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "כפתור ברירת המחדל בלחיצה על ENTER";
            // 
            // rdoOK
            // 
            this.rdoOK.AutoSize = true;
            this.rdoOK.Location = new System.Drawing.Point(356, 19);
            this.rdoOK.Name = "rdoOK";
            this.rdoOK.Size = new System.Drawing.Size(58, 17);
            this.rdoOK.TabIndex = 0;
            this.rdoOK.TabStop = true;
            this.rdoOK.Text = "אישור";
            this.rdoOK.UseVisualStyleBackColor = true;
            // 
            // rdoPart
            // 
            this.rdoPart.AutoSize = true;
            this.rdoPart.Location = new System.Drawing.Point(195, 19);
            this.rdoPart.Name = "rdoPart";
            this.rdoPart.Size = new System.Drawing.Size(87, 17);
            this.rdoPart.TabIndex = 1;
            this.rdoPart.TabStop = true;
            this.rdoPart.Text = "אישור חלקי";
            this.rdoPart.UseVisualStyleBackColor = true;
            // 
            // rdoFirst
            // 
            this.rdoFirst.AutoSize = true;
            this.rdoFirst.Location = new System.Drawing.Point(16, 19);
            this.rdoFirst.Name = "rdoFirst";
            this.rdoFirst.Size = new System.Drawing.Size(111, 17);
            this.rdoFirst.TabIndex = 2;
            this.rdoFirst.TabStop = true;
            this.rdoFirst.Text = "אישור דף ראשון";
            this.rdoFirst.UseVisualStyleBackColor = true;
            // 
            // chkLog
            // 
            this.chkLog.AutoSize = true;
            this.chkLog.Location = new System.Drawing.Point(371, 455);
            this.chkLog.Name = "chkLog";
            this.chkLog.Size = new System.Drawing.Size(87, 17);
            this.chkLog.TabIndex = 34;
            this.chkLog.Text = "לכתוב ללוג";
            this.chkLog.UseVisualStyleBackColor = true;
            // 
            // SettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(523, 575);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "הגדרות";
            this.Load += new System.EventHandler(this.SettingsForm_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.grFrom.ResumeLayout(false);
            this.grFrom.PerformLayout();
            this.grTo.ResumeLayout(false);
            this.grTo.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblIn;
        private System.Windows.Forms.TextBox txtIn;
        private System.Windows.Forms.TextBox txtOut;
        private System.Windows.Forms.Label lblOut;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtFolders;
        private System.Windows.Forms.Label lblFolders;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnUpdateLicense;
        private System.Windows.Forms.Button btnDeleteFolder;
        private System.Windows.Forms.Button btnAddFolder;
        private System.Windows.Forms.Label lblUsers;
        private System.Windows.Forms.Button btnAddUser;
        private System.Windows.Forms.Button btnDeleteUser;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ListBox lstFolders;
        private ListViewWithComboBox.ListViewWithComboBox lvUsers;
        private System.Windows.Forms.ComboBox cbListViewCombo;
        private System.Windows.Forms.Button btnIn;
        private System.Windows.Forms.Button btnOut;
        private System.Windows.Forms.CheckBox chkRefresh;
        private System.Windows.Forms.TextBox txtRefresh;
        private System.Windows.Forms.CheckBox chkAllow;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox grTo;
        private System.Windows.Forms.TextBox txtToPage;
        private System.Windows.Forms.RadioButton rdoToPage;
        private System.Windows.Forms.RadioButton rdoToLast;
        private System.Windows.Forms.RadioButton rdoToFirst;
        private System.Windows.Forms.GroupBox grFrom;
        private System.Windows.Forms.TextBox txtFromPage;
        private System.Windows.Forms.RadioButton rdoFromPage;
        private System.Windows.Forms.RadioButton rdoFromLast;
        private System.Windows.Forms.RadioButton rdoFromFirst;
        private System.Windows.Forms.Label lblPartial;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rdoFirst;
        private System.Windows.Forms.RadioButton rdoPart;
        private System.Windows.Forms.RadioButton rdoOK;
        private System.Windows.Forms.CheckBox chkThumbnails;
        private System.Windows.Forms.CheckBox chkShowMsg;
        private System.Windows.Forms.CheckBox chkLog;
    }
}

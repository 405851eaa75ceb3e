/*
 * Lets a user view and edit the application's settings: folders, a password, the refresh interval,
 * the default page range, the Enter-key action, display flags and the folder-to-user assignments,
 * all stored in an XML file through Common.XMLUtility. On Load the form reads the license from the
 * registry, exits the application if it has expired, takes the folder limit from it and then calls
 * LoadConfig to fill the controls. Folder names are kept in lstFolders and cbListViewCombo
 * together, and every add or delete updates both. A user row is edited by clicking it, which lays
 * cbListViewCombo over its folder cell; the combo's handlers write the choice back into the row
 * held in lvItem. OK checks the page-range choices and then SaveConfig rewrites every setting and
 * rebuilds the user and folder lists in the file.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WelleRia
{
    public partial class SettingsForm : Form
    {
        /// <summary>
        /// The lvUsers row that cbListViewCombo is editing; lvUsers_MouseUp sets it and the combo
        /// handlers write the chosen folder into its first column.
        /// </summary>
        ListViewItem lvItem;
        /// <summary>
        /// Folder limit taken from the license in SettingsForm_Load; btnAddFolder_Click refuses new
        /// folders once lstFolders holds this many.
        /// </summary>
        int nFolders;
        public string sXMLPath;

        /// <summary>
        /// The path is stored before InitializeComponent, so it is set before the Load event reads
        /// and writes the file.
        /// </summary>
        public SettingsForm(string xmlPath)
        {
            sXMLPath = xmlPath;

            InitializeComponent();
        }


        /// <summary>
        /// The new row has an empty folder cell and the name in the user cell; the folder is picked
        /// later through cbListViewCombo. Duplicate names are not checked here; SaveConfig
        /// collapses duplicate folder and user pairs.
        /// </summary>
        private void btnAddUser_Click(object sender, EventArgs e)
        {
            string sUser = "";

            if (InputBox("הוספת משתמש חדש", "הזן את שם המשתמש", ref sUser) == DialogResult.OK)
            {
                ListViewItem lvi = new ListViewItem(new string[] {"", sUser}, 0);
                lvUsers.Items.Add(lvi);
            }
        }

        /// <summary>
        /// Looks for a matching folder and user pair from row idx onward, ignoring case. SaveConfig
        /// passes i + 1, so only the last of several equal rows is written: for rows ("A","bob")
        /// and ("a","BOB"), row 0 finds row 1 and is skipped, and row 1 finds nothing after it and
        /// is saved.
        /// </summary>
        private bool CheckUserExists(string sUser, string sFolder, int idx)
        {
            for (int i = idx; i < lvUsers.Items.Count; i++)
            {
                if (lvUsers.Items[i].SubItems[1].Text.ToUpper() == sUser.ToUpper() && lvUsers.Items[i].SubItems[0].Text.ToUpper() == sFolder.ToUpper())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Builds a small modal prompt and returns which button closed it. The value is in and out:
        /// its text starts in the box, and the box text is written back whatever the result, so
        /// callers must check for OK before using it.
        /// </summary>
        static DialogResult InputBox(string title, string promptText, ref string value)
        {
            Form form = new Form();
            Label label = new Label();
            TextBox textBox = new TextBox();
            Button buttonOk = new Button();
            Button buttonCancel = new Button();

            form.Text = title;
            label.Text = promptText;
            textBox.Text = value;

            buttonOk.Text = "אישור";
            buttonCancel.Text = "ביטול";
            buttonOk.DialogResult = DialogResult.OK;
            buttonCancel.DialogResult = DialogResult.Cancel;

            label.SetBounds(9, 20, 372, 13);
            textBox.SetBounds(12, 36, 372, 20);
            buttonOk.SetBounds(228, 72, 75, 23);
            buttonCancel.SetBounds(309, 72, 75, 23);

            label.AutoSize = true;
            textBox.Anchor = textBox.Anchor | AnchorStyles.Right;
            buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

            // The client size is set before the controls are added, so the resize below moves the
            // bottom-right anchored buttons and stretches or shrinks the text box. For a label
            // ending at 200 the width becomes 300, the box shrinks from 372 to 276 and the buttons
            // shift 96 pixels left to 132 and 213.
            form.ClientSize = new Size(396, 107);
            form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
            form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
            form.FormBorderStyle = FormBorderStyle.FixedDialog;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.MinimizeBox = false;
            form.MaximizeBox = false;
            form.AcceptButton = buttonOk;
            form.CancelButton = buttonCancel;

            DialogResult dialogResult = form.ShowDialog();
            // The text is read before Dispose so that the control is still alive when it is read.
            value = textBox.Text;
            form.Dispose();
            return dialogResult;
        }

        private void btnAddFolder_Click(object sender, EventArgs e)
        {
            // With a limit of 3 and three listed folders the add is refused before any prompt;
            // folders loaded from the file can exceed the limit, and then only further adds are
            // blocked.
            if (lstFolders.Items.Count >= nFolders)
            {
                MessageBox.Show("הגעת למכסת הרשיונות. לרכישה של רשיונות נוספים אנא פנה לשרות...");
                return;
            }

            string sFolder = "";

            if (InputBox("הוספת תיקייה חדשה", "הזן את שם התיקייה", ref sFolder) == DialogResult.OK)
            {
                if (!FolderExists(sFolder))
                {
                    // The name goes into both the list and the combo so that it can be chosen in
                    // the user grid.
                    lstFolders.Items.Add(sFolder);
                    cbListViewCombo.Items.Add(sFolder);
                }
                else
                    MessageBox.Show("התיקייה כבר קיימת");
            }
        }

        /// <summary>
        /// Match ignores case under the current culture, so "Scans" and "SCANS" count as the same
        /// folder, unlike SearchUsersForFolder, which compares exactly.
        /// </summary>
        private bool FolderExists(string sFolderName)
        {
            if (lstFolders.Items.Cast<string>().Contains(sFolderName, StringComparer.CurrentCultureIgnoreCase))
                return true;

            return false;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Page-range rules: "from last" cannot go "to first", and with a "to page" it needs
            // page 1; with pages on both sides the start must not exceed the end (5 to 3 is
            // rejected); and any typed page must be at least 1. Combinations with "from first" are
            // not checked.
            if (rdoFromLast.Checked && rdoToFirst.Checked)
            {
                MessageBox.Show("בחירת עמודים שגויה");
                return;
            }

            if (rdoFromLast.Checked && rdoToPage.Checked && Convert.ToInt32(txtToPage.Text) != 1)
            {
                MessageBox.Show("בחירת עמודים שגויה");
                return;
            }

            if (rdoFromPage.Checked && rdoToPage.Checked && Convert.ToInt32(txtFromPage.Text) > Convert.ToInt32(txtToPage.Text))
            {
                MessageBox.Show("בחירת עמודים שגויה");
                return;
            }

            if (rdoFromPage.Checked && Convert.ToInt32(txtFromPage.Text) < 1)
            {
                MessageBox.Show("בחירת עמודים שגויה");
                return;
            }

            if (rdoToPage.Checked && Convert.ToInt32(txtToPage.Text) < 1)
            {
                MessageBox.Show("בחירת עמודים שגויה");
                return;
            }

            // A failed save shows its error and keeps the dialog open.
            if (!SaveConfig()) return;
            this.Close();
        }

        /// <summary>
        /// Each value comes from the XML file with a default when it is empty; a missing file is
        /// created first, and the input and output folders plus each listed folder under the input
        /// folder are created if they do not exist. Any exception shows its message and stops
        /// loading, leaving later controls unfilled.
        /// </summary>
        private bool LoadConfig()
        {
            try
            {
                if (!System.IO.File.Exists(sXMLPath))
                    Common.XMLUtility.CreateConfigFile(sXMLPath);

                txtIn.Text = Common.XMLUtility.GetParameterValue(sXMLPath, "InFolder");
                if (txtIn.Text.Length > 0 && !System.IO.Directory.Exists(txtIn.Text)) System.IO.Directory.CreateDirectory(txtIn.Text);


                txtOut.Text = Common.XMLUtility.GetParameterValue(sXMLPath, "OutFolder");
                if (txtOut.Text.Length > 0 && !System.IO.Directory.Exists(txtOut.Text)) System.IO.Directory.CreateDirectory(txtOut.Text);


                // The stored password is decrypted with the same key literal SaveConfig encrypts
                // with; the two must stay equal. An empty value falls back to a fixed default.
                string sPass = Common.XMLUtility.GetParameterValue(sXMLPath, "Password");
                if (sPass.Length > 0)
                    txtPassword.Text = Common.CryptUtility.Decrypt(sPass, "sps");
                else
                    txtPassword.Text = "sps";



                string sRefresh = Common.XMLUtility.GetParameterValue(sXMLPath, "Refresh");
                // A missing interval defaults to 300; a stored "0" means auto refresh is off, and
                // the box then shows 0.
                if (sRefresh.Length == 0) sRefresh = "300";
                chkRefresh.Checked = (sRefresh != "0");
                txtRefresh.Text = sRefresh;


                string sAllow = Common.XMLUtility.GetParameterValue(sXMLPath, "Allow");
                if (sAllow.Length == 0) sAllow = "0";
                chkAllow.Checked = (sAllow == "1");


                string sDefFrom = Common.XMLUtility.GetParameterValue(sXMLPath, "DefFrom");
                if (sDefFrom.Length == 0) sDefFrom = "0";
                // Each three-way setting is stored as 0, 1 or 2 and mapped to one radio button; a
                // value outside that range leaves every button in the group unchecked.
                rdoFromFirst.Checked = (sDefFrom == "0");
                rdoFromLast.Checked = (sDefFrom == "1");
                rdoFromPage.Checked = (sDefFrom == "2");


                string sPageFrom = Common.XMLUtility.GetParameterValue(sXMLPath, "PageFrom");
                if (sPageFrom.Length == 0) sPageFrom = "1";
                txtFromPage.Text = sPageFrom;
                // Enabled is set here directly because a radio that stays unchecked raises no
                // CheckedChanged, so rdoFromPage_CheckedChanged alone would not disable the box.
                txtFromPage.Enabled = rdoFromPage.Checked;


                string sDefTo = Common.XMLUtility.GetParameterValue(sXMLPath, "DefTo");
                if (sDefTo.Length == 0) sDefTo = "0";
                rdoToFirst.Checked = (sDefTo == "0");
                rdoToLast.Checked = (sDefTo == "1");
                rdoToPage.Checked = (sDefTo == "2");


                string sPageTo = Common.XMLUtility.GetParameterValue(sXMLPath, "PageTo");
                if (sPageTo.Length == 0) sPageTo = "1";
                txtToPage.Text = sPageTo;
                txtToPage.Enabled = rdoToPage.Checked;


                string sDefOk = Common.XMLUtility.GetParameterValue(sXMLPath, "DefOk");
                if (sDefOk.Length == 0) sDefOk = "0";
                rdoOK.Checked = (sDefOk == "0");
                rdoPart.Checked = (sDefOk == "1");
                rdoFirst.Checked = (sDefOk == "2");


                string sThumbnails = Common.XMLUtility.GetParameterValue(sXMLPath, "Thumbnails");
                if (sThumbnails.Length == 0) sThumbnails = "0";
                chkThumbnails.Checked = (sThumbnails == "1");


                string sShowMsg = Common.XMLUtility.GetParameterValue(sXMLPath, "ShowMsg");
                if (sShowMsg.Length == 0) sShowMsg = "0";
                chkShowMsg.Checked = (sShowMsg == "1");

				
				 string sWriteLog = Common.XMLUtility.GetParameterValue(sXMLPath, "WriteLog");
                if (sWriteLog.Length == 0) sWriteLog = "0";
                chkLog.Checked = (sWriteLog == "1");



                string sFolders = Common.XMLUtility.GetFolders(sXMLPath);
                // Folders are stored as one string separated by '|'; empty pieces, such as after a
                // trailing separator, are skipped.
                string[] aryFolder = sFolders.Split('|');

                foreach (string folder in aryFolder)
                {
                    if (folder != "")
                    {
                        lstFolders.Items.Add(folder);
                        cbListViewCombo.Items.Add(folder);
                        var folderPath = System.IO.Path.Combine(txtIn.Text, folder);
                        if (txtIn.Text.Length > 0 && !System.IO.Directory.Exists(folderPath)) System.IO.Directory.CreateDirectory(folderPath);
                    }
                }


                lvUsers.View = View.Details;
                lvUsers.FullRowSelect = true;

                ColumnHeader colFolder = new ColumnHeader();
                colFolder.Text = "תיקיה";
                lvUsers.Columns.Add(colFolder);

                ColumnHeader colUser = new ColumnHeader();
                colUser.Text = "שם משתמש";
                lvUsers.Columns.Add(colUser);


                foreach (ColumnHeader col in lvUsers.Columns)
                {
                    // Columns split the list width evenly less two pixels each; a width of 290
                    // gives two columns of 143.
                    col.Width = (lvUsers.Width / 2) - 2;
                }


                string sUsers = Common.XMLUtility.GetUsers(sXMLPath);
                // Users are stored as '|'-separated entries. Each must hold a comma: the text
                // before the first comma is the user and the rest is the folder, so "bob,Scans"
                // gives user "bob" and folder "Scans".
                string[] aryUsers = sUsers.Split('|');

                foreach (string user in aryUsers)
                {
                    if (user != "")
                    {
                        string sUser = user.Substring(0, user.IndexOf(','));
                        string sFolder = user.Substring(user.IndexOf(',') + 1);

                        // The folder is the item text, which is SubItems[0], and the user is
                        // SubItems[1]; the other methods read the row in this order.
                        ListViewItem item = new ListViewItem(sFolder);
                        item.SubItems.Add(sUser);

                        lvUsers.Items.Add(item);
                    }
                }

                return true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Writes each control value back under the same keys and codes LoadConfig reads. An
        /// exception stops the remaining writes, shows its message and returns false.
        /// </summary>
        private bool SaveConfig()
        {
            try
            {
                Common.XMLUtility.SetParameterValue(sXMLPath, "InFolder", txtIn.Text);
                if (txtIn.Text.Length > 0 && !System.IO.Directory.Exists(txtIn.Text)) System.IO.Directory.CreateDirectory(txtIn.Text);

                Common.XMLUtility.SetParameterValue(sXMLPath, "OutFolder", txtOut.Text);
                if (txtOut.Text.Length > 0 && !System.IO.Directory.Exists(txtOut.Text)) System.IO.Directory.CreateDirectory(txtOut.Text);

                Common.XMLUtility.SetParameterValue(sXMLPath, "Password", Common.CryptUtility.Encrypt(txtPassword.Text, "sps"));

                // An unchecked box, or an empty seconds box, is saved as "0", which LoadConfig reads
                // back as auto refresh off.
                string sRefresh = (chkRefresh.Checked ? txtRefresh.Text : "0");
                if (sRefresh.Length == 0) sRefresh = "0";
                Common.XMLUtility.SetParameterValue(sXMLPath, "Refresh", sRefresh);

                Common.XMLUtility.SetParameterValue(sXMLPath, "Allow", (chkAllow.Checked ? "1" : "0"));

                // If no radio in a group is checked, as after an out-of-range stored value, no
                // value is written for that key.
                if (rdoFromFirst.Checked) Common.XMLUtility.SetParameterValue(sXMLPath, "DefFrom", "0");
                else if (rdoFromLast.Checked) Common.XMLUtility.SetParameterValue(sXMLPath, "DefFrom", "1");
                else if (rdoFromPage.Checked) Common.XMLUtility.SetParameterValue(sXMLPath, "DefFrom", "2");

                Common.XMLUtility.SetParameterValue(sXMLPath, "PageFrom", txtFromPage.Text);

                if (rdoToFirst.Checked) Common.XMLUtility.SetParameterValue(sXMLPath, "DefTo", "0");
                else if (rdoToLast.Checked) Common.XMLUtility.SetParameterValue(sXMLPath, "DefTo", "1");
                else if (rdoToPage.Checked) Common.XMLUtility.SetParameterValue(sXMLPath, "DefTo", "2");

                Common.XMLUtility.SetParameterValue(sXMLPath, "PageTo", txtToPage.Text);

                if (rdoOK.Checked) Common.XMLUtility.SetParameterValue(sXMLPath, "DefOk", "0");
                else if (rdoPart.Checked) Common.XMLUtility.SetParameterValue(sXMLPath, "DefOk", "1");
                else if (rdoFirst.Checked) Common.XMLUtility.SetParameterValue(sXMLPath, "DefOk", "2");

                Common.XMLUtility.SetParameterValue(sXMLPath, "Thumbnails", (chkThumbnails.Checked ? "1" : "0"));

                Common.XMLUtility.SetParameterValue(sXMLPath, "ShowMsg", (chkShowMsg.Checked ? "1" : "0"));
				Common.XMLUtility.SetParameterValue(sXMLPath, "WriteLog", (chkLog.Checked ? "1" : "0"));


                // The user list is cleared and rebuilt from the grid, skipping earlier copies of a
                // repeated pair; rows with an empty folder, whether never assigned or cleared by a
                // folder deletion, are written too.
                Common.XMLUtility.ClearUsers(sXMLPath);
                for (int i = 0; i < lvUsers.Items.Count; i++)
                {
                    var item = lvUsers.Items[i];
                    var sFolder = item.Text;
                    var sUser = item.SubItems[1].Text;

                    if (!CheckUserExists(sUser, sFolder, i + 1))
                        Common.XMLUtility.AppendUser(sXMLPath, sUser, sFolder);
                }


                // Folders are rebuilt from lstFolders in display order, and each gets a directory
                // under the input folder when one is set.
                Common.XMLUtility.ClearFolders(sXMLPath);
                for (int i = 0; i < lstFolders.Items.Count; i++)
                {
                    string sFolder = lstFolders.Items[i].ToString();

                    Common.XMLUtility.AppendFolder(sXMLPath, sFolder);
                    var folderPath = System.IO.Path.Combine(txtIn.Text, sFolder);
                    if (txtIn.Text.Length > 0 && !System.IO.Directory.Exists(folderPath)) System.IO.Directory.CreateDirectory(folderPath);
                }

                return true;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// License handling must come before LoadConfig: on an expired license the method returns
        /// after Application.Exit and the settings are never loaded.
        /// </summary>
        private void SettingsForm_Load(object sender, EventArgs e)
        {
            var reg = new Common.RegUtility();
            var key = reg.Read("license key");
            Common.LicenseUtility license = new Common.LicenseUtility();
            // With no stored key a temporary license is generated and its first 25 characters are
            // saved to the registry, so later opens load that same key.
            if (key == null || key == "")
            {
                license = Common.LicenseUtility.GenerateTemporary();
                key = license.Generate();
                key = key.Substring(0, 25);  // 25 is for 5x5
                reg.Write("license key", key);
            }

            license.Load(key);
            // A license whose expiry equals UnlimitedTime skips the date check.
            if (license.ExpiredDate != Common.LicenseUtility.UnlimitedTime)
            {
                if (license.ExpiredDate < DateTime.Now)
                {
                    MessageBox.Show("License expired. Please contact you WelleRia vendor to purchase a license.");
                    Application.Exit();
                    return;
                }
            }

            // The folder limit is shown read-only and used by btnAddFolder_Click.
            nFolders = license.Devices;
            txtFolders.Text = nFolders.ToString();

            LoadConfig();
        }

        /// <summary>
        /// Picking an entry commits it to the edited row at once and hides the combo.
        /// </summary>
        private void cbListViewCombo_SelectedValueChanged(object sender, EventArgs e)
        {
            lvItem.Text = cbListViewCombo.Text;
            cbListViewCombo.Visible = false;
        }

        /// <summary>
        /// Moving focus away also commits whatever text the combo holds.
        /// </summary>
        private void cbListViewCombo_Leave(object sender, EventArgs e)
        {
            lvItem.Text = cbListViewCombo.Text;
            cbListViewCombo.Visible = false;
        }

        private void cbListViewCombo_KeyPress(object sender, KeyPressEventArgs e)
        {
            switch (e.KeyChar)
            {
                // Escape restores the row's own text into the combo before hiding it, so any
                // commit that follows, such as from Leave, writes back the unchanged value. Enter
                // commits the typed or chosen text.
                case '\u001b':
                    cbListViewCombo.Text = lvItem.Text;
                    cbListViewCombo.Visible = false;
                    break;
                case '\r':
                    lvItem.Text = cbListViewCombo.Text;
                    cbListViewCombo.Visible = false;
                    break;
            }
        }

        private void cbListViewCombo_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // While the combo is shown, Escape is taken by cbListViewCombo_KeyPress instead of the
            // form's Cancel button.
            e.IsInputKey = (e.KeyCode == Keys.Escape && cbListViewCombo.Visible);
        }

        /// <summary>
        /// Places cbListViewCombo over the folder cell of the clicked row. The row bounds are in
        /// list coordinates, and adding the list's Top and Left moves them into the tab page that
        /// holds both controls.
        /// </summary>
        private void lvUsers_MouseUp(object sender, MouseEventArgs e)
        {
            lvItem = lvUsers.GetItemAt(e.X, e.Y);
            if (lvItem != null)
            {
                Rectangle location = lvItem.Bounds;

                // A first column scrolled fully off the left edge has nothing visible to edit, so
                // no combo is shown.
                if (location.Left + lvUsers.Columns[0].Width < 0) return;

                if (location.Left < 0)
                {
                    // When the column is partly scrolled off, the combo covers only its visible
                    // part: a 143-wide column starting at -40 gives a combo 103 wide at X 2, which
                    // becomes 33 on the page with the list at Left 31. A column that would also
                    // run past the right edge makes the combo span the whole list from X 0.
                    if (location.Left + lvUsers.Columns[0].Width > lvUsers.Width)
                    {
                        location.Width = lvUsers.Width;
                        location.X = 0;
                    }
                    else
                    {
                        location.Width = lvUsers.Columns[0].Width + location.Left;
                        location.X = 2;
                    }
                }
                else
                {
                    // When the column is wider than the list the combo is limited to the list
                    // width and keeps the row's own X.
                    if (lvUsers.Columns[0].Width > lvUsers.Width) location.Width = lvUsers.Width;
                    else
                    {
                        location.Width = lvUsers.Columns[0].Width;
                        location.X = 2;
                    }
                }

                location.Y += lvUsers.Top;
                location.X += lvUsers.Left;

                cbListViewCombo.Bounds = location;
                cbListViewCombo.Text = lvItem.Text;
                cbListViewCombo.Visible = true;
                cbListViewCombo.BringToFront();
                cbListViewCombo.Focus();
            }
        }

        private void btnDeleteFolder_Click(object sender, EventArgs e)
        {
            if (lstFolders.SelectedItems.Count < 1)
            {
                MessageBox.Show("נה לבחור תיקיה");
                return;
            }

            string sFolder = lstFolders.SelectedItem.ToString();

            // Deleting a folder that users are assigned to needs confirmation; on Yes those rows
            // keep their user and lose the folder, and on No nothing is removed.
            if (SearchUsersForFolder(sFolder))
            {
                if (MessageBox.Show("תיקיה זו שייכת למשתמש. האם אתה בטוח שברצונך למחוק אותה?", "מחיקת תיקיה", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    DeleteFolderFromUsers(sFolder);
                else
                    return;
            }

            // The folder leaves both the list and the combo so it can no longer be assigned.
            lstFolders.Items.Remove(lstFolders.SelectedItem);
            cbListViewCombo.Items.Remove(sFolder);
        }

        /// <summary>
        /// The dialog opens modally over this form; nFolders and txtFolders are not reread after it
        /// closes.
        /// </summary>
        private void btnUpdateLicense_Click(object sender, EventArgs e)
        {
            var licenseForm = new LicenseForm();
            licenseForm.ShowDialog(this);
        }

        /// <summary>
        /// Compares folder cells exactly, including case.
        /// </summary>
        private bool SearchUsersForFolder(string sFolder)
        {
            for (int i = 0; i < lvUsers.Items.Count; i++)
            {
                if (lvUsers.Items[i].SubItems[0].Text == sFolder)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Rows are kept and only their folder cell is emptied, so the user stays in the grid
        /// unassigned.
        /// </summary>
        private void DeleteFolderFromUsers(string sFolder)
        {
            for (int i = 0; i < lvUsers.Items.Count; i++)
            {
                if (lvUsers.Items[i].SubItems[0].Text == sFolder)
                    lvUsers.Items[i].SubItems[0].Text = "";
            }
        }

        private void btnDeleteUser_Click(object sender, EventArgs e)
        {
            if (lvUsers.SelectedItems.Count < 1)
            {
                MessageBox.Show("נה לבחור משתמש");
                return;
            }

            // Only the first selected row is removed even when several are selected.
            lvUsers.Items.Remove(lvUsers.SelectedItems[0]);
        }

        /// <summary>
        /// The text box changes only on OK; the directory itself is created later by SaveConfig.
        /// </summary>
        private void btnIn_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog dlg = new FolderBrowserDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txtIn.Text = dlg.SelectedPath;
            }
        }

        private void btnOut_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.FolderBrowserDialog dlg = new FolderBrowserDialog();
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                txtOut.Text = dlg.SelectedPath;
            }
        }

        /// <summary>
        /// The page box is editable only while its "page" option is chosen; btnOK_Click reads the
        /// box only in that case too.
        /// </summary>
        private void rdoFromPage_CheckedChanged(object sender, EventArgs e)
        {
            txtFromPage.Enabled = rdoFromPage.Checked;
        }

        private void rdoToPage_CheckedChanged(object sender, EventArgs e)
        {
            txtToPage.Enabled = rdoToPage.Checked;
        }
    }
}

/*
 * Tests for the settings dialog that open it on a settings file in a fresh temporary folder, with
 * the stored licence key reset to empty, and then change its controls. The controls are private
 * fields, so they are read and set by reflection. Clicks and keys are passed through the controls'
 * own event paths. Answer runs a timer while an action blocks in a modal box, so message boxes,
 * input boxes, the key dialog and folder pickers are answered in queue order. The tests then check
 * the controls, the settings file, the registry and the text of each message shown.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WelleRia;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Drives SettingsForm as the program opens it, through its controls' events, answering its
    /// modal boxes as the user would.
    /// </summary>
    public class SettingsFormTests : IDisposable
    {
        /// <summary>
        /// A random name under the temp path, so no test sees another test's settings file or
        /// created folders.
        /// </summary>
        readonly string sDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly string sXMLPath;
        readonly Common.RegUtility reg = new Common.RegUtility();
        readonly List<string> lstMessages = new List<string>();

        public SettingsFormTests()
        {
            Directory.CreateDirectory(sDir);
            sXMLPath = Path.Combine(sDir, "Settings.xml");
            // No stored key: each test starts as a first start does, with the trial licence.
            reg.Write("license key", "");
        }

        public void Dispose()
        {
            // ToList copies the open forms first, because disposing a form removes it from
            // Application.OpenForms while the loop runs.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            // Deletes the folder recursively, including the in and out folders that the form may
            // have created.
            Directory.Delete(sDir, true);
        }

        SettingsForm Open()
        {
            // Show, not ShowDialog, so the test keeps control while the form's load has already
            // run against sXMLPath.
            SettingsForm form = new SettingsForm(sXMLPath);
            form.Show();
            return form;
        }

        void WriteFile(string sParameters, string sFolders, string sUsers)
        {
            // Writes a file with no XML declaration and only the elements given. Parameters that
            // are left out are read as "" by XMLUtility.GetParameterValue.
            File.WriteAllText(sXMLPath, "<Settings><Parameters>" + sParameters + "</Parameters><Folders>" + sFolders + "</Folders><Users>" + sUsers + "</Users></Settings>");
        }

        static T Get<T>(Form form, string sField)
        {
            // The designer declares its controls as private instance fields, so only NonPublic |
            // Instance finds them. A wrong name gives a null field and a NullReferenceException.
            return (T)form.GetType().GetField(sField, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static string Text(Form form, string sField)
        {
            return Get<Control>(form, sField).Text;
        }

        /// <summary>
        /// The Checked of a check box or radio button.
        /// </summary>
        static bool Checked(Form form, string sField)
        {
            object control = Get<object>(form, sField);
            // Reflection lets one helper serve both CheckBox and RadioButton, which have no common
            // type with Checked.
            return (bool)control.GetType().GetProperty("Checked").GetValue(control);
        }

        static void Check(Form form, string sField)
        {
            object control = Get<object>(form, sField);
            // Setting Checked raises CheckedChanged, so handlers that enable page boxes run just
            // as they would on a click.
            control.GetType().GetProperty("Checked").SetValue(control, true);
        }

        /// <summary>
        /// Shows the tab that holds the control, then clicks it: a hidden button does not click.
        /// </summary>
        static void Click(Form form, string sButton)
        {
            Button button = Get<Button>(form, sButton);
            // If the button's parent is not a TabPage, the cast gives null.
            Get<TabControl>(form, "tabControl1").SelectedTab = button.Parent as TabPage;
            button.PerformClick();
        }

        /// <summary>
        /// Calls the control's protected event method, such as OnMouseUp, as its window does.
        /// </summary>
        static void Raise(Control control, string sMethod, EventArgs e)
        {
            // GetMethod on Control finds the protected method. Invoke dispatches virtually, so a
            // ListView override such as OnMouseUp still runs.
            typeof(Control).GetMethod(sMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Presses Escape or Enter in the control as the message loop hands it on: first to the
        /// form's dialog keys, then, when the control takes it, to its KeyPress. Under Mono,
        /// SendKeys reaches only a window that a window manager has activated.
        /// </summary>
        static void Key(Control control, Keys key)
        {
            // The message is built for the control's handle, which creates the handle if needed.
            // PreProcessControlMessage gives the form's CancelButton and AcceptButton the first
            // chance to act on the key.
            Message msg = Message.Create(control.Handle, 0x100, (IntPtr)(int)key, IntPtr.Zero);
            if (control.PreProcessControlMessage(ref msg) != PreProcessControlState.MessageProcessed)
                Raise(control, "OnKeyPress", new KeyPressEventArgs((char)key));
        }

        static string[] Rows(Form form)
        {
            // Each row reads column 0, then column 1, joined by '/'. The file user dan in folder
            // Inbox reads "Inbox/dan", and a user with no folder reads "/dan".
            return Get<ListView>(form, "lvUsers").Items.Cast<ListViewItem>().Select(i => i.SubItems[0].Text + "/" + i.SubItems[1].Text).ToArray();
        }

        static string Changed(string sKey)
        {
            // Flips the first character between '0' and '1', so a trial key "0005…" becomes
            // "1005…". The check covers the first 12 characters, so LicenseUtility.Load rejects
            // the result.
            return (sKey[0] == '0' ? "1" : "0") + sKey.Substring(1);
        }

        /// <summary>
        /// Runs action; each modal box it opens, nested ones included, gets the next answer. The
        /// text of each message box is kept in lstMessages.
        /// </summary>
        void Answer(Action action, params Action<Form>[] answers)
        {
            // Answers are used in the order the boxes appear. Nested boxes, such as a message over
            // the key dialog, take their turn in that order.
            Queue<Action<Form>> queAnswers = new Queue<Action<Form>>(answers);
            bool bPending = false;
            // A Windows Forms timer fires only while a message loop runs, which here is the loop
            // of a modal box that action has opened.
            using (Timer timer = new Timer { Interval = 20 })
            {
                timer.Tick += (s, e) =>
                {
                    // A box that an answer closes keeps its DialogResult until it is gone; one that
                    // stays open after its answer may take the next.
                    Form box = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && f.DialogResult == DialogResult.None);
                    // bPending stops a second tick from answering the same box before the queued
                    // answer has run.
                    if (box == null || queAnswers.Count == 0 || bPending) return;
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    // Only boxes with a private msgbox_text field, the message boxes, are
                    // recorded. LicenseForm and the input boxes add nothing.
                    if (text != null) lstMessages.Add((string)text.GetValue(box));
                    // The answer runs after this tick, since Mono fires no tick inside a tick and a
                    // box the answer opens is answered by a later one.
                    Action<Form> answer = queAnswers.Dequeue();
                    bPending = true;
                    box.BeginInvoke((Action)(() => { bPending = false; answer(box); }));
                };
                timer.Start();
                action();
            }
            // Every answer must have been used. A box the test expected but that never opened
            // leaves one in the queue and fails here.
            Assert.Empty(queAnswers);
        }

        static Action<Form> Press(DialogResult result)
        {
            // Setting DialogResult on a modal form ends its ShowDialog with that result.
            return f => f.DialogResult = result;
        }

        /// <summary>
        /// Types sText into the box and presses its accept button.
        /// </summary>
        static Action<Form> Type(string sText)
        {
            return f =>
            {
                // Types into the first TextBox of the box; then the click on its AcceptButton runs
                // the box's own OK handling.
                f.Controls.OfType<TextBox>().First().Text = sText;
                ((Button)f.AcceptButton).PerformClick();
            };
        }

        [Fact]
        public void OpenShowsTheFileAndTheTrialLicence()
        {
            // The in and out folders do not exist yet, so the check at the end shows that opening
            // the form creates them.
            string sIn = Path.Combine(sDir, "in"), sOut = Path.Combine(sDir, "out");
            WriteFile("<InFolder>" + sIn + "</InFolder><OutFolder>" + sOut + "</OutFolder><Refresh>60</Refresh><DefFrom>2</DefFrom><PageFrom>3</PageFrom><DefOk>2</DefOk><ShowMsg>1</ShowMsg>",
                "<Folder>Inbox</Folder>", "<User folder=\"Inbox\">dan</User>");

            SettingsForm form = Open();

            // With an empty stored key, opening is expected to store a fresh 25-character trial
            // key. txtFolders then shows its 5 devices.
            Assert.Equal(25, reg.Read("license key").Length);
            Assert.Equal("5", Text(form, "txtFolders"));
            // txtToPage is expected to show 1 although the file has no PageTo. txtPassword is
            // expected to show a default although the file has no Password.
            Assert.Equal(new[] { sIn, sOut, "sps", "60", "3", "1" }, new[] { "txtIn", "txtOut", "txtPassword", "txtRefresh", "txtFromPage", "txtToPage" }.Select(s => Text(form, s)));
            Assert.Equal(new[] { true, true, true, true, true, false, false, false }, new[] { "chkRefresh", "rdoFromPage", "rdoToFirst", "rdoFirst", "chkShowMsg", "chkAllow", "chkThumbnails", "chkLog" }.Select(s => Checked(form, s)));
            Assert.True(Get<TextBox>(form, "txtFromPage").Enabled);
            Assert.False(Get<TextBox>(form, "txtToPage").Enabled);
            Assert.Equal(new object[] { "Inbox" }, Get<ListBox>(form, "lstFolders").Items.Cast<object>());
            Assert.Equal(new[] { "Inbox/dan" }, Rows(form));
            // Opening is expected to create the out folder and a subfolder of the in folder for
            // each listed folder.
            Assert.True(Directory.Exists(sOut) && Directory.Exists(Path.Combine(sIn, "Inbox")));
        }

        [Fact]
        public void KeyThatDoesNotLoadExitsBeforeTheSettings()
        {
            // Generate already gives 4 + 8 + 13 = 25 characters. The changed key loads nothing, so
            // its ExpiredDate is DateTime.MinValue.
            reg.Write("license key", Changed(Common.LicenseUtility.GenerateTemporary().Generate().Substring(0, 25)));

            // The single answer presses OK on the message box shown while the form loads.
            Answer(() => Open(), Press(DialogResult.OK));
            // Application.Exit leaves a quit message, which would end the next test's first box.
            Application.DoEvents();

            Assert.StartsWith("License expired.", lstMessages.Single());
            // The program exits before the settings file is created.
            Assert.False(File.Exists(sXMLPath));
        }

        [Fact]
        public void GeneralSettingsAreSavedWithOK()
        {
            SettingsForm form = Open();
            // Opening creates the settings file when none exists.
            Assert.True(File.Exists(sXMLPath));
            Get<TextBox>(form, "txtIn").Text = Path.Combine(sDir, "in");
            Get<TextBox>(form, "txtOut").Text = Path.Combine(sDir, "out");
            Get<TextBox>(form, "txtPassword").Text = "סוד1";
            Get<TextBox>(form, "txtRefresh").Text = "45";
            foreach (string sCheck in new[] { "chkAllow", "rdoFromPage", "rdoToPage", "rdoPart", "chkThumbnails", "chkShowMsg", "chkLog" })
                Check(form, sCheck);
            Get<TextBox>(form, "txtFromPage").Text = "2";
            Get<TextBox>(form, "txtToPage").Text = "4";
            Click(form, "btnOK");

            // The password is not expected to appear as plain text in the file, yet a reopened
            // form shows it again.
            Assert.DoesNotContain("סוד1", File.ReadAllText(sXMLPath));
            form = Open();
            Assert.Equal(new[] { Path.Combine(sDir, "in"), Path.Combine(sDir, "out"), "סוד1", "45", "2", "4" }, new[] { "txtIn", "txtOut", "txtPassword", "txtRefresh", "txtFromPage", "txtToPage" }.Select(s => Text(form, s)));
            Assert.True(new[] { "chkRefresh", "chkAllow", "rdoFromPage", "rdoToPage", "rdoPart", "chkThumbnails", "chkShowMsg", "chkLog" }.All(s => Checked(form, s)));

            // An input folder that cannot be made: the error is shown and the dialog stays open.
            File.WriteAllText(Path.Combine(sDir, "file"), "");
            // A path under an ordinary file can never be made into a folder.
            Get<TextBox>(form, "txtIn").Text = Path.Combine(sDir, "file", "in");
            Answer(() => Click(form, "btnOK"), Press(DialogResult.OK));
            Assert.Single(lstMessages);
            Assert.True(form.Visible);
        }

        [Fact]
        public void AutoRefreshCheckBoxIsSaved()
        {
            SettingsForm form = Open();
            // Unchecking auto refresh must survive a save and a reopen, and checking it again must
            // bring back the refresh value.
            Get<CheckBox>(form, "chkRefresh").Checked = false;
            Click(form, "btnOK");

            form = Open();
            Assert.False(Checked(form, "chkRefresh"));
            Get<CheckBox>(form, "chkRefresh").Checked = true;
            Get<TextBox>(form, "txtRefresh").Text = "120";
            Click(form, "btnOK");

            form = Open();
            Assert.True(Checked(form, "chkRefresh"));
            Assert.Equal("120", Text(form, "txtRefresh"));
        }

        [Fact]
        public void WrongPageChoicesAreRefused()
        {
            SettingsForm form = Open();
            string sSaved = File.ReadAllText(sXMLPath);
            // Each row gives the from choice, the from page, the to choice and the to page. The
            // rows cover from last to first, from last to page 2, page 3 to page 2, from page 0
            // and to page 0.
            string[][] aryCases =
            {
                new[] { "rdoFromLast", "1", "rdoToFirst", "1" },
                new[] { "rdoFromLast", "1", "rdoToPage", "2" },
                new[] { "rdoFromPage", "3", "rdoToPage", "2" },
                new[] { "rdoFromPage", "0", "rdoToLast", "1" },
                new[] { "rdoFromFirst", "1", "rdoToPage", "0" },
            };
            foreach (string[] aryCase in aryCases)
            {
                Get<RadioButton>(form, aryCase[0]).Checked = true;
                Get<TextBox>(form, "txtFromPage").Text = aryCase[1];
                Get<RadioButton>(form, aryCase[2]).Checked = true;
                Get<TextBox>(form, "txtToPage").Text = aryCase[3];
                // Only the page radio buttons enable their text boxes.
                Assert.Equal(aryCase[0] == "rdoFromPage", Get<TextBox>(form, "txtFromPage").Enabled);
                Assert.Equal(aryCase[2] == "rdoToPage", Get<TextBox>(form, "txtToPage").Enabled);

                Answer(() => Click(form, "btnOK"), Press(DialogResult.OK));
            }

            Assert.Equal(Enumerable.Repeat("בחירת עמודים שגויה", aryCases.Length), lstMessages);
            // No refused case writes the file.
            Assert.Equal(sSaved, File.ReadAllText(sXMLPath));
        }

        [Fact]
        public void EscapeClosesWithoutSaving()
        {
            SettingsForm form = Open();
            string sSaved = File.ReadAllText(sXMLPath);
            Get<TextBox>(form, "txtRefresh").Text = "77";

            // Escape goes to the form's CancelButton before the text box sees it.
            Key(Get<TextBox>(form, "txtRefresh"), Keys.Escape);

            Assert.True(form.IsDisposed || !form.Visible);
            Assert.Equal(sSaved, File.ReadAllText(sXMLPath));
        }

        [Fact]
        public void BrowseFillsTheFolderBoxes()
        {
            SettingsForm form = Open();
            Action<Form> pickPersonal = f =>
            {
                TreeView tree = f.Controls.OfType<TreeView>().Single();
                // Picks the Personal node among the children of the picker's first root node.
                tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "Personal");
                f.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
            };

            Answer(() => Click(form, "btnIn"), pickPersonal);
            Answer(() => Click(form, "btnOut"), pickPersonal);

            string sPersonal = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            Assert.Equal(new[] { sPersonal, sPersonal }, new[] { Text(form, "txtIn"), Text(form, "txtOut") });
        }

        [Fact]
        public void AddFolderKeepsTheQuotaAndRefusesExistingNames()
        {
            SettingsForm form = Open();

            // The trial licence allows 5 folders. Inbox plus b to e fills the quota.
            Answer(() => Click(form, "btnAddFolder"), Type("Inbox"));
            // A name that differs only in case is refused. The input box gets the name, and the
            // message box that follows gets OK.
            Answer(() => Click(form, "btnAddFolder"), Type("INBOX"), Press(DialogResult.OK));
            foreach (string sFolder in new[] { "b", "c", "d", "e" })
                Answer(() => Click(form, "btnAddFolder"), Type(sFolder));
            // Only one answer is given: at the quota, a message is expected and no input box is.
            Answer(() => Click(form, "btnAddFolder"), Press(DialogResult.OK));

            Assert.Equal(new object[] { "Inbox", "b", "c", "d", "e" }, Get<ListBox>(form, "lstFolders").Items.Cast<object>());
            // The in-place combo is expected to offer the same folders as the list.
            Assert.Equal(new object[] { "Inbox", "b", "c", "d", "e" }, Get<ComboBox>(form, "cbListViewCombo").Items.Cast<object>());
            Assert.Equal("התיקייה כבר קיימת", lstMessages[0]);
            Assert.StartsWith("הגעת למכסת הרשיונות", lstMessages[1]);
        }

        [Fact]
        public void RemoveFolderAsksWhenUsersHaveIt()
        {
            WriteFile("", "<Folder>Inbox</Folder><Folder>Other</Folder>", "<User folder=\"Inbox\">dan</User>");
            SettingsForm form = Open();
            ListBox lstFolders = Get<ListBox>(form, "lstFolders");

            // Nothing is selected yet, so a message asks for a choice.
            Answer(() => Click(form, "btnDeleteFolder"), Press(DialogResult.OK));
            lstFolders.SelectedItem = "Inbox";
            // Answering No to the question about users in that folder keeps both the folder and
            // its users.
            Answer(() => Click(form, "btnDeleteFolder"), Press(DialogResult.No));
            Assert.Equal(new object[] { "Inbox", "Other" }, lstFolders.Items.Cast<object>());
            Assert.Equal(new[] { "Inbox/dan" }, Rows(form));

            Answer(() => Click(form, "btnDeleteFolder"), Press(DialogResult.Yes));
            Assert.Equal(new object[] { "Other" }, lstFolders.Items.Cast<object>());
            Assert.Equal(new object[] { "Other" }, Get<ComboBox>(form, "cbListViewCombo").Items.Cast<object>());
            // After Yes, the folder is removed from the list and the combo, and dan is left with
            // no folder.
            Assert.Equal(new[] { "/dan" }, Rows(form));
            Assert.Equal("נה לבחור תיקיה", lstMessages[0]);
        }

        [Fact]
        public void AddAndRemoveUser()
        {
            SettingsForm form = Open();

            // A new user starts with no folder.
            Answer(() => Click(form, "btnAddUser"), Type("רון"));
            Assert.Equal(new[] { "/רון" }, Rows(form));
            Answer(() => Click(form, "btnDeleteUser"), Press(DialogResult.OK));
            Assert.Equal(new[] { "נה לבחור משתמש" }, lstMessages);
            Get<ListView>(form, "lvUsers").Items[0].Selected = true;
            Click(form, "btnDeleteUser");

            Assert.Empty(Rows(form));
        }

        [Fact]
        public void FolderIsAssignedThroughTheCombo()
        {
            WriteFile("", "<Folder>Inbox</Folder><Folder>Other</Folder>", "<User folder=\"\">dan</User><User folder=\"Inbox\">ron</User>");
            SettingsForm form = Open();
            Get<TabControl>(form, "tabControl1").SelectedIndex = 1;
            ListView lvUsers = Get<ListView>(form, "lvUsers");
            ComboBox cbListViewCombo = Get<ComboBox>(form, "cbListViewCombo");
            Action<int> clickRow = i =>
            {
                Rectangle bounds = lvUsers.Items[i].Bounds;
                // A left mouse-up on a row's left edge opens the combo over that row. The combo's
                // Top is expected to match the row's top inside the list view.
                Raise(lvUsers, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, bounds.X + 5, bounds.Y + bounds.Height / 2, 0));
                Assert.True(cbListViewCombo.Visible);
                Assert.Equal(lvUsers.Top + bounds.Y, cbListViewCombo.Top);
            };

            clickRow(0);
            // Choosing an item closes the combo at once.
            cbListViewCombo.SelectedIndex = 1;
            Assert.False(cbListViewCombo.Visible);
            clickRow(1);
            cbListViewCombo.Text = "zz";
            // Escape goes to the combo first, so it closes the combo and leaves the form open and
            // ron's folder unchanged.
            Key(cbListViewCombo, Keys.Escape);
            Assert.False(cbListViewCombo.Visible);
            Assert.True(form.Visible);
            clickRow(0);
            cbListViewCombo.Text = "Archive";
            // Enter accepts a typed name that is not in the folder list, replacing the folder
            // picked before.
            Key(cbListViewCombo, Keys.Enter);

            Assert.False(cbListViewCombo.Visible);
            Assert.Equal(new[] { "Archive/dan", "Inbox/ron" }, Rows(form));
        }

        [Fact]
        public void OKSavesTheUsersAndFoldersShown()
        {
            string sIn = Path.Combine(sDir, "in");
            WriteFile("<InFolder>" + sIn + "</InFolder>", "<Folder>a,b</Folder><Folder>חשבונות</Folder>",
                "<User folder=\"a,b\">dan</User><User folder=\"A,B\">DAN</User><User folder=\"חשבונות\">רון</User>");
            SettingsForm form = Open();
            // Deleting a folder after opening shows that OK creates the listed folders again.
            Directory.Delete(Path.Combine(sIn, "a,b"));

            Click(form, "btnOK");

            // Of two users whose names differ only in case, only the later one is expected to be
            // saved. Names with commas and Hebrew text are kept as typed.
            Assert.Equal("DAN,A,B|רון,חשבונות", Common.XMLUtility.GetUsers(sXMLPath));
            Assert.Equal("a,b|חשבונות", Common.XMLUtility.GetFolders(sXMLPath));
            Assert.True(Directory.Exists(Path.Combine(sIn, "a,b")));
            Assert.Equal(new[] { "A,B/DAN", "חשבונות/רון" }, Rows(Open()));
        }

        [Fact]
        public void UpdateLicenceStoresOnlyAGoodKey()
        {
            SettingsForm form = Open();
            string sKey = reg.Read("license key");

            // The changed key is refused, so the message gets OK. LicenseForm stays open and then
            // gets Cancel.
            Answer(() => Click(form, "btnUpdateLicense"), Type(Changed(sKey)), Press(DialogResult.OK), Press(DialogResult.Cancel));
            Assert.Equal(sKey, reg.Read("license key"));
            Assert.Single(lstMessages);

            reg.Write("license key", Changed(sKey));
            // btnOK_Click trims the spaces, finds the key valid and writes it over the changed key
            // stored just before.
            Answer(() => Click(form, "btnUpdateLicense"), Type(" " + sKey + " "));
            Assert.Equal(sKey, reg.Read("license key"));
            // A newly opened form reads the stored key again and shows its 5 folders.
            Assert.Equal("5", Text(Open(), "txtFolders"));
        }
    }
}

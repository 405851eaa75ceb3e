using System;
using System.Windows.Forms;

namespace WelleRia
{
    public partial class LicenseForm : Form
    {
        public LicenseForm()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string sKey = txtKey.Text.Trim();
            Common.LicenseUtility license = new Common.LicenseUtility();
            license.Load(sKey);

            // The same test as SettingsForm_Load. A key that does not load has ExpiredDate
            // DateTime.MinValue, so it is refused here too.
            if (license.ExpiredDate != Common.LicenseUtility.UnlimitedTime && license.ExpiredDate < DateTime.Now)
            {
                MessageBox.Show("מפתח הרישיון אינו תקף או שפג תוקפו");
                return;
            }

            // SettingsForm reads the key only when it opens, so the new key counts from the next
            // start.
            new Common.RegUtility().Write("license key", sKey);
            this.Close();
        }
    }
}

/*
 * Shows this machine's code and checks the typed unlock key against ConfigurationInfo.getUnlockKey
 * for the current edition. On a match it calls ActivateAllUsers, stores "running" under the
 * software type, opens a new login form and hides itself. Exit ends the whole application.
 */
using System;
using System.Windows.Forms;
using Business_Layer;
using CryptoGraphy;
using Modules;

namespace ChequePrintingSoftware
{
    public partial class frmReactivateSoftware : Form
    {
        clsUser objClsUser = new clsUser();
        public frmReactivateSoftware()
        {
            InitializeComponent();
        }

        private void frmReactivateSoftware_Load(object sender, EventArgs e)
        {
            // If the icon file is missing or unreadable, the form keeps its default icon.
            try
            {
                this.Icon = new System.Drawing.Icon(Application.StartupPath + "\\icons\\icon.ico");
            }
            catch { }
            txtMachineCode.Text = GlobalVar.macAddress;
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtUnlockKey.Text.Trim() == "")
                {
                    MessageBox.Show("Please Enter Unlock Key", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtUnlockKey.Focus(); return;
                }
                // The trimmed input must match exactly, including letter case.
                if (txtUnlockKey.Text.Trim() != ConfigurationInfo.getUnlockKey(GlobalVar.softwareEdition))
                {
                    MessageBox.Show("Invalid Unlock Key", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtUnlockKey.Focus(); return;
                }
                objClsUser.ActivateAllUsers();
                GlobalVar.setWindowsConfig(GlobalVar.softwareType, "running");
                MessageBox.Show("Software Reactivated Successfully", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                frmLogin objfrmLogin = new frmLogin();
                objfrmLogin.Show();
                // The form is hidden rather than closed.
                this.Hide();
            }
            catch
            {
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }
    }
}

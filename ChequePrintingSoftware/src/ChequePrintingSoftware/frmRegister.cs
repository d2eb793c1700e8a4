/*
 * Shows this machine's code and checks a typed serial key against ConfigurationInfo.getSerialKey
 * for the current edition. On a match it stores "running" under GlobalVar.fullKeyWord, confirms,
 * and closes. An empty or wrong key keeps the form open with focus on the key box.
 */
using System;
using System.Windows.Forms;
using CryptoGraphy;
using Modules;

namespace ChequePrintingSoftware
{
    public partial class frmRegister : Form
    {
        public frmRegister()
        {
            InitializeComponent();
        }

        private void frmRegister_Load(object sender, EventArgs e)
        {
            txtMachineCode.Text = GlobalVar.macAddress;
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtSerialKey.Text.Trim() == "")
                {
                    MessageBox.Show("Please Enter Serial Key", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtSerialKey.Focus(); return;
                }
                // Only surrounding spaces are trimmed; case and inner characters must match
                // exactly.
                if (txtSerialKey.Text.Trim() != ConfigurationInfo.getSerialKey(GlobalVar.softwareEdition))
                {
                    MessageBox.Show("Invalid Serial Key", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtSerialKey.Focus(); return;
                }
                // This value is written only after the key matches.
                GlobalVar.setWindowsConfig(GlobalVar.fullKeyWord, "running");
                MessageBox.Show("Software Registered Successfully", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                this.Dispose();
                this.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Closes only this form, unlike the reactivation form's Exit, which ends the application.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.Dispose();
                this.Close();
            }
            catch
            {
            }
        }
    }
}

/*
 * A form that sets the folder or host of the cheque database, opened either by Program at startup
 * or from elsewhere in the application. On load it shows the current GlobalVar.dataSource. Save
 * puts the new value into GlobalVar and tests it with checkDbConfig. If the test fails, the old
 * value and its connection string come back. If it passes, the value is stored through
 * ConfigurationInfo, and then either the login form opens or this form closes.
 */
using System;
using System.Windows.Forms;
using CryptoGraphy;
using Modules;

namespace ChequePrintingSoftware
{
    public partial class frmDbConfig : Form
    {
        // Opened by Program before the login, rather than from the main window's menu.
        private bool fromProgram = false;

        public frmDbConfig()
        {
            InitializeComponent();
        }

        public frmDbConfig(bool fromProgram)
        {
            InitializeComponent();
            this.fromProgram = fromProgram;
        }

        private void frmDbConfig_Load(object sender, EventArgs e)
        {
            try
            {
                // The icon is loaded from the startup folder only when Program opens this form.
                if (fromProgram)
                    this.Icon = new System.Drawing.Icon(Application.StartupPath + "\\icons\\icon.ico");
                txtDataSource.Text = GlobalVar.dataSource;
            }
            catch { }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtDataSource.Text.Trim() == "")
                {
                    MessageBox.Show("Please Enter Data Source", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtDataSource.Focus(); return;
                }
                // The old value is kept so that a failed check can put it back.
                string oldDataSource = GlobalVar.dataSource;
                GlobalVar.dataSource = txtDataSource.Text.Trim();
                // checkDbConfig takes no argument, so the new value is set on GlobalVar before the
                // call.
                if (!GlobalVar.checkDbConfig())
                {
                    // The data source in use stays as it was.
                    GlobalVar.dataSource = oldDataSource;
                    // The connection string is rebuilt from the restored data source.
                    GlobalVar.setConnectionString();
                    MessageBox.Show("Database Not Found at " + txtDataSource.Text.Trim() + "\\CP\\cheque.accdb", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDataSource.Focus(); return;
                }
                // The value is stored only after the check passes, under the company and software
                // names.
                ConfigurationInfo.SetKeyValue("DataSource", GlobalVar.dataSource, GlobalVar.mstrCompName, GlobalVar.mstrSoftwareName);
                MessageBox.Show("Database Configured Successfully", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // At startup the login form comes next, and this form is hidden rather than
                // closed.
                if (fromProgram)
                {
                    frmLogin objfrmLogin = new frmLogin();
                    objfrmLogin.Show();
                    this.Hide();
                }
                else
                {
                    this.Dispose();
                    this.Close();
                }
            }
            catch
            {
            }
        }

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

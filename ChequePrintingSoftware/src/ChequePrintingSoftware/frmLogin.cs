using System;
using System.Windows.Forms;
using Business_Layer;
using Modules;

namespace ChequePrintingSoftware
{
    public partial class frmLogin : Form
    {
        clsUser objClsUser = new clsUser();
        public frmLogin()
        {
            InitializeComponent();
        }

        private void frmLogin_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = new System.Drawing.Icon(Application.StartupPath + "\\icons\\icon.ico");
            }
            catch { }
            // With no user yet, the name and password typed are saved as the first user.
            lblFirstUser.Visible = objClsUser.getUserCount() == 0;
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtUserName.Text.Trim() == "")
                {
                    MessageBox.Show("Please Enter User Name", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtUserName.Focus(); return;
                }
                if (txtPassword.Text == "")
                {
                    MessageBox.Show("Please Enter Password", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtPassword.Focus(); return;
                }
                objClsUser.UserName = txtUserName.Text.Trim();
                objClsUser.Password = txtPassword.Text;
                if (objClsUser.getUserCount() == 0 && !objClsUser.InsertUser())
                    return;
                if (!objClsUser.CheckLogin())
                {
                    MessageBox.Show("Invalid User Name or Password", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtPassword.Focus(); return;
                }
                // The login only hides: the main window ends the program when it closes.
                frmMainMDI objfrmMainMDI = new frmMainMDI();
                objfrmMainMDI.Show();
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

        private void frmLogin_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Shown from the database or reactivation form, the login is not the form the program
            // runs, so closing it ends the program here.
            if (e.CloseReason == CloseReason.UserClosing)
                Application.Exit();
        }
    }
}

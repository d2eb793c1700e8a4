/*
 * Keeps the user list: the grid shows all users, clicking a row loads that user for editing, and
 * Save either inserts or updates depending on objClsUser.UserId. That id carries the edited row
 * between handlers. btnClear_Click resets it to 0, empties the fields and reloads the grid; Load,
 * a successful Save and a successful Delete all end there. Every handler catches and ignores
 * exceptions, so a failure shows no message.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Business_Layer;
using Modules;

namespace ChequePrintingSoftware
{
    public partial class frmUser : Form
    {
        /// <summary>
        /// Also holds the row being edited: a UserId of 0 means a new user.
        /// </summary>
        private clsUser objClsUser = new clsUser();
        /// <summary>
        /// Refilled by GetUserSearch on every clear and bound to the grid's first table.
        /// </summary>
        private DataSet dstGeneral = new DataSet();

        public frmUser()
        {
            InitializeComponent();
        }

        private void frmUser_Load(object sender, EventArgs e)
        {
            // Load uses the clear routine to bind the grid and start in new-user mode.
            btnClear_Click(sender, e);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!RecValid())
                    return;
                // The name is trimmed but the password is stored exactly as typed.
                objClsUser.UserName = txtUserName.Text.Trim();
                objClsUser.Password = txtPassword.Text;
                // An edited user may keep its own name, so the update check leaves its row out.
                bool flgResult = objClsUser.UserId == 0 ? objClsUser.CheckAvailability(objClsUser.UserName) : objClsUser.CheckAvailabilityForUpdate(objClsUser.UserName);
                // True means the name is already in use.
                if (flgResult)
                {
                    MessageBox.Show("User Name Already Exists...", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtUserName.Focus();
                    return;
                }
                // A failed insert or update shows nothing here and keeps the entered values.
                flgResult = objClsUser.UserId == 0 ? objClsUser.InsertUser() : objClsUser.UpdateUser();
                if (flgResult == false)
                {
                    txtUserName.Focus(); return;
                }
                MessageBox.Show("User Saved Successfully", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                btnClear_Click(sender, e);
            }
            catch
            {
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // With no user picked from the grid there is nothing to delete.
                if (objClsUser.UserId == 0)
                    return;
                if (DialogResult.Yes != MessageBox.Show("Are you Sure ?", GlobalVar.msgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    return;
                if (objClsUser.DeleteUser() == false)
                    return;
                MessageBox.Show("User Deleted Successfully", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                btnClear_Click(sender, e);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Empties the fields, falls back to a new user and lists the users again.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                objClsUser.UserId = 0;
                txtUserName.Text = ""; txtPassword.Text = "";
                // Delete stays off until a row is picked, matching the UserId check in
                // btnDelete_Click.
                btnDelete.Enabled = false;
                objClsUser.GetUserSearch(ref dstGeneral, "");
                dgvUser.DataSource = dstGeneral.Tables[0];
                // The column is only hidden; CellClick still reads UserId from the bound row.
                dgvUser.Columns["UserId"].Visible = false;
                txtUserName.Focus();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The list carries no passwords, so the picked user is read again with its password.
        /// </summary>
        private void dgvUser_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A click on the column header gives a row index of -1.
                if (e.RowIndex < 0)
                    return;
                // The cast assumes UserId comes back as an int; any other type throws and is
                // swallowed.
                int userId = (int)((DataRowView)dgvUser.Rows[e.RowIndex].DataBoundItem).Row["UserId"];
                DataSet dstUser = new DataSet();
                if (!objClsUser.GetUser(ref dstUser, userId))
                    return;
                // The id is set only after a successful read, so a failed GetUser keeps the
                // previous selection.
                objClsUser.UserId = userId;
                txtUserName.Text = dstUser.Tables[0].Rows[0]["UserName"].ToString();
                txtPassword.Text = dstUser.Tables[0].Rows[0]["Password"].ToString();
                btnDelete.Enabled = true;
            }
            catch
            {
            }
        }

        private bool RecValid()
        {
            if (txtUserName.Text.Trim() == "")
            {
                txtUserName.Focus();
                return false;
            }
            // The password is not trimmed, so one made only of spaces passes.
            if (txtPassword.Text == "")
            {
                txtPassword.Focus();
                return false;
            }
            return true;
        }
    }
}

/*
 * Lets the user add, edit, delete and search clients. The selected client's id is kept in the
 * shared GlobalVar.clientID rather than a field. A value of 0 means a new client, and a grid click
 * sets it to the row's ClientId. Clear, a successful save or delete, and closing the form set it
 * back to 0. Save and Delete read it to pick insert or update, or to decide whether anything can
 * be deleted. The grid is filled by clsCheque's search using the two search boxes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Business_Layer;
using Modules;

namespace ChequePrintingSoftware
{
    public partial class frmClient : Form
    {
        private clsClient objClsClient = new clsClient();
        private clsCheque objClsCheque = new clsCheque();
        /// <summary>
        /// Reused for every search. It is passed by ref so GetClientSearch can fill it, and its
        /// first table becomes the grid's source.
        /// </summary>
        private DataSet dstGeneral = new DataSet();

        public frmClient()
        {
            InitializeComponent();
        }

        private void frmClient_Load(object sender, EventArgs e)
        {
            // Load reuses Clear so the form opens with empty fields, clientID at 0 and the grid
            // filled.
            btnClear_Click(sender, e);
        }

        private void frmClient_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // clientID is shared state, so the next screen does not start on this client.
                GlobalVar.clientID = 0;
            }
            catch { }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!RecValid())
                    return;
                // The id is copied from shared state so UpdateClient knows which row to change.
                // For a new client it is 0.
                objClsClient.ClientId = GlobalVar.clientID;
                objClsClient.ClientName = txtClientName.Text.Trim();
                objClsClient.Address = txtAddress.Text.Trim();
                objClsClient.ContactNo = txtContactNo.Text.Trim();
                // A clientID of 0 means a new client; otherwise the one picked from the list is
                // being edited and may keep its own name.
                bool flgResult = GlobalVar.clientID == 0 ? objClsClient.CheckAvailability(objClsClient.ClientName) : objClsClient.CheckAvailabilityForUpdate(objClsClient.ClientName);
                if (flgResult)
                {
                    MessageBox.Show("Client Name Already Exists...", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtClientName.Focus();
                    return;
                }
                flgResult = GlobalVar.clientID == 0 ? objClsClient.InsertClient() : objClsClient.UpdateClient();
                // A false result from InsertClient or UpdateClient keeps the entered values and
                // puts focus back on the name, with no message from this form.
                if (flgResult == false)
                {
                    txtClientName.Focus(); return;
                }
                MessageBox.Show("Client Saved Successfully", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
                // With no client picked there is nothing to delete, so the handler does nothing.
                if (GlobalVar.clientID == 0)
                    return;
                if (DialogResult.Yes != MessageBox.Show("Are you Sure ?", GlobalVar.msgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    return;
                objClsClient.ClientId = GlobalVar.clientID;
                if (objClsClient.DeleteClient() == false)
                    return;
                MessageBox.Show("Client Deleted Successfully", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                btnClear_Click(sender, e);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Empties the fields and the search, falls back to a new client and lists every client.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                GlobalVar.clientID = 0;
                txtClientName.Text = ""; txtAddress.Text = ""; txtContactNo.Text = "";
                txtSearchName.Text = ""; txtSearchContactNo.Text = "";
                // Delete stays disabled until a row click sets a clientID.
                btnDelete.Enabled = false;
                // The search boxes were just emptied, so this search runs with two empty strings.
                btnSearch_Click(sender, e);
                txtClientName.Focus();
            }
            catch
            {
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                objClsCheque.GetClientSearch(ref dstGeneral, txtSearchName.Text.Trim(), txtSearchContactNo.Text.Trim());
                dgvClient.DataSource = dstGeneral.Tables[0];
                // The ClientId column must be present in the result. It is hidden but kept so a
                // row click can read it.
                dgvClient.Columns["ClientId"].Visible = false;
            }
            catch
            {
            }
        }

        private void dgvClient_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A click on the column header gives RowIndex -1 and is ignored.
                if (e.RowIndex < 0)
                    return;
                DataRow row = ((DataRowView)dgvClient.Rows[e.RowIndex].DataBoundItem).Row;
                // The cast needs ClientId to be stored as int. Any other type throws before the
                // text boxes change, and the catch leaves the form as it was.
                GlobalVar.clientID = (int)row["ClientId"];
                txtClientName.Text = row["ClientName"].ToString();
                txtAddress.Text = row["Address"].ToString();
                txtContactNo.Text = row["ContactNo"].ToString();
                btnDelete.Enabled = true;
            }
            catch
            {
            }
        }

        private bool RecValid()
        {
            // Only the name is required. The address and the contact number may be left empty.
            if (txtClientName.Text.Trim() == "")
            {
                txtClientName.Focus();
                return false;
            }
            return true;
        }
    }
}

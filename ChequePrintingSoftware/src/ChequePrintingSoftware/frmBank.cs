using System;
using System.Data;
using System.Windows.Forms;
using Business_Layer;
using Modules;

namespace ChequePrintingSoftware
{
    public partial class frmBank : Form
    {
        /// <summary>
        /// Also holds the row being edited: a BankId of 0 means a new bank.
        /// </summary>
        private clsBank objClsBank = new clsBank();
        private DataSet dstGeneral = new DataSet();

        public frmBank()
        {
            InitializeComponent();
        }

        private void frmBank_Load(object sender, EventArgs e)
        {
            // Loading goes through Clear, so the grid is filled and the form starts on a new bank.
            btnClear_Click(sender, e);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!RecValid())
                    return;
                objClsBank.BankName = txtBankName.Text.Trim();
                // A name reported as taken stops the save before any insert or update runs.
                if (objClsBank.CheckAvailability(objClsBank.BankName))
                {
                    MessageBox.Show("Bank Name Already Exists...", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtBankName.Focus();
                    return;
                }
                // BankId 0 inserts. Any other id updates the row last picked in the grid.
                bool flgResult = objClsBank.BankId == 0 ? objClsBank.InsertBank() : objClsBank.UpdateBank();
                if (flgResult == false)
                {
                    txtBankName.Focus(); return;
                }
                MessageBox.Show("Bank Saved Successfully", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
                // There is nothing to delete until a grid row has been picked, since 0 means a new
                // bank.
                if (objClsBank.BankId == 0)
                    return;
                if (DialogResult.Yes != MessageBox.Show("Are you Sure ?", GlobalVar.msgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    return;
                if (objClsBank.DeleteBank() == false)
                    return;
                MessageBox.Show("Bank Deleted Successfully", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                btnClear_Click(sender, e);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Empties the field, falls back to a new bank and lists the banks again.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                objClsBank.BankId = 0;
                txtBankName.Text = "";
                btnDelete.Enabled = false;
                objClsBank.GetBank(ref dstGeneral);
                dgvBank.DataSource = dstGeneral.Tables[0];
                // BankId stays in the bound table, hidden, because a cell click reads it back.
                dgvBank.Columns["BankId"].Visible = false;
                txtBankName.Focus();
            }
            catch
            {
            }
        }

        private void dgvBank_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A header click gives RowIndex -1, which has no bound row.
                if (e.RowIndex < 0)
                    return;
                DataRow row = ((DataRowView)dgvBank.Rows[e.RowIndex].DataBoundItem).Row;
                // A non-zero id here turns the next Save into an update.
                objClsBank.BankId = (int)row["BankId"];
                txtBankName.Text = row["BankName"].ToString();
                btnDelete.Enabled = true;
            }
            catch
            {
            }
        }

        private bool RecValid()
        {
            if (txtBankName.Text.Trim() == "")
            {
                txtBankName.Focus();
                return false;
            }
            return true;
        }
    }
}

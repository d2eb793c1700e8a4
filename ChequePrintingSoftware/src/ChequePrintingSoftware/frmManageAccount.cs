/*
 * Keeps a ledger of credit and debit entries for each bank account. Picking a bank fills the
 * account combo, and picking an account loads that account's ledger into the grid, with the
 * balance taken from its last row. Add and Delete write through clsBankAccount and then call
 * fillGrid again so the grid and balance are current. flagBank stays false until Load has filled
 * the bank combo, so that the index changes raised while filling are ignored.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Business_Layer;
using Modules;

namespace ChequePrintingSoftware
{
    public partial class frmManageAccount : Form
    {
        clsBankAccount objClsBankAccount = new clsBankAccount();
        clsLayout objClsLayout = new clsLayout();
        DataSet dstGeneral = new DataSet();
        /// <summary>
        /// Set true only at the end of Load; until then cmbBank_SelectedIndexChanged does nothing,
        /// so filling the bank combo does not fill accounts.
        /// </summary>
        bool flagBank = false;

        public frmManageAccount()
        {
            InitializeComponent();
        }

        private void frmManageAccount_Load(object sender, EventArgs e)
        {
            objClsLayout.fillComboBank(ref cmbBank);
            // Clearing the selection here leaves the account combo empty until the user picks a
            // bank.
            cmbBank.SelectedIndex = -1;
            // Index 0 is "Credit", the first item the designer adds.
            cmbCD.SelectedIndex = 0;
            flagBank = true;
        }

        private void cmbBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flagBank && cmbBank.SelectedValue != null)
                objClsLayout.fillComboAccountMDI(ref cmbAccount, cmbBank.SelectedValue.ToString());
        }

        private void cmbAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            fillGrid();
        }

        private void fillGrid()
        {
            int aId;
            dgvLedger.DataSource = null;
            lblBalance.Text = string.Empty;
            // While the combo is being filled its value is not yet the account's id.
            if (cmbAccount.SelectedValue == null || !int.TryParse(cmbAccount.SelectedValue.ToString(), out aId))
                return;
            // GetLedger fills dstGeneral through the ref argument, which is checked for null
            // before the first table is used.
            objClsBankAccount.GetLedger(ref dstGeneral, aId);
            if (dstGeneral == null)
                return;
            DataTable table = dstGeneral.Tables[0];
            dgvLedger.DataSource = table;
            // These column names must be present in the ledger table, or the column lookup fails
            // before the balance is shown.
            dgvLedger.Columns["BankAccountId"].Visible = false;
            dgvLedger.Columns["ChequePrintedId"].Visible = false;
            dgvLedger.Columns["BADate"].DefaultCellStyle.Format = "dd/MM/yyyy";
            // An empty ledger shows "Balance : 0"; otherwise the last row's Balance value is
            // shown, e.g. a last row holding 1500 gives "Balance : 1500".
            lblBalance.Text = "Balance : " + (table.Rows.Count > 0 ? table.Rows[table.Rows.Count - 1]["Balance"] : 0);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            double amount;
            if (cmbAccount.SelectedIndex == -1)
            {
                MessageBox.Show("Please Select Bank and Account.", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Any text double.TryParse accepts in the current culture passes this check.
            if (!double.TryParse(txtAmount.Text.Trim(), out amount))
            {
                MessageBox.Show("Please Enter a Valid Amount.", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtAmount.Focus();
                return;
            }
            // The type goes to InsertEntry as the text "Credit" or "Debit". If it returns false,
            // the typed particulars and amount are kept on the form.
            if (objClsBankAccount.InsertEntry(Convert.ToInt32(cmbBank.SelectedValue), Convert.ToInt32(cmbAccount.SelectedValue), dtmDate.Value, txtPerticulars.Text.Trim(), cmbCD.Text, amount))
            {
                txtPerticulars.Text = string.Empty;
                txtAmount.Text = string.Empty;
                fillGrid();
                MessageBox.Show("Entry Saved Successfully", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvLedger.CurrentRow == null)
                return;
            // The grid is bound to a DataTable, so each bound row is a DataRowView.
            DataRowView row = (DataRowView)dgvLedger.CurrentRow.DataBoundItem;
            // Entries carrying a ChequePrintedId are tied to a cheque and cannot be deleted here.
            if (row["ChequePrintedId"] != DBNull.Value)
            {
                MessageBox.Show("This Entry belongs to a Cheque.\n\nChange the Cheque's Status instead.", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (DialogResult.Yes != MessageBox.Show("Are you Sure ?", GlobalVar.msgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;
            if (objClsBankAccount.DeleteEntry(Convert.ToInt32(row["BankAccountId"])))
            {
                fillGrid();
                MessageBox.Show("Entry Deleted Successfully", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }
    }
}

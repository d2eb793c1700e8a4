/*
 * Lets the user add, edit and delete bank accounts, each linking a bank and a company to an
 * account number. Load fills the bank and company combos, then runs the clear handler to start in
 * new-account mode and fill the grid. Clicking a grid row loads that account into the controls and
 * into the shared objClsAccount, whose AccountId then decides whether saving inserts or updates.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Business_Layer;
using Modules;

namespace ChequePrintingSoftware
{
    public partial class frmBankAccount : Form
    {
        /// <summary>
        /// Also holds the row being edited: an AccountId of 0 means a new account.
        /// </summary>
        private clsAccount objClsAccount = new clsAccount();
        private clsLayout objClsLayout = new clsLayout();
        private clsBankAccount objClsBankAccount = new clsBankAccount();
        private DataSet dstGeneral = new DataSet();

        public frmBankAccount()
        {
            InitializeComponent();
        }

        private void frmBankAccount_Load(object sender, EventArgs e)
        {
            objClsLayout.fillComboBank(ref cmbBank);
            objClsBankAccount.fillComboCompanyForReport(ref cmbCompany);
            // The clear handler sets the starting state and binds the grid. It runs after the
            // combos are filled so that its reset of their selection applies to the loaded lists.
            btnClear_Click(sender, e);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!RecValid())
                    return;
                // These casts assume RecValid has already ruled out a null SelectedValue.
                objClsAccount.BankId = (int)cmbBank.SelectedValue;
                objClsAccount.CompanyId = (int)cmbCompany.SelectedValue;
                objClsAccount.AccountNo = txtAccountNo.Text.Trim();
                // A true result is read as the number already being taken, and the save stops
                // before anything is written.
                if (objClsAccount.CheckAvailability(objClsAccount.AccountNo))
                {
                    MessageBox.Show("Account No Already Exists...", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtAccountNo.Focus();
                    return;
                }
                // An AccountId of 0, as set by the clear handler, inserts. An id copied from a
                // clicked grid row updates that row instead.
                bool flgResult = objClsAccount.AccountId == 0 ? objClsAccount.InsertAccount() : objClsAccount.UpdateAccount();
                if (flgResult == false)
                {
                    // On failure the fields keep their values so the user can retry, and no
                    // message is shown here.
                    cmbBank.Focus(); return;
                }
                MessageBox.Show("Account Saved Successfully", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
                // With no row selected there is nothing to delete. The button is also disabled in
                // that state.
                if (objClsAccount.AccountId == 0)
                    return;
                if (DialogResult.Yes != MessageBox.Show("Are you Sure ?", GlobalVar.msgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    return;
                if (objClsAccount.DeleteAccount() == false)
                    return;
                MessageBox.Show("Account Deleted Successfully", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                btnClear_Click(sender, e);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Empties the fields, falls back to a new account and lists the accounts again.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                objClsAccount.AccountId = 0;
                // Clearing a bound combo from any row but the first moves its list back to the
                // first row, so each combo is cleared twice.
                cmbBank.SelectedIndex = -1; cmbBank.SelectedIndex = -1;
                cmbCompany.SelectedIndex = -1; cmbCompany.SelectedIndex = -1;
                txtAccountNo.Text = "";
                btnDelete.Enabled = false;
                // The grid binds the first table that GetAccount fills. The id columns are hidden
                // but stay in the rows, where the cell-click handler reads them.
                objClsAccount.GetAccount(ref dstGeneral);
                dgvAccount.DataSource = dstGeneral.Tables[0];
                dgvAccount.Columns["AccountId"].Visible = false;
                dgvAccount.Columns["BankId"].Visible = false;
                dgvAccount.Columns["CompanyId"].Visible = false;
                cmbBank.Focus();
            }
            catch
            {
            }
        }

        private void dgvAccount_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A RowIndex of -1 means a header click, which has no row to load.
                if (e.RowIndex < 0)
                    return;
                // Reading the underlying DataRow gives access to the hidden id columns as well as
                // the visible ones.
                DataRow row = ((DataRowView)dgvAccount.Rows[e.RowIndex].DataBoundItem).Row;
                objClsAccount.AccountId = (int)row["AccountId"];
                // Setting SelectedValue to the row's ids selects the combo item with the matching
                // value.
                cmbBank.SelectedValue = row["BankId"];
                cmbCompany.SelectedValue = row["CompanyId"];
                txtAccountNo.Text = row["AccountNo"].ToString();
                btnDelete.Enabled = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Checks bank, then company, then account number, and focuses the first one missing. An
        /// account number of only spaces counts as empty.
        /// </summary>
        private bool RecValid()
        {
            if (cmbBank.SelectedValue == null)
            {
                cmbBank.Focus();
                return false;
            }
            if (cmbCompany.SelectedValue == null)
            {
                cmbCompany.Focus();
                return false;
            }
            if (txtAccountNo.Text.Trim() == "")
            {
                txtAccountNo.Focus();
                return false;
            }
            return true;
        }
    }
}

/*
 * Sets a new status for one printed cheque. The constructor shows the current status and keeps the
 * values passed by the caller, and Save sends the chosen status with them to clsCheque. The dialog
 * closes only when the update reports success.
 */
using System;
using System.Windows.Forms;

namespace ChequePrintingSoftware
{
    public partial class frmChangeStatus : Form
    {
        private Business_Layer.clsCheque objClsCheque = new Business_Layer.clsCheque();
        /// <summary>
        /// Passed unchanged to UpdateChequeStatusMDI.
        /// </summary>
        private string chequePrintedId, amount, bankId, accountId;

        public frmChangeStatus(string status, string chequePrintedId, string amount, string bankId, string accountId)
        {
            InitializeComponent();
            lblCurrentStatus.Text = status;
            this.chequePrintedId = chequePrintedId;
            this.amount = amount;
            this.bankId = bankId;
            this.accountId = accountId;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // With nothing chosen, focus returns to the list and nothing is saved.
            if (cmbStatus.SelectedIndex == -1)
            {
                cmbStatus.Focus();
                return;
            }
            // Stored in lower case, as the rest of the program compares it.
            if (objClsCheque.UpdateChequeStatusMDI(cmbStatus.Text, chequePrintedId, amount, bankId, accountId))
                this.Close();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

/*
 * Builds a cheque book request letter for one bank account and prints it. Loading fills the bank
 * list. Choosing a bank refills the account list and clears the letter. Choosing an account asks
 * clsLetter for the letter text, which stays editable in txtLetter until printing.
 */
using System;
using System.Windows.Forms;
using Business_Layer;
using Modules;

namespace ChequePrintingSoftware
{
    public partial class frmChequeBookRequest : Form
    {
        clsLayout objClsLayout = new clsLayout();
        clsCheque objClsCheque = new clsCheque();
        clsLetter objClsLetter = new clsLetter();
        // Each flag stays false while its combo is filled, so its SelectedIndexChanged handler
        // does nothing during binding.
        bool flagBank = false, flagAccount = false;

        public frmChequeBookRequest()
        {
            InitializeComponent();
        }

        private void frmChequeBookRequest_Load(object sender, EventArgs e)
        {
            // flagBank is still false at this point, so any selection change raised while the bank
            // combo is being filled is ignored by cmbBank_SelectedIndexChanged.
            objClsCheque.fillComboBank(ref cmbBank);
            flagBank = true;
        }

        private void cmbBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flagBank && cmbBank.SelectedValue != null)
            {
                flagAccount = false;
                objClsLayout.fillComboAccountMDI(ref cmbAccount, cmbBank.SelectedValue.ToString());
                flagAccount = true;
                // The old letter belonged to an account of the previous bank, so it is cleared
                // until a new account is picked.
                txtLetter.Text = "";
            }
        }

        private void cmbAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flagAccount && cmbAccount.SelectedValue != null)
                txtLetter.Text = objClsLetter.ChequeBookRequestLetter(cmbAccount.SelectedValue.ToString());
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The text is taken from txtLetter as it stands, so edits made by hand are printed. A
            // false result shows the warning and returns before the success message.
            if (!objClsLetter.PrintLetter(txtLetter.Text, null, null))
            {
                MessageBox.Show("Letter Not Printed. Select a bank and an account.", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            MessageBox.Show("Letter Printed.", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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

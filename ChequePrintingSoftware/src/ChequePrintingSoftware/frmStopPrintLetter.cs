/*
 * Walks the user from bank to account to cheque book to cheque, filling each combo from the one
 * before it, and shows a letter for the chosen cheque in an editable text box. Printing passes
 * that text, the cheque id and newStatus to clsLetter.PrintLetter, then shows printedMessage and,
 * when a status is set, reloads the cheques. frmVoucher overrides compose, newStatus and
 * printedMessage to reuse this flow. The flags keep each combo's handler quiet while its list is
 * being bound.
 */
using System;
using System.Windows.Forms;
using Business_Layer;
using Modules;

namespace ChequePrintingSoftware
{
    public partial class frmStopPrintLetter : Form
    {
        clsLayout objClsLayout = new clsLayout();
        clsCheque objClsCheque = new clsCheque();
        private protected clsLetter objClsLetter = new clsLetter();
        // Each flag stays false while its combo is filled, so its SelectedIndexChanged handler
        // does nothing during binding.
        bool flagBank = false, flagAccount = false, flagBook = false, flagCheque = false;

        public frmStopPrintLetter()
        {
            InitializeComponent();
        }

        // What the screen writes, the status printing gives the cheque (none for null) and what it
        // says after printing; frmCancellation and frmVoucher choose their own.
        protected virtual string compose(string chqId) { return objClsLetter.StopPaymentLetter(chqId); }
        protected virtual string newStatus { get { return "stop"; } }
        protected virtual string printedMessage { get { return "Letter Printed. The cheque is stopped."; } }

        private void frmStopPrintLetter_Load(object sender, EventArgs e)
        {
            objClsCheque.fillComboBank(ref cmbBank);
            // The flag is raised only after binding, so only later bank choices fill the accounts.
            flagBank = true;
        }

        private void cmbBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flagBank && cmbBank.SelectedValue != null)
            {
                // Filling cmbAccount can fire its own SelectedIndexChanged; the lowered flag stops
                // that from loading books mid-bind.
                flagAccount = false;
                objClsLayout.fillComboAccountMDI(ref cmbAccount, cmbBank.SelectedValue.ToString());
                flagAccount = true;
            }
        }

        private void cmbAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flagAccount && cmbAccount.SelectedValue != null)
            {
                flagBook = false;
                // Books are looked up by both the bank and the account selected above.
                objClsCheque.fillComboBookName(ref cmbBookName, cmbBank.SelectedValue.ToString(), cmbAccount.SelectedValue.ToString());
                flagBook = true;
            }
        }

        private void cmbBookName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flagBook && cmbBookName.SelectedValue != null)
                fillCheques();
        }

        private void cmbChequeNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each new cheque choice rebuilds the text, so edits made to the previous letter are
            // lost.
            if (flagCheque && cmbChequeNo.SelectedValue != null)
                txtLetter.Text = compose(cmbChequeNo.SelectedValue.ToString());
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // With no cheque selected the id is an empty string, not null.
            string chqId = cmbChequeNo.SelectedValue == null ? "" : cmbChequeNo.SelectedValue.ToString();
            // The text box content is printed, so edits made after compose are what goes out.
            if (!objClsLetter.PrintLetter(txtLetter.Text, chqId, newStatus))
            {
                MessageBox.Show("Not Printed. Select an issued cheque.", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            MessageBox.Show(printedMessage, GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // A stopped or cancelled cheque is no longer issued, so it leaves the list.
            if (newStatus != null)
                fillCheques();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from Dispose or Close is ignored and the handler simply returns.
                this.Dispose();
                this.Close();
            }
            catch
            {
            }
        }

        private void fillCheques()
        {
            flagCheque = false;
            // Only cheques of the selected book are listed.
            objClsCheque.fillComboChequeNumberForSPI(ref cmbChequeNo, cmbBookName.SelectedValue.ToString());
            flagCheque = true;
            // The cheque selection has just been reset, so the old letter no longer matches it.
            txtLetter.Text = "";
        }
    }
}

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
        clsLetter objClsLetter = new clsLetter();
        // Each flag stays false while its combo is filled, so its SelectedIndexChanged handler
        // does nothing during binding.
        bool flagBank = false, flagAccount = false, flagBook = false, flagCheque = false;

        public frmStopPrintLetter()
        {
            InitializeComponent();
        }

        private void frmStopPrintLetter_Load(object sender, EventArgs e)
        {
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
            }
        }

        private void cmbAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flagAccount && cmbAccount.SelectedValue != null)
            {
                flagBook = false;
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
            if (flagCheque && cmbChequeNo.SelectedValue != null)
                txtLetter.Text = objClsLetter.StopPaymentLetter(cmbChequeNo.SelectedValue.ToString());
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            string chqId = cmbChequeNo.SelectedValue == null ? "" : cmbChequeNo.SelectedValue.ToString();
            if (!objClsLetter.PrintLetter(txtLetter.Text, chqId, "stop"))
            {
                MessageBox.Show("Letter Not Printed. Select an issued cheque.", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            MessageBox.Show("Letter Printed. The cheque is stopped.", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // The stopped cheque is no longer issued, so it leaves the list.
            fillCheques();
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

        private void fillCheques()
        {
            flagCheque = false;
            objClsCheque.fillComboChequeNumberForSPI(ref cmbChequeNo, cmbBookName.SelectedValue.ToString());
            flagCheque = true;
            txtLetter.Text = "";
        }
    }
}

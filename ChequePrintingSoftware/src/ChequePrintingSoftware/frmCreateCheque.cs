/*
 * Fills a cascade of combo boxes (bank, account, cheque book, cheque number), previews the cheque
 * on a panel, prints it and records the print. The flagFill field is raised only after Load has
 * bound the bank, client and currency combos, and each cascade handler lowers it while rebinding
 * the next combo, so binding events do not chain through the handlers. Choosing a book loads the
 * panel layout, margins, cheque numbers and the book's currency, then redraws the preview.
 * Printing captures the panel into memImage, which the PrintPage handler draws, and the cheque
 * record is updated only when Print raises no exception.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Modules;

namespace ChequePrintingSoftware
{
    public partial class frmCreateCheque : Form
    {
        private Business_Layer.clsCheque objClsCheque = new Business_Layer.clsCheque();
        private Business_Layer.clsLayout objClsLayout = new Business_Layer.clsLayout();
        /// <summary>
        /// Set in btnPrint_Click just before Print, because printDocument1_PrintPage draws whatever
        /// this holds.
        /// </summary>
        private Bitmap memImage;
        // False while the combos are being filled, so their handlers do nothing during binding.
        private bool flagFill = false;

        public frmCreateCheque()
        {
            InitializeComponent();
        }

        private void frmCreateCheque_Load(object sender, EventArgs e)
        {
            objClsCheque.fillComboBank(ref cmbBank);
            objClsCheque.fillComboClient(ref cmbClient);
            objClsCheque.fillComboCurrency(ref cmbCurrency);
            dtpDate.Value = DateTime.Today;
            // Raised last, so binding in the three fill calls above cannot start the cascade
            // handlers.
            flagFill = true;
        }

        private void cmbBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!flagFill || cmbBank.SelectedValue == null) return;
            // Rebinding raises cmbAccount's own SelectedIndexChanged; with the flag down that
            // handler returns at once instead of loading books for an account the user never
            // picked.
            flagFill = false;
            objClsLayout.fillComboAccountMDI(ref cmbAccount, cmbBank.SelectedValue.ToString());
            // Books and cheque numbers from the previous bank are cleared so nothing from another
            // account stays selectable.
            cmbBookName.DataSource = null;
            cmbChequeNo.DataSource = null;
            flagFill = true;
        }

        private void cmbAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!flagFill || cmbAccount.SelectedValue == null) return;
            flagFill = false;
            objClsCheque.fillComboBookName(ref cmbBookName, cmbBank.SelectedValue.ToString(), cmbAccount.SelectedValue.ToString());
            cmbChequeNo.DataSource = null;
            flagFill = true;
        }

        private void cmbBookName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!flagFill || cmbBookName.SelectedValue == null) return;
            flagFill = false;
            string bookId = cmbBookName.SelectedValue.ToString();
            objClsCheque.fillPanelLayout(ref pnlCheque, bookId, ref txtMTop, ref txtMRight);
            objClsCheque.fillComboChequeNumber(ref cmbChequeNo, bookId);
            // The currency is set while the flag is still down, so cmbCurrency's handler skips it;
            // the preview is then redrawn once, directly, after the flag is restored.
            objClsCheque.setComboCurrencyIndex(ref cmbCurrency, bookId);
            flagFill = true;
            showCheque(sender, e);
        }

        private void cmbCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!flagFill || cmbCurrency.SelectedValue == null) return;
            // No other combo is rebound here, so the flag is left as it is, and setCurrencyData
            // runs before the preview is redrawn.
            objClsCheque.setCurrencyData(cmbCurrency.SelectedValue.ToString());
            showCheque(sender, e);
        }

        /// <summary>
        /// Shows on the cheque panel what will print: date, payee, amount and the amount in words
        /// split over its two lines.
        /// </summary>
        private void showCheque(object sender, EventArgs e)
        {
            txtDate.Text = dtpDate.Value.ToString("dd/MM/yyyy");
            txtPayeeName1.Text = txtPayLine1.Text;
            txtPayeeName2.Text = txtPayLine2.Text;
            decimal amount;
            // Float style without AllowThousands under the invariant culture: "1234.5" parses, but
            // "1,234.5" fails and blanks the amount fields.
            if (decimal.TryParse(txtChequeAmount.Text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out amount))
            {
                txtAmount.Text = amount.ToString("N2");
                // words[0] goes to the first line box and words[1] to the second, so SplitWords
                // must return at least two entries.
                string[] words = GlobalVar.SplitWords(GlobalVar.AmountInWords(amount), txtAmountInWords1);
                txtAmountInWords1.Text = words[0];
                txtAmountInWords2.Text = words[1];
            }
            else
            {
                txtAmount.Text = txtAmountInWords1.Text = txtAmountInWords2.Text = "";
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            decimal amount;
            // The checks run in this order; the first failure warns, focuses that control and
            // stops.
            if (cmbBookName.SelectedValue == null)
            {
                MessageBox.Show("Select a Cheque Book.", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cmbBookName.Focus(); return;
            }
            if (cmbChequeNo.SelectedValue == null)
            {
                MessageBox.Show("Select a Cheque Number.", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cmbChequeNo.Focus(); return;
            }
            if (cmbClient.SelectedValue == null)
            {
                MessageBox.Show("Select a Client.", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cmbClient.Focus(); return;
            }
            if (cmbCurrency.SelectedValue == null)
            {
                MessageBox.Show("Select a Currency.", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cmbCurrency.Focus(); return;
            }
            if (!decimal.TryParse(txtChequeAmount.Text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out amount))
            {
                MessageBox.Show("Enter the Amount as a number.", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtChequeAmount.Focus(); return;
            }
            string chequeId = cmbChequeNo.SelectedValue.ToString();
            // Only this exact status string asks for confirmation; any answer but Yes cancels the
            // print.
            if (objClsCheque.getPrintStatus(chequeId) == "Already Printed"
                && DialogResult.Yes != MessageBox.Show("This Cheque is Already Printed.\n\nPrint it again ?", GlobalVar.msgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;

            try
            {
                // The margins are passed as the text that fillPanelLayout put into txtMTop and
                // txtMRight.
                memImage = GlobalVar.ChequeImage(pnlCheque, txtMTop.Text, txtMRight.Text);
                // An empty name leaves printDocument1 on its default printer.
                if (GlobalVar.printerName != "")
                    printDocument1.PrinterSettings.PrinterName = GlobalVar.printerName;
                printDocument1.Print();
            }
            catch (Exception ex)
            {
                // Returning here skips the update, so a failed print is not recorded.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The combo values are parsed as integers, so non-numeric ids would throw here.
            objClsCheque.ChequePrintedId = int.Parse(chequeId);
            objClsCheque.ClientId = int.Parse(cmbClient.SelectedValue.ToString());
            objClsCheque.CurrencyId = int.Parse(cmbCurrency.SelectedValue.ToString());
            objClsCheque.PrintedDate = dtpDate.Value.Date;
            // Stored in invariant form, e.g. 1234.5 becomes "1234.5" whatever the user's culture.
            objClsCheque.Amount = amount.ToString(CultureInfo.InvariantCulture);
            // The success message shows only when UpdateCheque returns true; false ends silently.
            if (objClsCheque.UpdateCheque())
                MessageBox.Show("Cheque Printed Successfully", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // The snapshot is drawn at the page origin; HasMorePages is never set, so one page
            // prints.
            e.Graphics.DrawImage(memImage, 0, 0);
        }
    }
}

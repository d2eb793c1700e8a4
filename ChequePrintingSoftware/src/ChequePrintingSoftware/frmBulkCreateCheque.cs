/*
 * Fills several unused cheques of one book in a grid and prints them in a single run. Choosing a
 * bank, then an account, then a book cascades through the combos: the book loads its layout,
 * currency and one grid row per unused cheque. The entry boxes and the current grid row mirror
 * each other, and flagFill stops each side's handler from writing back while the other is being
 * loaded. Print checks every ticked row and prints one page per row from printRows, using
 * printIndex as the page cursor. Only after Print returns without an exception is each row saved
 * through clsCheque and the grid reloaded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Modules;

namespace ChequePrintingSoftware
{
    public partial class frmBulkCreateCheque : Form
    {
        private Business_Layer.clsCheque objClsCheque = new Business_Layer.clsCheque();
        private Business_Layer.clsLayout objClsLayout = new Business_Layer.clsLayout();
        /// <summary>
        /// Filled by getGridDataForMDI; only its first table is read.
        /// </summary>
        private DataSet dstGeneral = new DataSet();
        // False while combos or entry boxes are being filled, so their handlers do nothing.
        private bool flagFill = false;
        // The ticked rows being printed, one page each.
        private List<DataGridViewRow> printRows = new List<DataGridViewRow>();
        /// <summary>
        /// Page cursor into printRows, reset to 0 before each Print and advanced by
        /// printDocument1_PrintPage.
        /// </summary>
        private int printIndex;

        public frmBulkCreateCheque()
        {
            InitializeComponent();
        }

        private void frmBulkCreateCheque_Load(object sender, EventArgs e)
        {
            objClsCheque.fillComboBank(ref cmbBank);
            objClsCheque.fillComboClient(ref cmbClient);
            objClsCheque.fillComboCurrency(ref cmbCurrency);
            dtpDate.Value = DateTime.Today;
            // Set only after the combos are filled, so the SelectedIndexChanged events raised
            // while loading return early.
            flagFill = true;
        }

        private void cmbBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!flagFill || cmbBank.SelectedValue == null) return;
            // Dropped while the account list is refilled and the book list is emptied, so the
            // account and book handlers do not start their own cascade. The grid is cleared
            // because its rows belong to the previous book.
            flagFill = false;
            objClsLayout.fillComboAccountMDI(ref cmbAccount, cmbBank.SelectedValue.ToString());
            cmbBookName.DataSource = null;
            dgCheques.Rows.Clear();
            flagFill = true;
        }

        private void cmbAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!flagFill || cmbAccount.SelectedValue == null) return;
            flagFill = false;
            objClsCheque.fillComboBookName(ref cmbBookName, cmbBank.SelectedValue.ToString(), cmbAccount.SelectedValue.ToString());
            dgCheques.Rows.Clear();
            flagFill = true;
        }

        private void cmbBookName_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!flagFill || cmbBookName.SelectedValue == null) return;
            string bookId = cmbBookName.SelectedValue.ToString();
            // The flag stays up for the layout load but is dropped while the book's currency is
            // selected, so cmbCurrency_SelectedIndexChanged is skipped for that change.
            objClsCheque.fillPanelLayoutBulk(ref txtAmountInWords1, ref txtAmountInWords2, ref txtPayeeName1, ref txtPayeeName2, bookId, ref txtWidth, ref txtHeight, ref txtMTop, ref txtMRight);
            flagFill = false;
            objClsCheque.setComboCurrencyIndex(ref cmbCurrency, bookId);
            flagFill = true;
            // Runs after the flag is restored; fillGrid manages the flag itself.
            fillGrid(bookId);
        }

        private void cmbCurrency_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!flagFill || cmbCurrency.SelectedValue == null) return;
            // Set before showWords, so the words are redrawn after the currency data changes.
            objClsCheque.setCurrencyData(cmbCurrency.SelectedValue.ToString());
            showWords();
        }

        /// <summary>One row per unused cheque of the book.</summary>
        private void fillGrid(string bookId)
        {
            flagFill = false;
            dgCheques.Rows.Clear();
            objClsCheque.getGridDataForMDI(ref dstGeneral, bookId);
            // The status must equal "unused" exactly, since the comparison is case-sensitive. New
            // rows start unticked, with blank client, payees and amount. The date is the picker's
            // value written as dd/MM/yyyy, the same format ParseExact reads later.
            foreach (DataRow row in dstGeneral.Tables[0].Rows)
                if (row["ChequeStatus"].ToString() == "unused")
                    dgCheques.Rows.Add(row["ChequePrintedId"].ToString(), false, row["ChequeNo"].ToString(), "", "", dtpDate.Value.ToString("dd/MM/yyyy"), "", "", "");
            flagFill = true;
            // Called directly because the flag was down while the rows were added, so the first
            // current row is loaded into the entry boxes here.
            dgCheques_CurrentCellChanged(dgCheques, EventArgs.Empty);
        }

        /// <summary>The entry boxes show the current row.</summary>
        private void dgCheques_CurrentCellChanged(object sender, EventArgs e)
        {
            if (!flagFill || dgCheques.CurrentRow == null) return;
            DataGridViewRow row = dgCheques.CurrentRow;
            flagFill = false;
            // An empty client id means no client, shown as no selection.
            if (row.Cells["colClientId"].Value.ToString() == "") cmbClient.SelectedIndex = -1;
            else cmbClient.SelectedValue = int.Parse(row.Cells["colClientId"].Value.ToString());
            // Throws if the cell is not dd/MM/yyyy, the format written by fillGrid and
            // entry_Changed.
            dtpDate.Value = DateTime.ParseExact(row.Cells["colDate"].Value.ToString(), "dd/MM/yyyy", CultureInfo.InvariantCulture);
            txtPayeeName1.Text = row.Cells["colPayee1"].Value.ToString();
            txtPayeeName2.Text = row.Cells["colPayee2"].Value.ToString();
            txtChequeAmount.Text = row.Cells["colAmount"].Value.ToString();
            flagFill = true;
            showWords();
        }

        /// <summary>What is typed in the entry boxes goes into the current row.</summary>
        private void entry_Changed(object sender, EventArgs e)
        {
            // Runs before the flag check, so the amount in words updates even while the boxes are
            // being loaded from a row.
            showWords();
            if (!flagFill || dgCheques.CurrentRow == null) return;
            DataGridViewRow row = dgCheques.CurrentRow;
            // An empty string stands for "no client", which the checks in
            // dgCheques_CurrentCellChanged and btnPrint_Click rely on.
            row.Cells["colClientId"].Value = cmbClient.SelectedValue == null ? "" : cmbClient.SelectedValue.ToString();
            row.Cells["colClient"].Value = cmbClient.SelectedValue == null ? "" : cmbClient.Text;
            row.Cells["colDate"].Value = dtpDate.Value.ToString("dd/MM/yyyy");
            row.Cells["colPayee1"].Value = txtPayeeName1.Text;
            row.Cells["colPayee2"].Value = txtPayeeName2.Text;
            row.Cells["colAmount"].Value = txtChequeAmount.Text.Trim();
        }

        private void showWords()
        {
            decimal amount;
            string[] words = { "", "" };
            // NumberStyles.Float allows a sign, a decimal point and an exponent, but no thousands
            // separator. For example, "1500.50" parses, while "1,500.50" fails and leaves both
            // word boxes blank.
            if (decimal.TryParse(txtChequeAmount.Text.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out amount))
                words = GlobalVar.SplitWords(GlobalVar.AmountInWords(amount), txtAmountInWords1);
            txtAmountInWords1.Text = words[0];
            txtAmountInWords2.Text = words[1];
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            decimal amount;
            printRows.Clear();
            // Validation stops at the first bad ticked row, so nothing is printed or saved.
            foreach (DataGridViewRow row in dgCheques.Rows)
            {
                // Unticked rows are skipped.
                if (!Convert.ToBoolean(row.Cells["colPrint"].Value)) continue;
                if (!decimal.TryParse(row.Cells["colAmount"].Value.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture, out amount))
                {
                    MessageBox.Show("Enter the Amount of Cheque No " + row.Cells["colChequeNo"].Value + " as a number.", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                if (row.Cells["colClientId"].Value.ToString() == "")
                {
                    MessageBox.Show("Select the Client of Cheque No " + row.Cells["colChequeNo"].Value + ".", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                printRows.Add(row);
            }
            // Checked once after the loop, because a single currency applies to every printed row.
            if (cmbCurrency.SelectedValue == null)
            {
                MessageBox.Show("Select a Currency.", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                cmbCurrency.Focus(); return;
            }
            if (printRows.Count == 0)
            {
                MessageBox.Show("Tick the Cheques to Print.", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                // The print panel is laid out once for the book; every page reuses it.
                objClsCheque.fillPanelLayoutBulkToPrint(ref pnlPrint, cmbBookName.SelectedValue.ToString(), ref txtMTop, ref txtMRight);
                // Must be reset before Print, because PrintPage reads it from the first page on.
                printIndex = 0;
                // An empty name keeps the document's current printer.
                if (GlobalVar.printerName != "")
                    printDocument1.PrinterSettings.PrinterName = GlobalVar.printerName;
                // Raises PrintPage once per page until HasMorePages is false.
                printDocument1.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Saved only after printing. If UpdateChequeBulk fails, the loop stops; earlier rows
            // stay saved, and there is no success message or reload.
            foreach (DataGridViewRow row in printRows)
            {
                objClsCheque.ChequePrintedId = int.Parse(row.Cells["colId"].Value.ToString());
                objClsCheque.ClientId = int.Parse(row.Cells["colClientId"].Value.ToString());
                objClsCheque.CurrencyId = int.Parse(cmbCurrency.SelectedValue.ToString());
                objClsCheque.PrintedDate = DateTime.ParseExact(row.Cells["colDate"].Value.ToString(), "dd/MM/yyyy", CultureInfo.InvariantCulture);
                // Normalised through decimal, so "1e3" is saved as "1000" and "1500.50" stays
                // "1500.50".
                objClsCheque.Amount = decimal.Parse(row.Cells["colAmount"].Value.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                if (!objClsCheque.UpdateChequeBulk()) return;
            }
            MessageBox.Show(printRows.Count + " Cheques Printed Successfully", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Reloads from the stored data, so only rows whose status is still "unused" reappear.
            fillGrid(cmbBookName.SelectedValue.ToString());
        }

        /// <summary>
        /// One page per ticked row: its values on the print panel's labels, drawn as
        /// frmChequeBook's Print Sample draws its layout (margins off, a quarter turn clockwise).
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            DataGridViewRow row = printRows[printIndex];
            // Already validated by btnPrint_Click, so this parse is expected to succeed.
            decimal amount = decimal.Parse(row.Cells["colAmount"].Value.ToString(), NumberStyles.Float, CultureInfo.InvariantCulture);
            string[] words = GlobalVar.SplitWords(GlobalVar.AmountInWords(amount), txtAmountInWords1);
            txtPayeeName11.Text = row.Cells["colPayee1"].Value.ToString();
            txtPayeeName21.Text = row.Cells["colPayee2"].Value.ToString();
            txtDate1.Text = row.Cells["colDate"].Value.ToString();
            // N2 uses the current culture; under an English culture, 1500.5 shows as "1,500.50".
            txtAmount1.Text = amount.ToString("N2");
            txtAmountInWords11.Text = words[0];
            txtAmountInWords21.Text = words[1];

            // Rendered after the labels are set so the image holds this row's values; the bitmap
            // is disposed after drawing.
            using (Bitmap memImage = GlobalVar.ChequeImage(pnlPrint, txtMTop.Text, txtMRight.Text))
                e.Graphics.DrawImage(memImage, 0, 0);
            printIndex++;
            // With 3 rows, pages print at indexes 0, 1 and 2; after the third page printIndex is
            // 3, so printing ends.
            e.HasMorePages = printIndex < printRows.Count;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }
    }
}

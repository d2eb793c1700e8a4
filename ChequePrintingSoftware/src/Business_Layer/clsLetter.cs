using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using Modules;

namespace Business_Layer
{
    /// <summary>
    /// Composes the letters and the payment voucher from the database and prints a shown text on
    /// the chosen printer. The stop payment, cancellation, cheque book request and voucher screens
    /// all go through here.
    /// </summary>
    class clsLetter
    {
        private Connection_Layer.clsConnectionOLEDB ObjClsConn = new Connection_Layer.clsConnectionOLEDB();
        private clsCheque objClsCheque = new clsCheque();

        private string strQuery = string.Empty;
        private string printText = string.Empty;
        // The same fixed-width font as the screens' letter box.
        private static readonly Font letterFont = new Font("Courier New", 10F);

        #region Function

        /// <summary>
        /// The cheque with its payee, bank, account and company, only while its status is issued.
        /// Returns null when nothing is chosen, the cheque is no longer issued, or the query fails.
        /// </summary>
        private DataRow getIssuedCheque(string chqId)
        {
            try
            {
                if (string.IsNullOrEmpty(chqId)) return null;
                strQuery = "SELECT tblChequePrinted.ChequeNo, tblChequePrinted.PrintedDate, tblChequePrinted.Amount, tblChequePrinted.CurrencyId, tblClientMaster.ClientName, tblBankMaster.BankName, tblAccountMaster.AccountNo, tblCompanyMaster.CompanyName "
                    + "FROM ((((tblChequePrinted INNER JOIN tblChequeBook ON tblChequePrinted.ChequeBookId = tblChequeBook.ChequeBookId) "
                    + "LEFT JOIN tblClientMaster ON tblChequePrinted.ClientId = tblClientMaster.ClientId) "
                    + "INNER JOIN tblAccountMaster ON tblChequeBook.AccountId = tblAccountMaster.AccountId) "
                    + "INNER JOIN tblBankMaster ON tblAccountMaster.BankId = tblBankMaster.BankId) "
                    + "INNER JOIN tblCompanyMaster ON tblAccountMaster.CompanyId = tblCompanyMaster.CompanyId "
                    + "WHERE tblChequePrinted.ChequePrintedId = ? AND tblChequePrinted.ChequeStatus = 'issued'";
                DataSet dstTemp = ObjClsConn.Execute(strQuery, Int32.Parse(chqId));
                if (dstTemp.Tables[0].Rows.Count > 0) return dstTemp.Tables[0].Rows[0];
                return null;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// The date, the bank it goes to, the subject, the body and the company that signs it.
        /// </summary>
        private static string composeLetter(DataRow row, string subject, string body)
        {
            return DateTime.Today.ToString("dd/MM/yyyy") + "\r\n\r\nTo,\r\nThe Manager,\r\n" + row["BankName"] + "\r\n\r\n"
                + "Subject : " + subject + "\r\n\r\nDear Sir/Madam,\r\n\r\n" + body + "\r\n\r\n"
                + "Yours faithfully,\r\n\r\n\r\nFor " + row["CompanyName"] + "\r\nAuthorised Signatory";
        }

        private static string chequeDetails(DataRow row)
        {
            return string.Format("Cheque No   : {0}\r\nCheque Date : {1:dd/MM/yyyy}\r\nAmount      : {2:0.00}\r\nPayee       : {3}\r\nAccount No  : {4}",
                row["ChequeNo"], row["PrintedDate"], row["Amount"], row["ClientName"], row["AccountNo"]);
        }

        /// <summary>
        /// Empty when no issued cheque is chosen; the same holds for the other letters and the voucher.
        /// </summary>
        public string StopPaymentLetter(string chqId)
        {
            DataRow row = getIssuedCheque(chqId);
            if (row == null) return string.Empty;
            return composeLetter(row, "Stop payment of cheque No. " + row["ChequeNo"],
                "Please stop payment of the following cheque drawn on\r\nour account No. " + row["AccountNo"] + ":\r\n\r\n" + chequeDetails(row));
        }

        public string CancellationLetter(string chqId)
        {
            DataRow row = getIssuedCheque(chqId);
            if (row == null) return string.Empty;
            return composeLetter(row, "Cancellation of cheque No. " + row["ChequeNo"],
                "We inform you that the following cheque drawn on our\r\naccount No. " + row["AccountNo"] + " is cancelled. Please do not\r\nhonour it if presented.\r\n\r\n" + chequeDetails(row));
        }

        public string ChequeBookRequestLetter(string accId)
        {
            try
            {
                if (string.IsNullOrEmpty(accId)) return string.Empty;
                strQuery = "SELECT tblAccountMaster.AccountNo, tblBankMaster.BankName, tblCompanyMaster.CompanyName "
                    + "FROM (tblAccountMaster INNER JOIN tblBankMaster ON tblAccountMaster.BankId = tblBankMaster.BankId) "
                    + "INNER JOIN tblCompanyMaster ON tblAccountMaster.CompanyId = tblCompanyMaster.CompanyId WHERE tblAccountMaster.AccountId = ?";
                DataSet dstTemp = ObjClsConn.Execute(strQuery, Int32.Parse(accId));
                if (dstTemp.Tables[0].Rows.Count == 0) return string.Empty;
                DataRow row = dstTemp.Tables[0].Rows[0];
                return composeLetter(row, "Request for a new cheque book",
                    "Please issue a new cheque book for our account\r\nNo. " + row["AccountNo"] + " held in the name of\r\n" + row["CompanyName"] + ".");
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return string.Empty;
            }
        }

        /// <summary>
        /// The amount in words is in the cheque's own currency, set through setCurrencyData. The
        /// voucher is as wide as its signature line, which prints whole: as on the cheque, the
        /// words that pass that width go on the next line, under the first.
        /// </summary>
        public string Voucher(string chqId)
        {
            DataRow row = getIssuedCheque(chqId);
            if (row == null) return string.Empty;
            objClsCheque.setCurrencyData(row["CurrencyId"].ToString());
            string label = "In Words     : ", signatures = "Prepared By      Authorised Signatory      Received By";
            string inWords = null;
            string[] words = { "", GlobalVar.AmountInWords(Convert.ToDecimal(row["Amount"])) };
            using (Control line = new Control { Font = letterFont })
            {
                line.Width = TextRenderer.MeasureText(signatures, letterFont).Width - TextRenderer.MeasureText(label, letterFont).Width;
                do
                {
                    words = GlobalVar.SplitWords(words[1], line);
                    // A word wider than the line takes the rest with it.
                    if (words[0] == "") words = new[] { words[1], "" };
                    inWords = inWords == null ? words[0] : inWords + "\r\n" + new string(' ', label.Length) + words[0];
                } while (words[1] != "");
            }
            return string.Format("PAYMENT VOUCHER\r\n{0}\r\n\r\nVoucher Date : {1:dd/MM/yyyy}\r\nPaid To      : {2}\r\nCheque No    : {3}\r\nCheque Date  : {4:dd/MM/yyyy}\r\n"
                + "Bank         : {5}\r\nAccount No   : {6}\r\nAmount       : {7} {8:0.00}\r\n" + label + "{9}\r\n\r\n\r\n" + signatures,
                row["CompanyName"], DateTime.Today, row["ClientName"], row["ChequeNo"], row["PrintedDate"],
                row["BankName"], row["AccountNo"], GlobalVar.currSymbol, row["Amount"], inWords);
        }

        /// <summary>
        /// Prints the text as shown, then gives the cheque its new status (none when status is
        /// null). Refused with false, before anything prints, when the text is empty or the
        /// chosen cheque (chqId, null for none) is no longer issued.
        /// </summary>
        public bool PrintLetter(string text, string chqId, string status)
        {
            if (text.Trim() == "") return false;
            if (chqId != null && getIssuedCheque(chqId) == null) return false;
            try
            {
                printText = text;
                PrintDocument printDocument = new PrintDocument();
                if (GlobalVar.printerName != "")
                    printDocument.PrinterSettings.PrinterName = GlobalVar.printerName;
                printDocument.PrintPage += printDocument_PrintPage;
                printDocument.Print();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (status != null) return objClsCheque.UpdateChequeStatus(chqId, status);
            return true;
        }

        private void printDocument_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Line for line as composed (Mono's wrapping inside a rectangle drops words).
            e.Graphics.DrawString(printText, letterFont, Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top);
        }

        #endregion
    }
}

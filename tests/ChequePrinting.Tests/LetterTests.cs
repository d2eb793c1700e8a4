/*
 * Checks the stop-payment, cancellation and cheque-book request letters and the payment voucher
 * built by clsLetter, and that printing a stop or cancel letter sets the cheque's status.
 * IssuedCheque builds the book through FoundationTests.InsertBook, adds a company, an account, a
 * payee and a currency, then marks cheque 500101 as issued for 125000.5. AssertLetter checks what
 * every letter shares: today's date first, the bank, a subject line and the signing company. The
 * voucher test also measures each line in Courier New 10 against the printable width of the
 * default page.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using Business_Layer;
using Modules;
using Xunit;

namespace ChequePrinting.Tests
{
    public class LetterTests
    {
        /// <summary>A book of account 1 (First Bank, Acme Traders) whose first cheque is issued to Ravi Kumar; returns that cheque's id.</summary>
        private static string IssuedCheque()
        {
            TestDb.Create();
            // Three cheques, 500101 to 500103, on bank 1, First Bank, added by InsertBook.
            FoundationTests.InsertBook("Book L", 500101, 500103);
            TestDb.Scalar("INSERT INTO tblCompanyMaster (CompanyName) VALUES ('Acme Traders')");
            // This account gets id 1, the AccountId that the layout gave the book.
            TestDb.Scalar("INSERT INTO tblAccountMaster (BankId, CompanyId, AccountNo) VALUES (1, 1, 'AC-778899')");
            TestDb.Scalar("INSERT INTO tblClientMaster (ClientName) VALUES ('Ravi Kumar')");
            // The currency row supplies the Rupees, Paise and Rs. text that the voucher shows.
            TestDb.Scalar("INSERT INTO tblCurrencyMaster (ShortName, [Currency], SubCurrency, Symbol, IsMillion, IsOnly, IsDefault) VALUES ('INR', 'Rupees', 'Paise', 'Rs.', 0, 1, 1)");
            // Fills every field the letters read; the date appears in them as 05/03/2024 and the
            // amount as 125000.50.
            TestDb.Scalar("UPDATE tblChequePrinted SET ChequeStatus = 'issued', IsPrinted = '1', ClientId = 1, CurrencyId = 1, PrintedDate = '2024-03-05 00:00:00', Amount = 125000.5 WHERE ChequeNo = 500101");
            return TestDb.Scalar("SELECT ChequePrintedId FROM tblChequePrinted WHERE ChequeNo = 500101").ToString();
        }

        private static void AssertLetter(string text, params string[] parts)
        {
            // Each letter opens with today's date in dd/MM/yyyy form, not the cheque's date.
            Assert.StartsWith(DateTime.Today.ToString("dd/MM/yyyy"), text);
            foreach (string part in new[] { "First Bank", "Subject : ", "For Acme Traders" })
                Assert.Contains(part, text);
            foreach (string part in parts)
                Assert.Contains(part, text);
        }

        [Fact]
        public void StopPaymentLetterNamesTheChequeAndPrintingStopsIt()
        {
            string chqId = IssuedCheque();
            clsLetter letter = new clsLetter();

            string text = letter.StopPaymentLetter(chqId);
            AssertLetter(text, "stop payment", "500101", "05/03/2024", "125000.50", "Ravi Kumar", "AC-778899");

            // Printing with "stop" writes that word as the cheque's new status.
            Assert.True(letter.PrintLetter(text, chqId, "stop"));
            Assert.Equal("stop", TestDb.Scalar("SELECT ChequeStatus FROM tblChequePrinted WHERE ChequePrintedId = " + chqId));
        }

        [Fact]
        public void CancellationLetterNamesTheChequeAndPrintingCancelsIt()
        {
            string chqId = IssuedCheque();
            clsLetter letter = new clsLetter();

            string text = letter.CancellationLetter(chqId);
            AssertLetter(text, "is cancelled", "500101", "125000.50", "Ravi Kumar", "AC-778899");

            Assert.True(letter.PrintLetter(text, chqId, "cancel"));
            Assert.Equal("cancel", TestDb.Scalar("SELECT ChequeStatus FROM tblChequePrinted WHERE ChequePrintedId = " + chqId));
        }

        [Fact]
        public void ChequeBookRequestAsksForABookForTheAccount()
        {
            IssuedCheque();
            // The request takes the account id and breaks its lines exactly where this text shows.
            AssertLetter(new clsLetter().ChequeBookRequestLetter("1"), "new cheque book for our account\r\nNo. AC-778899 held in the name of\r\nAcme Traders.");
        }

        [Fact]
        public void VoucherHasTheChequeAndItsAmountInWordsWithinThePage()
        {
            string chqId = IssuedCheque();
            // Wrapped values continue on a new line indented by 15 spaces; swapping that break for
            // a space rejoins the text so it can be matched whole.
            string indent = "\r\n" + new string(' ', 15);
            string text = new clsLetter().Voucher(chqId);

            foreach (string part in new[] { "PAYMENT VOUCHER\r\nAcme Traders", "Voucher Date : " + DateTime.Today.ToString("dd/MM/yyyy"), "Paid To      : Ravi Kumar",
                "Cheque No    : 500101", "Cheque Date  : 05/03/2024", "Bank         : First Bank", "Account No   : AC-778899", "Amount       : Rs. 125000.50",
                "In Words     : One Lakh Twenty Five Thousand Rupees and Fifty Paise Only" })
                Assert.Contains(part, text.Replace(indent, " "));

            // A long amount's words go on under the first line, as many lines as they need, and every line fits the printed page.
            TestDb.Scalar("UPDATE tblChequePrinted SET Amount = 123456789.99 WHERE ChequePrintedId = " + chqId);
            text = new clsLetter().Voucher(chqId);
            // 123456789.99 is read in crore and lakh groups: 12 crore, 34 lakh, 56 thousand, 789,
            // and 99 paise.
            Assert.Contains("In Words     : Twelve Crore Thirty Four Lakh Fifty Six Thousand Seven Hundred Eighty Nine Rupees and Ninety Nine Paise Only", text.Replace(indent, " "));
            PageSettings page = new PrintDocument().DefaultPageSettings;
            // MeasureString returns pixels at the bitmap's DPI; multiplying by 100 and dividing by
            // DpiX gives hundredths of an inch, the unit of PaperSize and Margins, so each line
            // must fit between the margins.
            using (Font font = new Font("Courier New", 10F))
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (Graphics graphics = Graphics.FromImage(bitmap))
                foreach (string line in text.Split(new[] { "\r\n" }, StringSplitOptions.None))
                    Assert.True(graphics.MeasureString(line, font).Width * 100 / graphics.DpiX <= page.PaperSize.Width - page.Margins.Left - page.Margins.Right, line);
        }

        [Fact]
        public void NothingChosenOrNoLongerIssuedIsRefused()
        {
            string chqId = IssuedCheque();
            clsLetter letter = new clsLetter();
            string text = letter.StopPaymentLetter(chqId);

            // With no cheque chosen the letter is empty, and PrintLetter refuses empty text or an
            // empty id.
            Assert.Equal("", letter.StopPaymentLetter(null));
            Assert.False(letter.PrintLetter("", null, null));
            Assert.False(letter.PrintLetter(text, "", "stop"));

            // Once the cheque is no longer issued, the voucher is empty, printing is refused and
            // the status stays clear.
            TestDb.Scalar("UPDATE tblChequePrinted SET ChequeStatus = 'clear' WHERE ChequePrintedId = " + chqId);
            Assert.Equal("", letter.Voucher(chqId));
            Assert.False(letter.PrintLetter(text, chqId, "stop"));
            Assert.Equal("clear", TestDb.Scalar("SELECT ChequeStatus FROM tblChequePrinted WHERE ChequePrintedId = " + chqId));
        }
    }
}

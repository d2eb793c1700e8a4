/*
 * Tests the cheque code against the behaviour it is expected to show: amounts in words and their
 * split over two lines, the turned sample image, print status, clearance postings, saved layouts,
 * field visibility per book, imported cheques and bulk widths. Wording and the test that sets
 * GlobalVar.collLabelXY change static GlobalVar state, which stays set for the tests that run
 * after them. Every test that touches the database calls TestDb.Create first. Refused updates run
 * inside LedgerReportTests.ClosingBoxes, and the next call on the same object is expected to
 * succeed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Business_Layer;
using ChequePrintingSoftware;
using Modules;
using Xunit;

namespace ChequePrinting.Tests
{
    public class ChequeTests
    {
        /// <summary>
        /// Sets the static wording fields as a pair. Million wording goes with Dollars and Cents,
        /// and the other wording with Rupees and Paise, so a test cannot get mixed wording by
        /// mistake. The values stay set after the test ends.
        /// </summary>
        private static void Wording(bool million, bool only)
        {
            GlobalVar.isMillion = million;
            GlobalVar.isOnly = only;
            GlobalVar.currency = million ? "Dollars" : "Rupees";
            GlobalVar.subCurrency = million ? "Cents" : "Paise";
        }

        [Fact]
        public void AmountInWordsFollowsTheCurrencyWording()
        {
            // In the non-million wording, 12345678.50 is expected in crore and lakh groups with
            // "Only" at the end. 1.999 is expected to round to 2.00, and a zero paise part is then
            // left out altogether.
            Wording(false, true);
            Assert.Equal("One Crore Twenty Three Lakh Forty Five Thousand Six Hundred Seventy Eight Rupees and Fifty Paise Only", GlobalVar.AmountInWords(12345678.50m));
            Assert.Equal("Two Rupees Only", GlobalVar.AmountInWords(1.999m));
            // With isOnly false the "Only" suffix is expected to disappear. With million wording
            // the same digits group into millions instead of crores, and 1000000000.05 keeps its
            // five cents.
            Wording(true, false);
            Assert.Equal("Twelve Million Three Hundred Forty Five Thousand Six Hundred Seventy Eight Dollars", GlobalVar.AmountInWords(12345678m));
            Assert.Equal("One Billion Dollars and Five Cents", GlobalVar.AmountInWords(1000000000.05m));
        }

        [Fact]
        public void WordsSplitWhereTheFirstLineEnds()
        {
            Wording(false, true);
            // With a width of 150 the words for 175000.75 must break. The checks pin the break
            // point: the first line fits, adding the next word would overflow, and joining the two
            // lines with one space gives back the full text. A width of 2000 must return the whole
            // text and an empty second line.
            string words = GlobalVar.AmountInWords(175000.75m);
            using (TextBox line1 = new TextBox { Width = 150 })
            {
                string[] lines = GlobalVar.SplitWords(words, line1);
                Assert.NotEqual("", lines[1]);
                Assert.Equal(words, lines[0] + " " + lines[1]);
                Assert.True(TextRenderer.MeasureText(lines[0], line1.Font).Width <= line1.Width);
                Assert.True(TextRenderer.MeasureText(lines[0] + " " + lines[1].Split(' ')[0], line1.Font).Width > line1.Width);
                line1.Width = 2000;
                Assert.Equal(new[] { words, "" }, GlobalVar.SplitWords(words, line1));
            }
        }

        [Fact]
        public void PrintSampleTurnsTheWholeLayoutWithItsText()
        {
            TestDb.Create();
            // Showing the form and pumping messages lets the form create and lay out its controls
            // before PrepareImage is called. The private panel, method and image are reached
            // through reflection.
            using (frmChequeBook form = new frmChequeBook())
            {
                form.Show();
                Application.DoEvents();
                const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
                Control panel = (Control)typeof(frmChequeBook).GetField("panelChequeMain", Private).GetValue(form);
                typeof(frmChequeBook).GetMethod("PrepareImage", Private).Invoke(form, null);
                Bitmap sample = (Bitmap)typeof(frmChequeBook).GetField("memImage", Private).GetValue(form);

                // Width and height are swapped, so the sample is expected to be the panel turned a
                // quarter turn. For example, a 700 by 300 panel gives a 300 by 700 image.
                Assert.Equal(new Size(panel.Height, panel.Width), sample.Size);
                // Below the upright panel's height only the turned copy can put the fields' text.
                bool text = false;
                // Scans only the rows from the panel's height to the image's height; in the 700 by
                // 300 example these are rows 300 to 699. A pixel darker than 0.3 brightness counts
                // as text.
                for (int y = panel.Height; y < sample.Height && !text; y++)
                    for (int x = 0; x < sample.Width && !text; x++)
                        text = sample.GetPixel(x, y).GetBrightness() < 0.3f;
                Assert.True(text);
            }
        }

        [Fact]
        public void PrintedChequeIsIssuedOnItsDate()
        {
            TestDb.Create();
            int bookId = FoundationTests.InsertBook("Book A", 1, 2);
            // Amount is given as the string "1250.5", and the grid is expected to return it as the
            // double 1250.5. The date is expected back unchanged.
            clsCheque cheque = new clsCheque { ChequePrintedId = 2, ClientId = 3, CurrencyId = 1, PrintedDate = new DateTime(2024, 3, 5), Amount = "1250.5" };
            Assert.Equal("Not Printed", cheque.getPrintStatus("2"));

            Assert.True(cheque.UpdateCheque());
            Assert.Equal("Already Printed", cheque.getPrintStatus("2"));
            DataSet grid = new DataSet();
            cheque.getGridDataForMDI(ref grid, bookId.ToString());
            // The printed cheque (ChequePrintedId 2) is expected in the second grid row and an
            // unused one in the first, so the checks depend on the grid's row order.
            DataRow row = grid.Tables[0].Rows[1];
            Assert.Equal("issued", row["ChequeStatus"]);
            Assert.Equal("1", row["IsPrinted"]);
            Assert.Equal(new DateTime(2024, 3, 5), row["PrintedDate"]);
            Assert.Equal(1250.5, row["Amount"]);
            Assert.Equal("unused", grid.Tables[0].Rows[0]["ChequeStatus"]);
        }

        [Fact]
        public void ClearingAgainKeepsOneDebitAndStopKeepsNone()
        {
            TestDb.Create();
            FoundationTests.InsertBook("Book B", 1, 1);
            clsCheque cheque = new clsCheque();
            // A refused amount is rolled back, so the screen's next change still commits.
            LedgerReportTests.ClosingBoxes(() => Assert.False(cheque.UpdateChequeStatusMDI("clear", "1", "abc", "1", "1")));
            Assert.True(cheque.UpdateChequeStatusMDI("clear", "1", "", "1", "1"));
            Assert.Equal(1L, TestDb.Scalar("SELECT COUNT(*) FROM tblBankAccount WHERE Amount = 0"));
            // A second clearance with 99 is expected to leave exactly one row with Amount 99.
            Assert.True(cheque.UpdateChequeStatusMDI("clear", "1", "99", "1", "1"));
            Assert.Equal(1L, TestDb.Scalar("SELECT COUNT(*) FROM tblBankAccount WHERE Amount = 99"));

            // Stopping the cheque is expected to remove every posting from tblBankAccount, leaving
            // none.
            Assert.True(cheque.UpdateChequeStatusMDI("stop", "1", "99", "1", "1"));
            Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM tblBankAccount"));
        }

        [Fact]
        public void LayoutSavedIsFoundAndUpdated()
        {
            TestDb.Create();
            int bookId = FoundationTests.InsertBook("Main Book", 10, 12);
            FoundationTests.InsertBook("Other", 1, 1);
            clsLayout layout = new clsLayout();
            DataSet found = new DataSet();
            // The search "main" is expected to find "Main Book" despite the different case, and to
            // skip "Other". A search with no match must return false.
            Assert.True(layout.GetLayoutFormSearch(ref found, "main"));
            Assert.Equal(1, found.Tables[0].Rows.Count);
            Assert.Equal(bookId, found.Tables[0].Rows[0]["ChequeBookId"]);
            Assert.False(layout.GetLayoutFormSearch(ref found, "none such"));

            // A blank or wrong margin is refused and rolled back, so the same screen's next save lands.
            layout = new clsLayout { BankId = 1, AccountId = 1, CurrencyId = 1, BookName = "Third", Width = 700, Height = 300, MTop = "", MRight = "2", NoStart = "1", NoEnd = "1" };
            LedgerReportTests.ClosingBoxes(() => Assert.False(layout.InsertLayout()));
            layout.MTop = "1";
            Assert.True(layout.InsertLayout());
            Assert.Equal(3L, TestDb.Scalar("SELECT COUNT(*) FROM tblChequeBook"));

            // Stays set in the static GlobalVar.collLabelXY after this test. For the txtAmount
            // row, the test expects element 1 (300) to be saved as X and element 3 (150) as SubW.
            GlobalVar.collLabelXY[5] = new[] { "1", "300", "200", "150", "txtAmount" };
            layout = new clsLayout { ChequeBookId = bookId, CurrencyId = 1, Width = 600, Height = 250, MTop = "1", MRight = "x" };
            // MRight "x" must be refused. After MRight is set to "2", the update must save MainW
            // as the integer 600.
            LedgerReportTests.ClosingBoxes(() => Assert.False(layout.UpdateLayout()));
            layout.MRight = "2";
            Assert.True(layout.UpdateLayout());
            DataSet saved = new DataSet();
            Assert.True(layout.GetLayout(ref saved, bookId.ToString()));
            Assert.Equal(600, saved.Tables[0].Rows[0]["MainW"]);
            DataRow amount = saved.Tables[0].Select("PerticularsName = 'txtAmount'")[0];
            Assert.Equal(300, amount["X"]);
            Assert.Equal(150, amount["SubW"]);
        }

        [Fact]
        public void AFieldOneBookHidesShowsForTheNextBookThatTakesIt()
        {
            TestDb.Create();
            int hiding = FoundationTests.InsertBook("Hides", 1, 1);
            int taking = FoundationTests.InsertBook("Takes", 2, 2);
            // TestDb.Scalar is used here to run an UPDATE. It marks every particular of the second
            // book as taken.
            TestDb.Scalar("UPDATE tblChequePerticulars SET IsTaken = 1 WHERE ChequeBookId = " + taking);
            Panel panel = new Panel();
            foreach (string name in FoundationTests.Fields)
                panel.Controls.Add(new TextBox { Name = name });
            TextBox top = new TextBox(), right = new TextBox();

            // The same panel is reused for both books, so the second call must set Visible back to
            // true and not just leave it as the first call left it. The import path repeats the
            // same check with txtTextLine1.
            new clsCheque().fillPanelLayout(ref panel, hiding.ToString(), ref top, ref right);
            Assert.False(panel.Controls["txtPlaceOfIssue"].Visible);
            new clsCheque().fillPanelLayout(ref panel, taking.ToString(), ref top, ref right);
            Assert.True(panel.Controls["txtPlaceOfIssue"].Visible);

            new clsChequeImport().fillPanelLayout(ref panel, hiding.ToString());
            Assert.False(panel.Controls["txtTextLine1"].Visible);
            new clsChequeImport().fillPanelLayout(ref panel, taking.ToString());
            Assert.True(panel.Controls["txtTextLine1"].Visible);
        }

        [Fact]
        public void ImportedChequeRollsBackRefusedUpdatesAndBulkUpdatesItsCheque()
        {
            TestDb.Create();
            int bookId = FoundationTests.InsertBook("Book F", 7, 7);
            // ChequeNo "x" must make UpdateChequeImport fail. The refused clearance with "abc"
            // comes before the successful one with "75".
            clsChequeImport import = new clsChequeImport { ChequeBookId = bookId, ClientId = 1, CurrencyId = 1, PrintedDate = new DateTime(2024, 3, 5), ChequeNo = "x", TxtAmount = "75" };
            LedgerReportTests.ClosingBoxes(() => Assert.False(import.UpdateChequeImport()));
            LedgerReportTests.ClosingBoxes(() => Assert.False(import.UpdateChequeStatusMDI("clear", "1", "abc", "1", "1")));
            Assert.True(import.UpdateChequeStatusMDI("clear", "1", "75", "1", "1"));

            // Bulk printing marks the cheque issued; it does not post the clearance again.
            import.ChequeNo = "7";
            Assert.True(import.UpdateChequeBulk());
            // A count of 1 shows that UpdateChequeBulk added no second posting. The cheque row is
            // expected to read issued, with TxtAmount "75" stored as 75.0.
            Assert.Equal(1L, TestDb.Scalar("SELECT COUNT(*) FROM tblBankAccount"));
            Assert.Equal("issued", TestDb.Scalar("SELECT ChequeStatus FROM tblChequePrinted"));
            Assert.Equal(75.0, TestDb.Scalar("SELECT Amount FROM tblChequePrinted"));
        }

        [Fact]
        public void BulkWidthsGoToTheirBoxes()
        {
            TestDb.Create();
            int bookId = FoundationTests.InsertBook("Book C", 1, 1);
            TextBox words1 = new TextBox(), words2 = new TextBox(), payee1 = new TextBox(), payee2 = new TextBox();
            TextBox width = new TextBox(), height = new TextBox(), top = new TextBox(), right = new TextBox();
            new clsCheque().fillPanelLayoutBulk(ref words1, ref words2, ref payee1, ref payee2, bookId.ToString(), ref width, ref height, ref top, ref right);
            // The expected widths list the payee boxes before the words boxes, the reverse of the
            // argument order, so swapped ref boxes show up as a failure. The margin text "2.5" is
            // expected with its decimal part.
            Assert.Equal(new[] { 102, 103, 106, 107 }, new[] { payee1.Width, payee2.Width, words1.Width, words2.Width });
            Assert.Equal(new[] { "700", "300", "5", "2.5" }, new[] { width.Text, height.Text, top.Text, right.Text });
        }
    }
}

/*
 * Checks the core flow against a fresh database: inserting a layout creates a cheque book with its
 * cheques and field positions, clearing or returning a cheque adds or removes a ledger debit, and
 * a value written through ConfigurationInfo reads back unchanged. Each database test calls
 * TestDb.Create first, then seeds rows through TestDb.Scalar or InsertBook. LetterTests reuses
 * InsertBook to build its cheque book.
 */
using System;
using System.Data;
using Business_Layer;
using CryptoGraphy;
using Modules;
using Xunit;

// The program keeps its state in the static GlobalVar, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ChequePrinting.Tests
{
    public class FoundationTests
    {
        /// <summary>
        /// The twelve field names in the order InsertBook places them; index 2, txtPayeeName1, gets
        /// X = 12, which the first test reads back.
        /// </summary>
        internal static readonly string[] Fields = { "txtAcPay", "txtBareer", "txtPayeeName1", "txtPayeeName2", "txtDate", "txtAmount", "txtAmountInWords1", "txtAmountInWords2", "txtPlaceOfIssue", "txtTextLine1", "txtTextLine2", "txtTextLine3" };

        /// <summary>A book whose first 8 fields are taken and the last 4 (place of issue, text lines) are not.</summary>
        internal static int InsertBook(string name, int from, int to)
        {
            // The layout is given BankId 1, so a bank row is added before it.
            TestDb.Scalar("INSERT INTO tblBankMaster (BankName) VALUES ('First Bank')");
            // collLabelXY is static and outlives a test, so it is emptied before the twelve
            // entries go in.
            GlobalVar.collLabelXY.Clear();
            for (int i = 0; i < Fields.Length; i++)
                GlobalVar.collLabelXY.Add(new[] { i < 8 ? "1" : "0", (10 + i).ToString(), (20 + i).ToString(), (100 + i).ToString(), Fields[i] });
            // NoStart and NoEnd bound the cheque numbers at both ends: 100001 to 100005 yields the
            // five cheques counted below.
            clsLayout layout = new clsLayout { BankId = 1, AccountId = 1, CurrencyId = 1, BookName = name, Width = 700, Height = 300, MTop = "5", MRight = "2.5", NoStart = from.ToString(), NoEnd = to.ToString() };
            Assert.True(layout.InsertLayout());
            // The highest book id is taken as the new book, which holds on a freshly created
            // database.
            return Convert.ToInt32(TestDb.Scalar("SELECT MAX(ChequeBookId) FROM tblChequeBook"));
        }

        [Fact]
        public void NewBookHasItsUnusedChequesAndLayout()
        {
            TestDb.Create();
            int bookId = InsertBook("Book A", 100001, 100005);

            DataSet cheques = new DataSet();
            new clsCheque().getGridDataForMDI(ref cheques, bookId.ToString());
            Assert.Equal(5, cheques.Tables[0].Rows.Count);
            foreach (DataRow row in cheques.Tables[0].Rows)
                Assert.Equal("unused", row["ChequeStatus"]);
            Assert.Equal(100001, cheques.Tables[0].Rows[0]["ChequeNo"]);

            DataSet layout = new DataSet();
            Assert.True(new clsLayout().GetLayout(ref layout, bookId.ToString()));
            // One layout row comes back per field, each carrying the book's width and margins.
            Assert.Equal(12, layout.Tables[0].Rows.Count);
            Assert.Equal(700, (int)layout.Tables[0].Rows[0]["MainW"]);
            Assert.Equal(12, (int)layout.Tables[0].Rows[2]["X"]);
            Assert.Equal("1", layout.Tables[0].Rows[0]["IsTaken"].ToString());
            Assert.Equal("2.5", layout.Tables[0].Rows[0]["MRight"].ToString());
        }

        [Fact]
        public void ClearingAChequePostsOneDebitAndReturnRemovesIt()
        {
            TestDb.Create();
            int bookId = InsertBook("Book B", 1, 2);
            // The lowest cheque id is the book's first cheque.
            string chequeId = TestDb.Scalar("SELECT MIN(ChequePrintedId) FROM tblChequePrinted").ToString();
            clsCheque cheque = new clsCheque();

            // The amount string "1500.50" is stored as the number 1500.5 in a Debit row dated
            // today.
            Assert.True(cheque.UpdateChequeStatusMDI("clear", chequeId, "1500.50", "1", "1"));
            Assert.Equal(1L, TestDb.Scalar("SELECT COUNT(*) FROM tblBankAccount WHERE CD = 'Debit' AND Amount = 1500.5 AND ChequePrintedId = " + chequeId));
            Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), TestDb.Scalar("SELECT date(BADate) FROM tblBankAccount"));

            // Returning the same cheque deletes its debit, leaving the ledger empty, and stores
            // the new status.
            Assert.True(cheque.UpdateChequeStatusMDI("return", chequeId, "1500.50", "1", "1"));
            Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM tblBankAccount"));
            Assert.Equal("return", TestDb.Scalar("SELECT ChequeStatus FROM tblChequePrinted WHERE ChequePrintedId = " + chequeId));
        }

        [Fact]
        public void RegistryKeepsAnEncryptedValue()
        {
            const string company = "ChequePrintingTests", app = "RoundTrip";
            // The old value is read first so the finally block can put it back.
            string before = ConfigurationInfo.GetKeyValue("Probe", company, app);
            try
            {
                ConfigurationInfo.SetKeyValue("Probe", "a value", company, app);
                Assert.Equal("a value", ConfigurationInfo.GetKeyValue("Probe", company, app));
                // A name never written reads back as an empty string, not null.
                Assert.Equal("", ConfigurationInfo.GetKeyValue("Never written", company, app));
            }
            finally
            {
                ConfigurationInfo.SetKeyValue("Probe", before, company, app);
            }
        }
    }
}

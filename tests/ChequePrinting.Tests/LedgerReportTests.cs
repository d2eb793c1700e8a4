/*
 * Exercises the bank ledger, the cheque and bank-balance reports, and database backup, partly by
 * driving WinForms forms through reflection. RunReport sets private controls on
 * frmReportSelection, invokes its btnPrint_Click handler and reads the data table and parameter
 * text from the frmReports window that opens. ClosingBoxes wraps any call that may open a modal
 * message box: a timer closes each box so the test does not hang, and the captions are returned
 * for checking. Database tests begin with TestDb.Create and InsertAccounts, which seed two
 * companies, each with one account and one book.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Business_Layer;
using ChequePrintingSoftware;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using Modules;
using Xunit;

namespace ChequePrinting.Tests
{
    public class LedgerReportTests
    {
        /// <summary>
        /// Private instance members, used to reach form controls and handlers that are not public.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        static T Field<T>(object form, string name)
        {
            // If the form's type has no such private field, GetField returns null and GetValue
            // throws.
            return (T)form.GetType().GetField(name, Private).GetValue(form);
        }

        /// <summary>Runs act while a timer closes any modal box it opens; returns the boxes' captions.</summary>
        internal static List<string> ClosingBoxes(Action act)
        {
            List<string> boxes = new List<string>();
            // A Windows Forms timer ticks through the message loop that a modal box itself runs,
            // so the tick fires while act is still blocked inside the box.
            using (Timer timer = new Timer { Interval = 300 })
            {
                timer.Tick += (s, e) =>
                {
                    // The modal forms are copied with ToList first, because closing one changes
                    // Application.OpenForms during the loop.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        boxes.Add(box.Text);
                        box.Close();
                    }
                };
                timer.Start();
                act();
            }
            return boxes;
        }

        static string Day(int daysBack)
        {
            // Gives a quoted SQL literal for midnight the given number of days ago, ready to
            // splice into an INSERT; Day(5) falls inside the 30-day report range and Day(40)
            // outside it.
            return "'" + DateTime.Today.AddDays(-daysBack).ToString("yyyy-MM-dd") + " 00:00:00'";
        }

        /// <summary>Company Acme owns account 111 (book 1), company Other account 222 (book 2).</summary>
        static void InsertAccounts()
        {
            // On a fresh database the rows get ids 1 and 2 in insertion order, and the account and
            // book rows below refer to those ids.
            TestDb.Scalar("INSERT INTO tblBankMaster (BankName) VALUES ('First Bank')");
            TestDb.Scalar("INSERT INTO tblCompanyMaster (CompanyName) VALUES ('Acme'), ('Other')");
            TestDb.Scalar("INSERT INTO tblAccountMaster (BankId, CompanyId, AccountNo) VALUES (1, 1, '111'), (1, 2, '222')");
            TestDb.Scalar("INSERT INTO tblChequeBook (BankId, AccountId, ChequeBookName) VALUES (1, 1, 'B1'), (1, 2, 'B2')");
            TestDb.Scalar("INSERT INTO tblClientMaster (ClientName) VALUES ('Payee')");
        }

        /// <summary>Picks the filters on frmReportSelection as a user would, presses Print and reads the report form it shows.</summary>
        static DataTable RunReport(GlobalVar.enReportType type, bool company, bool dates, string status, out string parameters)
        {
            // The report type reaches the form through the static GlobalVar.ReportName, so it is
            // set before the form is created.
            GlobalVar.ReportName = type;
            frmReportSelection selection = new frmReportSelection();
            // Load stops at the icon, looked for beside the test host, and shows that error; the
            // rest of it is done here.
            ClosingBoxes(selection.Show);
            // The range runs from 30 days ago to today, and it applies only when chkDate is
            // checked.
            Field<DateTimePicker>(selection, "dtmDateFrom").Value = DateTime.Today.AddDays(-30);
            Field<DateTimePicker>(selection, "dtmDateTo").Value = DateTime.Today;
            ComboBox companies = Field<ComboBox>(selection, "cmbCompany");
            // Filling the combo this way lets SelectedValue 1 below pick Acme, as the "For Company
            // : Acme" parameter checks confirm.
            new clsBankAccount().fillComboCompanyForReport(ref companies);
            typeof(frmReportSelection).GetField("flagBank", Private).SetValue(selection, true);
            // With no company selected, the report covers both companies.
            if (company)
                companies.SelectedValue = 1;
            Field<CheckBox>(selection, "chkDate").Checked = dates;
            // A null status leaves the status combo untouched, so every status is reported.
            if (status != null)
                Field<ComboBox>(selection, "cmbChequeStatus").Text = status;
            // The handler is invoked with a null sender; Assert.Empty fails if pressing Print
            // opened any modal box.
            Assert.Empty(ClosingBoxes(() => typeof(frmReportSelection).GetMethod("btnPrint_Click", Private).Invoke(selection, new object[] { null, EventArgs.Empty })));
            // Single fails unless exactly one report form is open, which holds because every run
            // closes its own form before returning.
            frmReports report = Application.OpenForms.OfType<frmReports>().Single();
            ReportDocument document = (ReportDocument)Field<CrystalReportViewer>(report, "crystalReportViewer1").ReportSource;
            Assert.Equal(type == GlobalVar.enReportType.rptCheque ? "rptCheque" : "rptBankAccount", document.GetType().Name);
            parameters = Field<CrystalReportViewer>(report, "crystalReportViewer1").ParameterText;
            report.Close();
            // The table is the set of filtered rows the report was bound to, and it stays readable
            // after the form is closed.
            return document.DataSource.Tables[0];
        }

        [Fact]
        public void LedgerRunsTheBalanceWithCreditsDebitsAndAClearedCheque()
        {
            TestDb.Create();
            InsertAccounts();
            TestDb.Scalar("INSERT INTO tblChequePrinted (ChequeBookId, ChequeNo, ChequeStatus) VALUES (1, 11, 'issued')");
            clsBankAccount ledger = new clsBankAccount();
            Assert.True(ledger.InsertEntry(1, 1, DateTime.Today.AddDays(-2), "Deposit", "Credit", 1000));
            Assert.True(ledger.InsertEntry(1, 1, DateTime.Today.AddDays(-1), "Charges", "Debit", 50.5));
            Assert.True(ledger.InsertEntry(1, 2, DateTime.Today, "Other account", "Credit", 7));
            // Clearing cheque 1 posts a 300 debit dated today, so it sorts after the two earlier
            // entries.
            Assert.True(new clsCheque().UpdateChequeStatusMDI("clear", "1", "300", "1", "1"));

            DataSet rows = new DataSet();
            Assert.True(ledger.GetLedger(ref rows, 1));
            Assert.Equal(new[] { "Deposit", "Charges", "Cheque Clearance" }, rows.Tables[0].Rows.Cast<DataRow>().Select(r => r["Perticulars"].ToString()));
            // Running balance: credit 1000 gives 1000, debit 50.5 gives 949.5, the 300 clearance
            // gives 649.5; the account-2 credit of 7 stays out of account 1's ledger.
            Assert.Equal(new[] { 1000, 949.5, 649.5 }, rows.Tables[0].Rows.Cast<DataRow>().Select(r => (double)r["Balance"]));
        }

        [Fact]
        public void DeleteRemovesAnEntryButNotAChequesDebit()
        {
            TestDb.Create();
            InsertAccounts();
            TestDb.Scalar("INSERT INTO tblChequePrinted (ChequeBookId, ChequeNo, ChequeStatus) VALUES (1, 11, 'issued')");
            clsBankAccount ledger = new clsBankAccount();
            Assert.True(ledger.InsertEntry(1, 1, DateTime.Today, "Deposit", "Credit", 1000));
            Assert.True(new clsCheque().UpdateChequeStatusMDI("clear", "1", "300", "1", "1"));

            // Id 1 is the deposit and id 2 the clearance debit; both calls return true, but only
            // the deposit is removed.
            Assert.True(ledger.DeleteEntry(1));
            Assert.True(ledger.DeleteEntry(2));
            Assert.Equal("Cheque Clearance", TestDb.Scalar("SELECT group_concat(Perticulars) FROM tblBankAccount"));
        }

        [Fact]
        public void ChequeReportShowsTheRowsEachFilterChooses()
        {
            TestDb.Create();
            InsertAccounts();
            // Cheque 11 is issued 40 days ago on Acme's book, 12 is cleared 5 days ago, 21 is
            // issued 5 days ago on Other's book, and 13 is unused with no date.
            TestDb.Scalar("INSERT INTO tblChequePrinted (ChequeBookId, ChequeNo, ChequeStatus, ClientId, PrintedDate, Amount) VALUES " +
                "(1, 11, 'issued', 1, " + Day(40) + ", 100), (1, 12, 'clear', 1, " + Day(5) + ", 200), (2, 21, 'issued', 1, " + Day(5) + ", 300), (1, 13, 'unused', NULL, NULL, NULL)");
            string parameters;
            // Cheque numbers are sorted so that the report's row order does not matter.
            Func<DataTable, int[]> numbers = t => t.Rows.Cast<DataRow>().Select(r => (int)r["ChequeNo"]).OrderBy(n => n).ToArray();

            Assert.Equal(new[] { 11, 12, 13, 21 }, numbers(RunReport(GlobalVar.enReportType.rptCheque, false, false, null, out parameters)));
            // Only cheque 12 has status clear.
            Assert.Equal(new[] { 12 }, numbers(RunReport(GlobalVar.enReportType.rptCheque, false, false, "clear", out parameters)));
            DataTable dated = RunReport(GlobalVar.enReportType.rptCheque, false, true, null, out parameters);
            // The 30-day range drops 11, which is too old, and 13, which has no date.
            Assert.Equal(new[] { 12, 21 }, numbers(dated));
            Assert.Contains("dateFromTo: From " + DateTime.Today.AddDays(-30).ToString("dd/MM/yyyy"), parameters);
            Assert.Equal(300.0, dated.Rows.Cast<DataRow>().Single(r => (int)r["ChequeNo"] == 21)["Amount"]);
            // Acme's book 1 holds 11, 12 and 13; cheque 21 belongs to the other company.
            Assert.Equal(new[] { 11, 12, 13 }, numbers(RunReport(GlobalVar.enReportType.rptCheque, true, false, null, out parameters)));
            Assert.Contains("companyName: For Company : Acme | 111", parameters);
        }

        [Fact]
        public void BankBalanceReportShowsTheRowsEachFilterChooses()
        {
            TestDb.Create();
            InsertAccounts();
            TestDb.Scalar("INSERT INTO tblBankAccount (BankId, AccountId, Perticulars, CD, Amount, BADate) VALUES " +
                "(1, 1, 'Deposit', 'Credit', 1000, " + Day(40) + "), (1, 1, 'Cheque Clearance', 'Debit', 200, " + Day(5) + "), (1, 2, 'Other', 'Credit', 50, " + Day(3) + ")");
            string parameters;
            // Amounts are sorted, and debits come out negative, so the 200 clearance reads as
            // -200.
            Func<DataTable, double[]> amounts = t => t.Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["Amount"])).OrderBy(a => a).ToArray();

            DataTable all = RunReport(GlobalVar.enReportType.rptAccount, false, false, null, out parameters);
            Assert.Equal(new[] { -200.0, 50, 1000 }, amounts(all));
            Assert.Equal("First Bank - 111", all.Rows[0]["BankAndAccount"]);
            // The date filter drops the 1000 deposit made 40 days ago.
            Assert.Equal(new[] { -200.0, 50 }, amounts(RunReport(GlobalVar.enReportType.rptAccount, false, true, null, out parameters)));
            // The Acme filter drops the 50 credit on account 222.
            Assert.Equal(new[] { -200.0, 1000 }, amounts(RunReport(GlobalVar.enReportType.rptAccount, true, false, null, out parameters)));
            Assert.Contains("companyName: For Company : Acme", parameters);
        }

        [Fact]
        public void BackupCopiesTheDatabaseAndRestoreBringsItBack()
        {
            // TestDb.Create returns the folder of the new database, where the backup file is
            // written.
            string folder = TestDb.Create();
            TestDb.Scalar("INSERT INTO tblBankMaster (BankName) VALUES ('First Bank')");
            frmBackupAndRestore form = new frmBackupAndRestore();
            string backup = Path.Combine(folder, "cheque backup.accdb");

            Assert.True(form.CopyDatabase(frmBackupAndRestore.DatabaseFile, backup));
            TestDb.Scalar("DELETE FROM tblBankMaster");
            // Copying the backup over the live file brings back the bank row that was deleted
            // after the backup.
            Assert.True(form.CopyDatabase(backup, frmBackupAndRestore.DatabaseFile));
            Assert.Equal("First Bank", TestDb.Scalar("SELECT BankName FROM tblBankMaster"));
        }

        [Fact]
        public void BackupOfAMissingDatabaseIsReportedNotThrown()
        {
            string folder = TestDb.Create();
            // Pointing GlobalVar.dataSource at a path that does not exist leaves no database to
            // copy.
            GlobalVar.dataSource = Path.Combine(folder, "missing");
            bool copied = true;
            List<string> boxes = ClosingBoxes(() => copied = new frmBackupAndRestore().CopyDatabase(frmBackupAndRestore.DatabaseFile, Path.Combine(folder, "b.accdb")));
            Assert.False(copied);
            // The failure shows exactly one box, captioned with the program's message title, and
            // CopyDatabase returns false instead of throwing.
            Assert.Equal(new[] { GlobalVar.msgBoxTitle }, boxes);
        }
    }
}

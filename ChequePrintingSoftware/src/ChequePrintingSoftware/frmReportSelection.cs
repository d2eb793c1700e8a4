/*
 * Collects report filters from the user and loads the data for the report named by
 * GlobalVar.ReportName into a new frmReports, which it then shows. On load it fills the company
 * list. Each later company change refills either the account combo (cheque report) or the
 * bank-account combo (account report) through clsLayout. Print builds an Access query whose
 * filters are positional ? parameters, adds the values in matching order, and fills
 * frmReports.dstReport table Cheques or BankAccount. flagBank keeps company changes from refilling
 * the dependent combo until loading has filled the company list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Business_Layer;
using CommonClassLibrary;
using Modules;
using Connection_Layer;

namespace ChequePrintingSoftware
{
    public partial class frmReportSelection : Form
    {
        clsBankAccount objClsBankAccount = new clsBankAccount();
        clsLayout objClsLayout = new clsLayout();
        public frmReportSelection()
        {
            InitializeComponent();
        }

        private void frmReportSelection_Load(object sender, EventArgs e)
        {
            try
            {
                this.Icon = new System.Drawing.Icon(Application.StartupPath + "\\\\icons\\icon.ico");
                // The default range runs from 30 days before today up to today. It only filters
                // the report if chkDate is ticked at print time.
                dtmDateFrom.Value = DateTime.Today.AddDays(-30);
                dtmDateTo.Value = DateTime.Today;
                objClsBankAccount.fillComboCompanyForReport(ref cmbCompany);
                // flagBank is set only after the company combo is filled, so SelectedIndexChanged
                // events raised by that binding are ignored. The account combos stay empty until
                // the user picks a company.
                flagBank = true;

                // Only the groups whose filters the chosen report uses are enabled. Any other
                // report type leaves every group as the designer set it.
                switch (GlobalVar.ReportName)
                {
                    case GlobalVar.enReportType.rptCheque:
                        groupDateFromTo.Enabled = true;
                        groupCompany.Enabled = true;
                        groupAccount.Enabled = true;
                        groupChqStatus.Enabled = true;
                        groupBankAccount.Enabled = false;
                        break;
                    case GlobalVar.enReportType.rptAccount:
                        groupDateFromTo.Enabled = true;
                        groupCompany.Enabled = true;
                        groupAccount.Enabled = false;
                        groupChqStatus.Enabled = false;
                        groupBankAccount.Enabled = true;
                        break;
                    default:
                        Console.WriteLine("Invalid selection. Please select 1, 2, or 3.");
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }



        }

        DataSet dstGeneral = new DataSet();
        OleDbConnection cn = new OleDbConnection();
        string query = string.Empty;
        clsConnectionOLEDB ObjClsConn = new clsConnectionOLEDB();

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                frmReports objfrmReports = new frmReports();
                // Values must be added in exactly the order their ? markers appear in query,
                // because OleDb binds parameters by position and ignores the "?" names. For a
                // cheque report with an account, a date range and a status, the list is AccountId,
                // From, To, status.
                List<object> queryParameters = new List<object>();
                // Points the ACE OLEDB 12.0 provider at cheque.accdb in the CP folder of the share
                // named by GlobalVar.dataSource. The "\\\\" in the literal yields the two leading
                // backslashes of a UNC path.
                cn.ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=\\\\" +
                    GlobalVar.dataSource + "\\CP\\cheque.accdb;Persist Security Info=False;" +
                    "Jet OLEDB:Database Password=YOUR_DATABASE_PASSWORD";

                switch (GlobalVar.ReportName)
                {
                    case GlobalVar.enReportType.rptCheque:
                        // With no account selected (before any company change, or when the company
                        // has no banks), the report covers all accounts. The condition ChequeNo Is
                        // Not Null gives the WHERE a first condition, so the AND clauses below can
                        // always be appended.
                        if (cmbAccount.SelectedValue == null)
                        {
                            query = "SELECT tblChequePrinted.ChequeNo, tblChequePrinted.PrintedDate as IssuedDate, tblClientMaster.ClientName, [tblChequePrinted.Amount], tblChequePrinted.ChequeStatus AS Status " +
                            "FROM tblChequePrinted LEFT JOIN tblClientMaster ON tblChequePrinted.ClientId = tblClientMaster.ClientId " +
                            "WHERE tblChequePrinted.ChequeNo Is Not Null ";
                        }
                        else
                        {
                            // The INNER JOIN to tblChequeBook supplies AccountId, so cheques
                            // without a matching cheque book drop out of this filtered form. The
                            // LEFT JOIN still keeps cheques that have no client.
                            query = "SELECT tblChequePrinted.ChequeNo, tblChequePrinted.PrintedDate as IssuedDate, tblClientMaster.ClientName, [tblChequePrinted.Amount], tblChequePrinted.ChequeStatus AS Status, tblChequeBook.AccountId " +
                            "FROM (tblChequePrinted LEFT JOIN tblClientMaster ON tblChequePrinted.ClientId = tblClientMaster.ClientId) INNER JOIN tblChequeBook ON tblChequePrinted.ChequeBookId = tblChequeBook.ChequeBookId " +
                            "WHERE (((tblChequeBook.AccountId)=?))";
                            queryParameters.Add(cmbAccount.SelectedValue);
                            objfrmReports.companyName = "For Company : " + cmbCompany.Text + " | " + cmbAccount.Text;
                        }

                        // The dates are passed as .Date values with the time part removed, so both
                        // bounds fall at midnight of the chosen days.
                        if (chkDate.Checked)
                        {
                            query = query + " AND (PrintedDate >= ? AND PrintedDate <= ?)";
                            queryParameters.Add(dtmDateFrom.Value.Date);
                            queryParameters.Add(dtmDateTo.Value.Date);
                            objfrmReports.dateFromTo = "From " + dtmDateFrom.Value.ToString("dd/MM/yyyy") + " to " + dtmDateTo.Value.ToString("dd/MM/yyyy");
                        }
                        // A selected status filters by the combo's text, which is one of the
                        // designer's list items such as issued. If nothing is selected, every
                        // status is included.
                        if (cmbChequeStatus.SelectedIndex != -1)
                        {
                            query = query + " AND tblChequePrinted.ChequeStatus = ?";
                            queryParameters.Add(cmbChequeStatus.Text);
                        }
                        // Fill opens the closed connection for the query and closes it again
                        // itself.
                        OleDbDataAdapter daReportCheque = new OleDbDataAdapter(query, cn);
                        foreach (object parameterValue in queryParameters)
                            daReportCheque.SelectCommand.Parameters.AddWithValue("?", parameterValue);
                        daReportCheque.Fill(objfrmReports.dstReport, "Cheques");
                        break;
                    case GlobalVar.enReportType.rptAccount:
                        {
                            // Debit rows have their Amount negated by iif, so a report total is a
                            // net figure: Credit 500 and Debit 200 read as 500 and -200, which sum
                            // to 300. BankAccountId Is Not Null plays the same base-condition role
                            // as ChequeNo in the cheque query.
                            query = "SELECT tblBankAccount.BADate, tblBankAccount.Perticulars, iif(tblBankAccount.CD = 'Debit',tblBankAccount.Amount*(-1), tblBankAccount.Amount) AS Amount, tblBankAccount.CD, tblBankMaster.BankName & ' - ' & tblAccountMaster.AccountNo AS BankAndAccount, tblBankMaster.BankName, tblAccountMaster.AccountNo " +
                            "FROM (tblBankAccount INNER JOIN tblAccountMaster ON tblBankAccount.AccountId = tblAccountMaster.AccountId) INNER JOIN tblBankMaster ON tblBankAccount.BankId = tblBankMaster.BankId " +
                            "WHERE (((tblBankAccount.BankAccountId) Is Not Null))";



                            // The company filter is added only together with a bank account, and
                            // its two values follow the ? order: AccountId first, then CompanyId.
                            if (cmbBankAccount.SelectedValue != null)
                            {
                                query = query + " AND (((tblAccountMaster.AccountId)=?) AND ((tblAccountMaster.CompanyId)=?))";
                                queryParameters.Add(cmbBankAccount.SelectedValue);
                                queryParameters.Add(cmbCompany.SelectedValue);
                                objfrmReports.companyName = "For Company : " + cmbCompany.Text;
                            }

                            if (chkDate.Checked)
                            {
                                query = query + " AND (BADate >= ? AND BADate <= ?)";
                                queryParameters.Add(dtmDateFrom.Value.Date);
                                queryParameters.Add(dtmDateTo.Value.Date);
                                objfrmReports.dateFromTo = "From " + dtmDateFrom.Value.ToString("dd/MM/yyyy") + " to " + dtmDateTo.Value.ToString("dd/MM/yyyy");
                            }

                            OleDbDataAdapter daAccountReport = new OleDbDataAdapter(query, cn);
                            foreach (object parameterValue in queryParameters)
                                daAccountReport.SelectCommand.Parameters.AddWithValue("?", parameterValue);
                            daAccountReport.Fill(objfrmReports.dstReport, "BankAccount");
                        }
                        break;
                    default:
                        Console.WriteLine("Invalid selection. Please select 1, 2, or 3.");
                        break;
                }
                cn.Close();



                objfrmReports.Show();
                objfrmReports.MdiParent = this.MdiParent;
                this.Dispose();
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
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

        /// <summary>
        /// Refills the combo the current report uses with the selected company's accounts.
        /// SelectedValue.ToString() becomes the bare CompanyId inside clsLayout's SQL.
        /// </summary>
        private void cmbCompany_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flagBank)
            {
                if (GlobalVar.ReportName == GlobalVar.enReportType.rptCheque)
                    objClsLayout.fillComboAccountForReport(ref cmbAccount, cmbCompany.SelectedValue.ToString());
                else
                    objClsLayout.fillComboBankAccountForReport(ref cmbBankAccount, cmbCompany.SelectedValue.ToString());
            }
        }
        /// <summary>
        /// Stays false until the load handler has filled cmbCompany.
        /// </summary>
        bool flagBank = false;
    }

}

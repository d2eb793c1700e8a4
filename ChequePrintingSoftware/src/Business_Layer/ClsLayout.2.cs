/*
 * Builds Access SQL text and uses it to fill WinForms combo boxes, grids and DataSets with banks,
 * accounts, cheque books, printed cheques, bank-account entries, clients, companies, users, units
 * and other masters. Combo fillers run their query through clsDataImport.fnGetComboBoxValues, bind
 * the first table, select a row and dispose the DataSet. Grid fillers hand the SQL to
 * clsConnectionOLEDB.fillGridView, and the fillRatebyObject overloads load one named table through
 * fillDataSet. No method reads or writes the class's fields, so calls can be made in any order.
 * Search terms wrapped in LIKE '%...%' go through ToSqlLiteral, but ids, dates, column names and
 * whole conditions from callers are inserted as given, so callers must pass them already in SQL
 * form.
 */
using System.Linq;
using Modules;
using CommonClassLibrary;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using CommonMessage = CommonClassLibrary.GlobalVariable.Message;
using ItemType = CommonClassLibrary.GlobalVariable.ItemType;
using ItemLoc = CommonClassLibrary.GlobalVariable.ItemLoc;
using Connection_Layer;

namespace Business_Layer
{
    public class clsLayout
    {
        public clsLayout()
        {
        }
        clsUserRights objClsUserRights = new clsUserRights();
        BindingSource bsAccount = new BindingSource();
        BindingSource bsGLAccount = new BindingSource();
        BindingSource bsMaster = new BindingSource();
        BindingSource bsBankAccount = new BindingSource();

        /// <summary>
        /// Doubles every single quote so the text can sit inside a '...' literal without ending it;
        /// for example it's becomes it''s. A null input comes back as null, which the callers'
        /// string concatenation then adds as empty text.
        /// </summary>
        private static string ToSqlLiteral(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Lists banks from tblBankMaster, with a '--Select--' row whose id is '0' added by UNION.
        /// Because that constant row is always in the result, the list is never empty, so setting
        /// SelectedIndex to 0 below cannot fall outside it.
        /// </summary>
        public void fillComboAccount(ref ComboBox cmbAccount)
        {
            clsDataImport ObjClsMain = new clsDataImport();
            string strSql = "SELECT '0' as AccountId, '--Select--' as AccountName " +
                            "UNION (SELECT tblBankMaster.BankId AS AccountId, tblBankMaster.BankName AS AccountName " +
                            "FROM tblBankMaster) ORDER BY AccountId,AccountName";
            // The column aliases in the SQL (AccountId, AccountName) are the names DisplayMember
            // and ValueMember refer to, so renaming an alias without changing those two lines
            // breaks the binding.
            DataSet dsTemp = ObjClsMain.fnGetComboBoxValues(strSql);
            cmbAccount.DataSource = dsTemp.Tables[0];
            cmbAccount.DisplayMember = "AccountName";
            cmbAccount.ValueMember = "AccountId";
            cmbAccount.SelectedIndex = 0;
            // The combo keeps its own reference to the DataTable bound above, so it keeps showing
            // the rows after the DataSet is disposed.
            dsTemp.Dispose();
        }

        /// <summary>
        /// Same query and binding as fillComboAccount.
        /// </summary>
        public void fillComboAccountForSearch(ref ComboBox cmbAccount)
        {
            clsDataImport ObjClsMain = new clsDataImport();
            string strSql = "SELECT '0' as AccountId, '--Select--' as AccountName " +
                            "UNION (SELECT tblBankMaster.BankId AS AccountId, tblBankMaster.BankName AS AccountName " +
                            "FROM tblBankMaster) ORDER BY AccountId,AccountName";
            DataSet dsTemp = ObjClsMain.fnGetComboBoxValues(strSql);
            cmbAccount.DataSource = dsTemp.Tables[0];
            cmbAccount.DisplayMember = "AccountName";
            cmbAccount.ValueMember = "AccountId";
            cmbAccount.SelectedIndex = 0;
            dsTemp.Dispose();
        }

        /// <summary>
        /// Lists only banks that have at least one tblAccountMaster row for the given company,
        /// using the IN subquery, and adds no placeholder row. CompanyId is inserted as a bare
        /// number after =, so it must be a numeric id such as 3; an empty string leaves the SQL
        /// incomplete.
        /// </summary>
        public void fillComboAccountForReport(ref ComboBox cmbAccount, string CompanyId)
        {
            clsDataImport ObjClsMain = new clsDataImport();
            string strSql = "SELECT tblBankMaster.BankId AS AccountId, tblBankMaster.BankName AS AccountName " +
                            "FROM tblBankMaster " +
                            "WHERE tblBankMaster.BankId in (Select tblAccountMaster.BankId from tblAccountMaster where tblAccountMaster.CompanyId = " + CompanyId + ") ORDER BY AccountId,AccountName";
            DataSet dsTemp = ObjClsMain.fnGetComboBoxValues(strSql);
            cmbAccount.DataSource = dsTemp.Tables[0];
            cmbAccount.DisplayMember = "AccountName";
            cmbAccount.ValueMember = "AccountId";
            // Without a placeholder the list can be empty, and setting SelectedIndex to 0 on an
            // empty ComboBox throws ArgumentOutOfRangeException. In that case -1 (no selection) is
            // used instead.
            cmbAccount.SelectedIndex = cmbAccount.Items.Count > 0 ? 0 : -1;
            dsTemp.Dispose();
        }

        /// <summary>
        /// Lists every cheque book, showing its ChequeRange text and keyed by ChequeBookId. The
        /// empty-list guard works as in fillComboAccountForReport.
        /// </summary>
        public void fillComboChequeBook(ref ComboBox cmbChequeBook)
        {
            clsDataImport ObjClsMain = new clsDataImport();
            string strSql = "SELECT ChequeBookId, ChequeRange FROM tblChequeBook ORDER BY ChequeBookId";
            DataSet dsTemp = ObjClsMain.fnGetComboBoxValues(strSql);
            cmbChequeBook.DataSource = dsTemp.Tables[0];
            cmbChequeBook.DisplayMember = "ChequeRange";
            cmbChequeBook.ValueMember = "ChequeBookId";
            cmbChequeBook.SelectedIndex = cmbChequeBook.Items.Count > 0 ? 0 : -1;
            dsTemp.Dispose();
        }

        /// <summary>
        /// Lists every printed cheque, showing ChequeNo and keyed by ChequePrintedId, in id order.
        /// An empty table leaves nothing selected.
        /// </summary>
        public void fillComboChequeBookTransaction(ref ComboBox cmbChequeBook)
        {
            clsDataImport ObjClsMain = new clsDataImport();
            string strSql = "SELECT ChequePrintedId, ChequeNo FROM tblChequePrinted ORDER BY ChequePrintedId";
            DataSet dsTemp = ObjClsMain.fnGetComboBoxValues(strSql);
            cmbChequeBook.DataSource = dsTemp.Tables[0];
            cmbChequeBook.DisplayMember = "ChequeNo";
            cmbChequeBook.ValueMember = "ChequePrintedId";
            cmbChequeBook.SelectedIndex = cmbChequeBook.Items.Count > 0 ? 0 : -1;
            dsTemp.Dispose();
        }

        /// <summary>
        /// Loads every printed cheque, newest PrintedDate first, with its client, account number
        /// and bank. The joins are INNER and nested in parentheses, as Access SQL requires for more
        /// than two tables. A cheque whose client, cheque book, account or bank row is missing is
        /// therefore left out. The iif(IsNull(...)) wrappers turn a Null EncryptText1 or
        /// EncryptText2 into an empty string, so those cells never hold DBNull.
        /// </summary>
        public void fillChequeGrid(DataGridView grdChequeBook)
        {
            clsConnectionOLEDB ObjClsConnection = new clsConnectionOLEDB();
            string strSql = "SELECT tblChequePrinted.ChequeNo, tblChequePrinted.PrintedDate, tblClientMaster.ClientName, tblChequePrinted.PayeeName, tblChequePrinted.Amount AS PrintedAmount, iif(IsNull(tblChequePrinted.EncryptText1),'',tblChequePrinted.EncryptText1) as EncryptText1, iif(IsNull(tblChequePrinted.EncryptText2),'',tblChequePrinted.EncryptText2) as EncryptText2, tblChequePrinted.Notes1, tblChequePrinted.Notes2, tblChequePrinted.ChequeStatus,tblAccountMaster.AccountNo, tblBankMaster.BankName, tblAccountMaster.AccountId " +
                            "FROM (((tblChequePrinted INNER JOIN tblClientMaster ON tblChequePrinted.ClientId = tblClientMaster.ClientId) INNER JOIN [tblChequeBook] ON tblChequePrinted.ChequeBookId = [tblChequeBook].[ChequeBookId]) INNER JOIN tblAccountMaster ON [tblChequeBook].[AccountId] = tblAccountMaster.AccountId) INNER JOIN tblBankMaster ON tblAccountMaster.BankId = tblBankMaster.BankId " +
                            "ORDER BY tblChequePrinted.PrintedDate DESC;";
            ObjClsConnection.fillGridView(grdChequeBook, strSql);
        }

        /// <summary>
        /// Returns the same columns as the parameterless overload, limited to rows whose
        /// PrintedDate is both &lt;= and &gt;= DateValue(date), which means equal to the value
        /// DateValue returns for that text. The outer WHERE compares the row count of tblChequeBook
        /// with count and returns nothing when they are equal. With count 5, a table of 5 cheque
        /// books gives an empty grid, and a table of 6 gives that day's cheques.
        /// </summary>
        public void fillChequeGrid(DataGridView grdChequeBook, string date, int count)
        {
            clsConnectionOLEDB ObjClsConnection = new clsConnectionOLEDB();
            string strSql = "SELECT * from ( SELECT tblChequePrinted.ChequeNo, tblChequePrinted.PrintedDate, tblClientMaster.ClientName, tblChequePrinted.PayeeName, tblChequePrinted.Amount AS PrintedAmount, iif(IsNull(tblChequePrinted.EncryptText1),'',tblChequePrinted.EncryptText1) as EncryptText1, iif(IsNull(tblChequePrinted.EncryptText2),'',tblChequePrinted.EncryptText2) as EncryptText2, tblChequePrinted.Notes1, tblChequePrinted.Notes2, tblChequePrinted.ChequeStatus,tblAccountMaster.AccountNo, tblBankMaster.BankName, tblAccountMaster.AccountId " +
                            "FROM (((tblChequePrinted INNER JOIN tblClientMaster ON tblChequePrinted.ClientId = tblClientMaster.ClientId) INNER JOIN [tblChequeBook] ON tblChequePrinted.ChequeBookId = [tblChequeBook].[ChequeBookId]) INNER JOIN tblAccountMaster ON [tblChequeBook].[AccountId] = tblAccountMaster.AccountId) INNER JOIN tblBankMaster ON tblAccountMaster.BankId = tblBankMaster.BankId " +
                            "WHERE (PrintedDate <= DateValue('" + date + "') And PrintedDate >= DateValue('" + date + "')) ORDER BY tblChequePrinted.PrintedDate DESC) where ( SELECT Count(*) FROM tblChequeBook) <> " + count + ";";
            ObjClsConnection.fillGridView(grdChequeBook, strSql);
        }

        /// <summary>
        /// field and value are joined with spaces straight after where, so value must carry the
        /// comparison itself. For example, field tblChequePrinted.ChequeStatus with value =
        /// 'issued' gives where tblChequePrinted.ChequeStatus  = 'issued' and (...). Neither part
        /// passes through ToSqlLiteral. The date range is inclusive at both ends, with endDate as
        /// the upper bound and startDate as the lower.
        /// </summary>
        public void fillChequeGrid(DataGridView grdChequeBook, string field, string value, string startDate, string endDate)
        {
            clsConnectionOLEDB ObjClsConnection = new clsConnectionOLEDB();
            string strSql = "SELECT tblChequePrinted.ChequeNo, tblChequePrinted.PrintedDate, tblClientMaster.ClientName, tblChequePrinted.PayeeName, tblChequePrinted.Amount AS PrintedAmount, iif(IsNull(tblChequePrinted.EncryptText1),'',tblChequePrinted.EncryptText1) as EncryptText1, iif(IsNull(tblChequePrinted.EncryptText2),'',tblChequePrinted.EncryptText2) as EncryptText2, tblChequePrinted.Notes1, tblChequePrinted.Notes2, tblChequePrinted.ChequeStatus,tblAccountMaster.AccountNo, tblBankMaster.BankName, tblAccountMaster.AccountId " +
                            "FROM (((tblChequePrinted INNER JOIN tblClientMaster ON tblChequePrinted.ClientId = tblClientMaster.ClientId) INNER JOIN [tblChequeBook] ON tblChequePrinted.ChequeBookId = [tblChequeBook].[ChequeBookId]) INNER JOIN tblAccountMaster ON [tblChequeBook].[AccountId] = tblAccountMaster.AccountId) INNER JOIN tblBankMaster ON tblAccountMaster.BankId = tblBankMaster.BankId where " +
                             field + " " +
                             " " +
                             value +
                            " and (PrintedDate <= DateValue('" + endDate + "') And PrintedDate >= DateValue('" + startDate + "')) ORDER BY tblChequePrinted.PrintedDate DESC;";
            ObjClsConnection.fillGridView(grdChequeBook, strSql);
        }

        /// <summary>
        /// Returns the cheques of one client. ClientId is inserted as a bare number, and the range
        /// FromDate to ToDate is inclusive at both ends. Both dates must be text that Access
        /// DateValue can parse.
        /// </summary>
        public void fillChequeGrid(DataGridView grdChequeBook, string ClientId, string FromDate, string ToDate)
        {
            clsConnectionOLEDB ObjClsConnection = new clsConnectionOLEDB();
            string strSql = "SELECT tblChequePrinted.ChequeNo, tblChequePrinted.PrintedDate, tblClientMaster.ClientName, tblChequePrinted.PayeeName, tblChequePrinted.Amount AS PrintedAmount, iif(IsNull(tblChequePrinted.EncryptText1),'',tblChequePrinted.EncryptText1) as EncryptText1, iif(IsNull(tblChequePrinted.EncryptText2),'',tblChequePrinted.EncryptText2) as EncryptText2, tblChequePrinted.Notes1, tblChequePrinted.Notes2, tblChequePrinted.ChequeStatus,tblAccountMaster.AccountNo, tblBankMaster.BankName, tblAccountMaster.AccountId " +
                            "FROM (((tblChequePrinted INNER JOIN tblClientMaster ON tblChequePrinted.ClientId = tblClientMaster.ClientId) INNER JOIN [tblChequeBook] ON tblChequePrinted.ChequeBookId = [tblChequeBook].[ChequeBookId]) INNER JOIN tblAccountMaster ON [tblChequeBook].[AccountId] = tblAccountMaster.AccountId) INNER JOIN tblBankMaster ON tblAccountMaster.BankId = tblBankMaster.BankId " +
                            "where tblChequePrinted.ClientId = " + ClientId + " and (PrintedDate >= DateValue('" + FromDate + "') And PrintedDate <= DateValue('" + ToDate + "')) ORDER BY tblChequePrinted.PrintedDate DESC;";
            ObjClsConnection.fillGridView(grdChequeBook, strSql);
        }

        /// <summary>
        /// Lists banks for selection, with the '--Select--' row keyed '0' added by UNION. As in
        /// fillComboAccount, that constant row keeps SelectedIndex 0 in range.
        /// </summary>
        public void fillComboBank(ref ComboBox cmbAccount)
        {
            clsDataImport ObjClsMain = new clsDataImport();
            string strSql = "SELECT '0' as id, '--Select--' as BankName " +
                            "UNION (SELECT tblBankMaster.BankId as id, tblBankMaster.BankName FROM tblBankMaster ORDER BY tblBankMaster.BankName;)";
            DataSet dsTemp = ObjClsMain.fnGetComboBoxValues(strSql);
            cmbAccount.DataSource = dsTemp.Tables[0];
            cmbAccount.DisplayMember = "BankName";
            cmbAccount.ValueMember = "id";
            cmbAccount.SelectedIndex = 0;
            dsTemp.Dispose();
        }

        /// <summary>
        /// Works like fillComboBank but is restricted by the same per-company IN subquery as
        /// fillComboAccountForReport. Unlike that method it keeps the placeholder row, so
        /// SelectedIndex 0 is valid even when the company has no accounts.
        /// </summary>
        public void fillComboBankForReport(ref ComboBox cmbAccount, string CompanyId)
        {
            clsDataImport ObjClsMain = new clsDataImport();
            string strSql = "SELECT '0' as id, '--Select--' as BankName " +
                            "UNION (SELECT tblBankMaster.BankId as id, tblBankMaster.BankName FROM tblBankMaster where tblBankMaster.BankId in (Select tblAccountMaster.BankId from tblAccountMaster where tblAccountMaster.CompanyId = " + CompanyId + ") ORDER BY tblBankMaster.BankName;)";
            DataSet dsTemp = ObjClsMain.fnGetComboBoxValues(strSql);
            cmbAccount.DataSource = dsTemp.Tables[0];
            cmbAccount.DisplayMember = "BankName";
            cmbAccount.ValueMember = "id";
            cmbAccount.SelectedIndex = 0;
            dsTemp.Dispose();
        }

        /// <summary>
        /// Lists companies, with the '--Select--' placeholder keyed '0', which keeps SelectedIndex
        /// 0 valid on an empty tblCompanyMaster.
        /// </summary>
        public void fillComboCompany(ref ComboBox cmbAccount)
        {
            clsDataImport ObjClsMain = new clsDataImport();
            string strSql = "SELECT '0' as id, '--Select--' as CompanyName " +
                            "UNION (SELECT tblCompanyMaster.CompanyId as id, tblCompanyMaster.CompanyName FROM tblCompanyMaster ORDER BY tblCompanyMaster.CompanyName;)";
            DataSet dsTemp = ObjClsMain.fnGetComboBoxValues(strSql);
            cmbAccount.DataSource = dsTemp.Tables[0];
            cmbAccount.DisplayMember = "CompanyName";
            cmbAccount.ValueMember = "id";
            cmbAccount.SelectedIndex = 0;
            dsTemp.Dispose();
        }

        /// <summary>
        /// Each entry shows the bank name and account number joined by the Access &amp; operator,
        /// which treats Null as empty text; BankName X Bank and AccountNo 1234 give X Bank - 1234.
        /// Entries are keyed by AccountId.
        /// </summary>
        public void fillComboBankAccount(ref ComboBox cmbAccount, string CompanyId)
        {
            clsDataImport ObjClsMain = new clsDataImport();

            string strSql;
            // An empty CompanyId lists the accounts of every company. Any other value is inserted
            // as a bare number into the WHERE clause.
            if (CompanyId != "")
            {
                strSql = "SELECT '0' as BankAccountId, '--Select--' as BankAccount " +
                "UNION (SELECT tblAccountMaster.AccountId as BankAccountId, tblBankMaster.BankName & ' - ' & tblAccountMaster.AccountNo as BankAccount " +
                "FROM tblAccountMaster INNER JOIN tblBankMaster ON tblAccountMaster.BankId = tblBankMaster.BankId where tblAccountMaster.CompanyId = " + CompanyId + ") ORDER BY BankAccountId, BankAccount;";
            }
            else
            {
                strSql = "SELECT '0' as BankAccountId, '--Select--' as BankAccount " +
                                "UNION (SELECT tblAccountMaster.AccountId as BankAccountId, tblBankMaster.BankName & ' - ' & tblAccountMaster.AccountNo as BankAccount " +
                                "FROM tblAccountMaster INNER JOIN tblBankMaster ON tblAccountMaster.BankId = tblBankMaster.BankId) ORDER BY BankAccountId, BankAccount;";
            }
            DataSet dsTemp = ObjClsMain.fnGetComboBoxValues(strSql);
            cmbAccount.DataSource = dsTemp.Tables[0];
            cmbAccount.DisplayMember = "BankAccount";
            cmbAccount.ValueMember = "BankAccountId";
            cmbAccount.SelectedIndex = 0;
            dsTemp.Dispose();
        }

        /// <summary>
        /// Returns the same account list as fillComboBankAccount but without the placeholder row.
        /// The Items.Count guard therefore selects -1 when the company has no accounts, and an
        /// empty CompanyId again means all companies.
        /// </summary>
        public void fillComboBankAccountForReport(ref ComboBox cmbBankAccount, string CompanyId)
        {
            clsDataImport ObjClsMain = new clsDataImport();
            string strSql;
            if (CompanyId != "")
            {
                strSql = "SELECT tblAccountMaster.AccountId as BankAccountId, tblBankMaster.BankName & ' - ' & tblAccountMaster.AccountNo as BankAccount " +
                            "FROM tblAccountMaster INNER JOIN tblBankMaster ON tblAccountMaster.BankId = tblBankMaster.BankId where tblAccountMaster.CompanyId = " + CompanyId + " ORDER BY tblAccountMaster.AccountId, tblBankMaster.BankName & ' - ' & tblAccountMaster.AccountNo;";
            }
            else
            {
                strSql = "SELECT tblAccountMaster.AccountId as BankAccountId, tblBankMaster.BankName & ' - ' & tblAccountMaster.AccountNo as BankAccount " +
                                "FROM tblAccountMaster INNER JOIN tblBankMaster ON tblAccountMaster.BankId = tblBankMaster.BankId ORDER BY tblAccountMaster.AccountId, tblBankMaster.BankName & ' - ' & tblAccountMaster.AccountNo;";
            }
            DataSet dsTemp = ObjClsMain.fnGetComboBoxValues(strSql);
            cmbBankAccount.DataSource = dsTemp.Tables[0];
            cmbBankAccount.DisplayMember = "BankAccount";
            cmbBankAccount.ValueMember = "BankAccountId";
            cmbBankAccount.SelectedIndex = cmbBankAccount.Items.Count > 0 ? 0 : -1;
            dsTemp.Dispose();
        }

        /// <summary>
        /// Returns the account numbers of one bank, optionally narrowed to a company. An empty
        /// companyId leaves strcondition empty, so no company filter is added. bankId must be
        /// non-empty because it is inserted bare after BankId =. For example, bankId 2 and
        /// companyId 7 give where BankId = 2  and CompanyId = 7 ORDER BY
        /// tblAccountMaster.AccountNo.
        /// </summary>
        public void fillComboAccountMaster(ref ComboBox cmbAccount, string bankId, string companyId)
        {
            clsDataImport ObjClsMain = new clsDataImport();
            string strcondition = "";
            if (companyId != "")
            {
                strcondition = " and CompanyId = " + companyId + " ";
            }
            string strSql = "SELECT tblAccountMaster.AccountId, tblAccountMaster.AccountNo " +
                            "FROM tblAccountMaster where BankId = " + bankId + " " + strcondition + "ORDER BY tblAccountMaster.AccountNo;";
            DataSet dsTemp = ObjClsMain.fnGetComboBoxValues(strSql);
            cmbAccount.DataSource = dsTemp.Tables[0];
            cmbAccount.DisplayMember = "AccountNo";
            cmbAccount.ValueMember = "AccountId";
            cmbAccount.SelectedIndex = cmbAccount.Items.Count > 0 ? 0 : -1;
            dsTemp.Dispose();
        }

        /// <summary>
        /// Returns active clients only, plus a placeholder row. The placeholder supplies False and
        /// '' for ActiveStatus and ClientCode because both halves of a UNION must return the same
        /// number of columns. Inactive clients never appear, even if stored with a known ClientId.
        /// </summary>
        public void fillComboClient(ref ComboBox cmbClient)
        {
            clsDataImport ObjClsMain = new clsDataImport();
            string strSql = "SELECT '0' as ClientId, '--Select--' as ClientName, False as ActiveStatus, '' as ClientCode " +
                    "UNION (SELECT tblClientMaster.ClientId, tblClientMaster.ClientName, tblClientMaster.ActiveStatus, tblClientMaster.ClientCode FROM  tblClientMaster WHERE tblClientMaster.ActiveStatus = True ORDER BY tblClientMaster.ClientName);";
            DataSet dsTemp = ObjClsMain.fnGetComboBoxValues(strSql);
            cmbClient.DataSource = dsTemp.Tables[0];
            cmbClient.DisplayMember = "ClientName";
            cmbClient.ValueMember = "ClientId";
            cmbClient.SelectedIndex = 0;
            dsTemp.Dispose();
        }

        /// <summary>
        /// Returns bank-account entries with bank, account number and company, newest BADate first.
        /// Bankcharge and Balance are constant 0 columns in the SQL, so the query itself supplies
        /// only zeros for them. An entry whose bank, account or company row is missing drops out of
        /// the INNER JOINs.
        /// </summary>
        public void fillGridBankAccount(DataGridView grdAccount)
        {
            clsConnectionOLEDB ObjClsConnection = new clsConnectionOLEDB();
            string strSql = "SELECT tblBankAccount.BankAccountId, tblBankAccount.BADate, tblBankAccount.Perticulars, 0 AS Bankcharge, tblBankAccount.Amount, tblBankAccount.CD, 0 AS Balance, tblBankAccount.Remarks, tblBankMaster.BankName, tblAccountMaster.AccountNo, tblCompanyMaster.CompanyName  " +
                            "FROM ((tblBankAccount INNER JOIN tblBankMaster ON tblBankAccount.BankId = tblBankMaster.BankId) INNER JOIN tblAccountMaster ON tblBankAccount.AccountId = tblAccountMaster.AccountId) INNER JOIN tblCompanyMaster ON tblAccountMaster.CompanyId = tblCompanyMaster.CompanyId ORDER BY tblBankAccount.BADate DESC;";
            ObjClsConnection.fillGridView(grdAccount, strSql);
        }

        /// <summary>
        /// Returns entries whose BADate equals DateValue(date), wrapped in a subquery so the outer
        /// SELECT can apply the same row-count test as the cheque overload. Nothing is returned
        /// when tblBankAccount holds exactly count rows. Here count is text and is inserted as
        /// given.
        /// </summary>
        public void fillGridBankAccount(DataGridView grdAccount, string date, string count)
        {
            clsConnectionOLEDB ObjClsConnection = new clsConnectionOLEDB();
            string strSql = "SELECT BankAccountId, BADate, Perticulars, Bankcharge, Amount, CD, Balance, Remarks, BankName, AccountNo, CompanyName FROM (SELECT tblBankAccount.BankAccountId, tblBankAccount.BADate, tblBankAccount.Perticulars, 0 AS Bankcharge, tblBankAccount.Amount, tblBankAccount.CD, 0 AS Balance, tblBankAccount.Remarks, tblBankMaster.BankName, tblAccountMaster.AccountNo, tblCompanyMaster.CompanyName " +
                            "FROM ((tblBankAccount INNER JOIN tblBankMaster ON tblBankAccount.BankId = tblBankMaster.BankId) INNER JOIN tblAccountMaster ON tblBankAccount.AccountId = tblAccountMaster.AccountId) INNER JOIN tblCompanyMaster ON tblAccountMaster.CompanyId = tblCompanyMaster.CompanyId " +
                            "WHERE (BADate <= DateValue('" + date + "') And BADate >= DateValue('" + date + "'))) where ( SELECT Count(*) FROM tblBankAccount) <> " + count + " ORDER BY BADate DESC;";
            ObjClsConnection.fillGridView(grdAccount, strSql);

            // calculateBalance runs on a new clsBankAccount after the grid is filled; this method
            // passes it neither the grid nor the rows.
            clsBankAccount objClsBankAccount = new clsBankAccount();
            objClsBankAccount.calculateBalance();
        }

        /// <summary>
        /// Returns the same rows as the parameterless fillGridBankAccount, adds the TDSCredit and
        /// Mobility columns, and ends with the same calculateBalance call on a fresh
        /// clsBankAccount.
        /// </summary>
        public void fillGridAccount(DataGridView grdBankAccount)
        {
            clsConnectionOLEDB ObjClsConnection = new clsConnectionOLEDB();
            string strSql = "SELECT tblBankAccount.BankAccountId, tblBankAccount.BADate, tblBankAccount.Perticulars, 0 AS Bankcharge, tblBankAccount.Amount, tblBankAccount.CD, 0 AS Balance, tblBankAccount.Remarks,tblBankAccount.TDSCredit, tblBankAccount.Mobility, tblBankMaster.BankName, tblAccountMaster.AccountNo, tblCompanyMaster.CompanyName  " +
                            "FROM ((tblBankAccount INNER JOIN tblBankMaster ON tblBankAccount.BankId = tblBankMaster.BankId) INNER JOIN tblAccountMaster ON tblBankAccount.AccountId = tblAccountMaster.AccountId) INNER JOIN tblCompanyMaster ON tblAccountMaster.CompanyId = tblCompanyMaster.CompanyId ORDER BY tblBankAccount.BADate DESC;";
            ObjClsConnection.fillGridView(grdBankAccount, strSql);

            clsBankAccount objClsBankAccount = new clsBankAccount();
            objClsBankAccount.calculateBalance();
        }
        
        /// <summary>
        /// strSearchCriteria is a complete condition inserted between where and the date test, so
        /// it must be valid Access SQL on its own, for example tblBankAccount.CD = 'Debit'. The
        /// BADate range is inclusive, with ToDate as the upper bound and FromDate as the lower.
        /// </summary>
        public void fillGridBankAccountUnusedCheque(DataGridView grdAccount, string strSearchCriteria, string FromDate, string ToDate)
        {
            clsConnectionOLEDB ObjClsConnection = new clsConnectionOLEDB();
            string strSql = "SELECT  tblBankAccount.BankAccountId, tblBankAccount.BADate, tblBankAccount.Perticulars, 0 AS Bankcharge, tblBankAccount.Amount, tblBankAccount.CD, 0 AS Balance, tblBankAccount.Remarks, tblBankAccount.TDSCredit, tblBankAccount.Mobility, tblBankMaster.BankName, tblAccountMaster.AccountNo, tblCompanyMaster.CompanyName " +
                            "FROM ((tblBankAccount INNER JOIN tblBankMaster ON tblBankAccount.BankId = tblBankMaster.BankId) INNER JOIN tblAccountMaster ON tblBankAccount.AccountId = tblAccountMaster.AccountId) INNER JOIN tblCompanyMaster ON tblAccountMaster.CompanyId = tblCompanyMaster.CompanyId " +
                            "where "+
                             strSearchCriteria + 
                            " and (BADate <= DateValue('" + ToDate + "') And BADate >= DateValue('" + FromDate + "')) ORDER BY tblBankAccount.BADate DESC";

            ObjClsConnection.fillGridView(grdAccount, strSql);
        }

        /// <summary>
        /// Runs a free-text search on Perticulars. The term is wrapped in LIKE '%...%', so an empty
        /// term becomes '%%' and matches every row whose Perticulars is not Null. The term and both
        /// dates pass through ToSqlLiteral, so a quote inside any of them stays part of the
        /// literal.
        /// </summary>
        public void fillGridBankAccount(DataGridView grdAccount, string strSearchCriteria, string FromDate, string ToDate)
        {
            clsConnectionOLEDB ObjClsConnection = new clsConnectionOLEDB();
            string strSql = "SELECT tblBankAccount.BankAccountId, tblBankAccount.BADate, tblBankAccount.Perticulars, 0 AS Bankcharge, tblBankAccount.Amount, tblBankAccount.CD, 0 AS Balance, tblBankAccount.Remarks, tblBankAccount.TDSCredit, tblBankAccount.Mobility, tblBankMaster.BankName, tblAccountMaster.AccountNo, tblCompanyMaster.CompanyName " +
                            "FROM ((tblBankAccount INNER JOIN tblBankMaster ON tblBankAccount.BankId = tblBankMaster.BankId) INNER JOIN tblAccountMaster ON tblBankAccount.AccountId = tblAccountMaster.AccountId) INNER JOIN tblCompanyMaster ON tblAccountMaster.CompanyId = tblCompanyMaster.CompanyId " +
                            "WHERE tblBankAccount.Perticulars like '%" + ToSqlLiteral(strSearchCriteria) + "%' And BADate <= DateValue('" + ToSqlLiteral(ToDate) + "') And BADate >= DateValue('" + ToSqlLiteral(FromDate) + "') ORDER BY tblBankAccount.BADate DESC;";
            ObjClsConnection.fillGridView(grdAccount, strSql);
        }

        /// <summary>
        /// CriteriaField is appended straight after tblBankAccount. and strSearchCriteria straight
        /// after it with no space, so the criteria must start with its operator. For example, CD
        /// and ='Credit' give WHERE tblBankAccount.CD='Credit'.
        /// </summary>
        public void fillGridAccount(DataGridView grdAccount, string CriteriaField, string strSearchCriteria)
        {
            clsConnectionOLEDB ObjClsConnection = new clsConnectionOLEDB();
            string strSql = "SELECT tblBankAccount.BankAccountId, tblBankAccount.BADate, tblBankAccount.Perticulars, 0 AS Bankcharge, tblBankAccount.Amount, tblBankAccount.CD, 0 AS Balance, tblBankAccount.Remarks, tblBankAccount.TDSCredit, tblBankAccount.Mobility, tblBankMaster.BankName, tblAccountMaster.AccountNo, tblCompanyMaster.CompanyName " +
                            "FROM ((tblBankAccount INNER JOIN tblBankMaster ON tblBankAccount.BankId = tblBankMaster.BankId) INNER JOIN tblAccountMaster ON tblBankAccount.AccountId = tblAccountMaster.AccountId) INNER JOIN tblCompanyMaster ON tblAccountMaster.CompanyId = tblCompanyMaster.CompanyId " +
                            "WHERE tblBankAccount."+CriteriaField+ strSearchCriteria + "  ORDER BY tblBankAccount.BADate DESC;";
            ObjClsConnection.fillGridView(grdAccount, strSql);
        }

        /// <summary>
        /// Loads all clients, active or not, sorted by name.
        /// </summary>
        public void fillGridClient(DataGridView grdClient)
        {
            clsConnectionOLEDB ObjClsConnection = new clsConnectionOLEDB();
            string strSql = "SELECT tblClientMaster.ClientId, tblClientMaster.ClientName, tblClientMaster.ClientAddress1,tblClientMaster.ClientAddress2, tblClientMaster.ContactPersonName, tblClientMaster.Mobile1, tblClientMaster.Mobile2, tblClientMaster.Email, tblClientMaster.ActiveStatus " +
                            "FROM tblClientMaster ORDER BY tblClientMaster.ClientName;";
            ObjClsConnection.fillGridView(grdClient, strSql);
        }

        /// <summary>
        /// Returns clients whose name contains the term anywhere. An empty term matches every
        /// client with a non-Null name.
        /// </summary>
        public void fillGridClient(DataGridView grdClient, string strSearchCriteria)
        {
            clsConnectionOLEDB ObjClsConnection = new clsConnectionOLEDB();
            string strSql = "SELECT tblClientMaster.ClientId, tblClientMaster.ClientName, tblClientMaster.ClientAddress1,tblClientMaster.ClientAddress2, tblClientMaster.ContactPersonName, tblClientMaster.Mobile1, tblClientMaster.Mobile2, tblClientMaster.Email, tblClientMaster.ActiveStatus " +
                            "FROM tblClientMaster WHERE tblClientMaster.ClientName like '%" + ToSqlLiteral(strSearchCriteria) + "%' ORDER BY tblClientMaster.ClientName;";
            ObjClsConnection.fillGridView(grdClient, strSql);
        }

        /// <summary>
        /// condition names the column or expression to search and is inserted bare in front of
        /// like, for example tblClientMaster.Email. Only the search term goes through ToSqlLiteral.
        /// </summary>
        public void fillGridClient(DataGridView grdClient, string strSearchCriteria, string condition)
        {
            clsConnectionOLEDB ObjClsConnection = new clsConnectionOLEDB();
            string strSql = "SELECT tblClientMaster.ClientId, tblClientMaster.ClientName, tblClientMaster.ClientAddress1,tblClientMaster.ClientAddress2, tblClientMaster.ContactPersonName, tblClientMaster.Mobile1, tblClientMaster.Mobile2, tblClientMaster.Email, tblClientMaster.ActiveStatus " +
                            "FROM tblClientMaster WHERE " + condition + " like '%" + ToSqlLiteral(strSearchCriteria) + "%' ORDER BY tblClientMaster.ClientName;";
            ObjClsConnection.fillGridView(grdClient, strSql);
        }

        public void fillUserGroupGrid(DataGridView grdUserGroup)
        {
            clsConnectionOLEDB ObjClsConnection = new clsConnectionOLEDB();
            string strSql = "SELECT tblUserGroup.UserGroupId, tblUserGroup.UserGroupName FROM tblUserGroup ORDER BY tblUserGroup.UserGroupName;";
            ObjClsConnection.fillGridView(grdUserGroup, strSql);
        }

        /// <summary>
        /// tblUserMaster.* returns every user column, so the grid's columns follow the table's
        /// layout. Users whose UserGroupId has no row in tblUserGroup are dropped by the INNER
        /// JOIN.
        /// </summary>
        public void fillUserGrid(DataGridView grdUser)
        {
            clsConnectionOLEDB ObjClsConnection = new clsConnectionOLEDB();
            string strSql = "SELECT tblUserMaster.*, tblUserGroup.UserGroupName FROM tblUserMaster INNER JOIN tblUserGroup ON tblUserMaster.UserGroupId = tblUserGroup.UserGroupId ORDER BY tblUserMaster.UserName;";
            ObjClsConnection.fillGridView(grdUser, strSql);
        }

        public void fillGridCompany(DataGridView grdCompany)
        {
            clsConnectionOLEDB ObjClsConnection = new clsConnectionOLEDB();
            string strSql = "SELECT tblCompanyMaster.CompanyId, tblCompanyMaster.CompanyName, tblCompanyMaster.CompanyCode, tblCompanyMaster.ContactPersonName, tblCompanyMaster.Mobile1, tblCompanyMaster.Mobile2, tblCompanyMaster.Email, tblCompanyMaster.CompanyOpenDate, tblCompanyMaster.ActiveStatus " +
                            "FROM tblCompanyMaster ORDER BY tblCompanyMaster.CompanyName;";
            ObjClsConnection.fillGridView(grdCompany, strSql);
        }

        /// <summary>
        /// A company matches when the term occurs in either CompanyName or CompanyCode.
        /// </summary>
        public void fillGridCompany(DataGridView grdCompany, string strSearchCriteria)
        {
            clsConnectionOLEDB ObjClsConnection = new clsConnectionOLEDB();
            string strSql = "SELECT tblCompanyMaster.CompanyId, tblCompanyMaster.CompanyName, tblCompanyMaster.CompanyCode, tblCompanyMaster.ContactPersonName, tblCompanyMaster.Mobile1, tblCompanyMaster.Mobile2, tblCompanyMaster.Email, tblCompanyMaster.CompanyOpenDate, tblCompanyMaster.ActiveStatus " +
                            "FROM tblCompanyMaster WHERE tblCompanyMaster.CompanyName like '%" + ToSqlLiteral(strSearchCriteria) + "%' OR tblCompanyMaster.CompanyCode like '%" + ToSqlLiteral(strSearchCriteria) + "%' ORDER BY tblCompanyMaster.CompanyName;";
            ObjClsConnection.fillGridView(grdCompany, strSql);
        }

        public void fillGridBank(DataGridView grdBank)
        {
            clsConnectionOLEDB ObjClsConnection = new clsConnectionOLEDB();
            string strSql = "SELECT tblBankMaster.BankId, tblBankMaster.BankName, tblBankMaster.BankCode, tblBankMaster.ContactPerson, tblBankMaster.Contact1, tblBankMaster.Contact2, tblBankMaster.Email, tblBankMaster.ActiveStatus " +
                            "FROM tblBankMaster ORDER BY tblBankMaster.BankName;";
            ObjClsConnection.fillGridView(grdBank, strSql);
        }

        /// <summary>
        /// A bank matches when the term occurs in either BankName or BankCode.
        /// </summary>
        public void fillGridBank(DataGridView grdBank, string strSearchCriteria)
        {
            clsConnectionOLEDB ObjClsConnection = new clsConnectionOLEDB();
            string strSql = "SELECT tblBankMaster.BankId, tblBankMaster.BankName, tblBankMaster.BankCode, tblBankMaster.ContactPerson, tblBankMaster.Contact1, tblBankMaster.Contact2, tblBankMaster.Email, tblBankMaster.ActiveStatus " +
                            "FROM tblBankMaster WHERE tblBankMaster.BankName like '%" + ToSqlLiteral(strSearchCriteria) + "%' OR tblBankMaster.BankCode like '%" + ToSqlLiteral(strSearchCriteria) + "%' ORDER BY tblBankMaster.BankName;";
            ObjClsConnection.fillGridView(grdBank, strSql);
        }

        /// <summary>
        /// MyData and BankNameAndAccNo are built with +, which in Access yields Null when either
        /// side is Null, unlike the &amp; used in the combo queries. An account with a Null
        /// AccountNo therefore shows empty cells in both columns. No ORDER BY is given.
        /// </summary>
        public void fillGridAccountMaster(DataGridView grdAccount)
        {
            clsConnectionOLEDB ObjClsConnection = new clsConnectionOLEDB();
            string strSql = "SELECT tblAccountMaster.AccountId, tblAccountMaster.AccountNo,tblCompanyMaster.CompanyName + '(' + tblAccountMaster.AccountNo + ')' as MyData, tblAccountMaster.NameAsPerBank, tblAccountMaster.ClearanceDays, tblAccountMaster.OpeningBalance, tblAccountMaster.OpeningDate, tblAccountMaster.BankId, tblBankMaster.BankName + ' (' + tblAccountMaster.AccountNo + ')' as BankNameAndAccNo, tblAccountMaster.CompanyId, tblCompanyMaster.CompanyName " +
                            "FROM (tblAccountMaster INNER JOIN tblBankMaster ON tblAccountMaster.BankId = tblBankMaster.BankId) INNER JOIN tblCompanyMaster ON tblAccountMaster.CompanyId = tblCompanyMaster.CompanyId;";
            ObjClsConnection.fillGridView(grdAccount, strSql);
        }

        /// <summary>
        /// Filters by BankId, with strSearchCriteria inserted as a bare number, so it must be a
        /// numeric bank id rather than free text.
        /// </summary>
        public void fillGridAccountMaster(DataGridView grdAccount, string strSearchCriteria)
        {
            clsConnectionOLEDB ObjClsConnection = new clsConnectionOLEDB();
            string strSql = "SELECT tblAccountMaster.AccountId, tblAccountMaster.AccountNo,tblCompanyMaster.CompanyName + '(' + tblAccountMaster.AccountNo + ')' as MyData, tblAccountMaster.NameAsPerBank, tblAccountMaster.ClearanceDays, tblAccountMaster.OpeningBalance, tblAccountMaster.OpeningDate, tblAccountMaster.BankId, tblBankMaster.BankName + ' (' + tblAccountMaster.AccountNo + ')' as BankNameAndAccNo, tblAccountMaster.CompanyId, tblCompanyMaster.CompanyName " +
                            "FROM (tblAccountMaster INNER JOIN tblBankMaster ON tblAccountMaster.BankId = tblBankMaster.BankId) INNER JOIN tblCompanyMaster ON tblAccountMaster.CompanyId = tblCompanyMaster.CompanyId Where tblAccountMaster.BankId = " + strSearchCriteria;
            ObjClsConnection.fillGridView(grdAccount, strSql);
        }

        public void fillGridUnit(DataGridView grdUnit)
        {
            clsConnectionOLEDB ObjClsConnection = new clsConnectionOLEDB();
            string strSql = "SELECT tblUnitMaster.UnitId, tblUnitMaster.UnitName, tblUnitMaster.UnitSymbol[Symbol] FROM tblUnitMaster ORDER BY tblUnitMaster.UnitName;";
            ObjClsConnection.fillGridView(grdUnit, strSql);
        }

        /// <summary>
        /// A unit matches when the term occurs in either UnitName or UnitSymbol.
        /// </summary>
        public void fillGridUnit(DataGridView grdUnit, string strSearchCriteria)
        {
            clsConnectionOLEDB ObjClsConnection = new clsConnectionOLEDB();
            string strSql = "SELECT tblUnitMaster.UnitId, tblUnitMaster.UnitName, tblUnitMaster.UnitSymbol[Symbol] FROM tblUnitMaster WHERE tblUnitMaster.UnitName like '%" + ToSqlLiteral(strSearchCriteria) + "%' OR tblUnitMaster.UnitSymbol like '%" + ToSqlLiteral(strSearchCriteria) + "%' ORDER BY tblUnitMaster.UnitName;";
            ObjClsConnection.fillGridView(grdUnit, strSql);
        }

        /// <summary>
        /// Loads the single shift whose ShiftId matches into a new DataSet under the table name
        /// Screen. The returning overload below runs the same query.
        /// </summary>
        public void fillRatebyObject(clsShiftInfo ObjClsShiftInfo, out DataSet dstGeneral)
        {
            clsConnectionOLEDB ObjClsConnection = new clsConnectionOLEDB();
            string strSql = "SELECT tblShift.ShiftId, tblShift.ShiftName, tblShift.StartTime, tblShift.EndTime, tblShift.ActiveStatus " +
                            "FROM tblShift WHERE tblShift.ShiftId = " + ObjClsShiftInfo.ShiftId + ";";
            dstGeneral = new DataSet();
            dstGeneral.Clear();
            ObjClsConnection.fillDataSet(strSql, dstGeneral, "Screen");
        }

        public DataSet fillRatebyObject(clsShiftInfo ObjClsShiftInfo)
        {
            clsConnectionOLEDB ObjClsConnection = new clsConnectionOLEDB();
            string strSql = "SELECT tblShift.ShiftId, tblShift.ShiftName, tblShift.StartTime, tblShift.EndTime, tblShift.ActiveStatus " +
                            "FROM tblShift WHERE tblShift.ShiftId = " + ObjClsShiftInfo.ShiftId + ";";
            DataSet dstGeneral = new DataSet();
            dstGeneral.Clear();
            ObjClsConnection.fillDataSet(strSql, dstGeneral, "Screen");
            return dstGeneral;
        }

        /// <summary>
        /// Loads one bank row by BankId, including the address and local-name columns, into a table
        /// named Bank.
        /// </summary>
        public void fillRatebyObject(clsBankInfo ObjClsBankInfo, out DataSet dstGeneral)
        {
            clsConnectionOLEDB ObjClsConnection = new clsConnectionOLEDB();
            string strSql = "SELECT tblBankMaster.BankId, tblBankMaster.BankName, tblBankMaster.BankCode, tblBankMaster.BankLocalName, tblBankMaster.BankAddress1,tblBankMaster.BankAddress2, tblBankMaster.ContactName, tblBankMaster.Contact1, tblBankMaster.Contact2, tblBankMaster.Email, tblBankMaster.BankOpenDate, tblBankMaster.ActiveStatus, tblBankMaster.BankLocalName2,tblBankMaster.BankLocalName3, tblBankMaster.BankLocalName4 " +
                            "FROM tblBankMaster WHERE tblBankMaster.BankId = " + ObjClsBankInfo.BankId + ";";
            dstGeneral = new DataSet();
            dstGeneral.Clear();
            ObjClsConnection.fillDataSet(strSql, dstGeneral, "Bank");
        }

        public void fillRatebyObject(clsClientInfo ObjClsClientInfo, out DataSet dstGeneral)
        {
            clsConnectionOLEDB ObjClsConnection = new clsConnectionOLEDB();
            string strSql = "SELECT tblClientMaster.ClientId, tblClientMaster.ClientName, tblClientMaster.ClientAddress1,tblClientMaster.ClientAddress2, tblClientMaster.ContactPersonName, tblClientMaster.Mobile1, tblClientMaster.Mobile2, tblClientMaster.Email, tblClientMaster.ActiveStatus " +
                            "FROM tblClientMaster;";
            dstGeneral = new DataSet();
            dstGeneral.Clear();
            ObjClsConnection.fillDataSet(strSql, dstGeneral, "Bank");
        }

        /// <summary>
        /// Loads one account row by AccountId, with its bank and company names from the two INNER
        /// JOINs, into a table named AccountMaster. An account whose bank or company row is missing
        /// returns no row.
        /// </summary>
        public void fillRatebyObject(clsAccountMasterInfo ObjClsAccountMasterInfo, out DataSet dstGeneral)
        {
            clsConnectionOLEDB ObjClsConnection = new clsConnectionOLEDB();
            string strSql = "SELECT tblAccountMaster.AccountId, tblAccountMaster.AccountNo, tblAccountMaster.NameAsPerBank, tblAccountMaster.ClearanceDays, tblAccountMaster.OpeningBalance, tblAccountMaster.OpeningDate, tblAccountMaster.BankId, tblBankMaster.BankName, tblAccountMaster.CompanyId, tblCompanyMaster.CompanyName, tblAccountMaster.chequebooksapplicableorno " +
                            "FROM (tblAccountMaster INNER JOIN tblBankMaster ON tblAccountMaster.BankId = tblBankMaster.BankId) INNER JOIN tblCompanyMaster ON tblAccountMaster.CompanyId = tblCompanyMaster.CompanyId " +
                            "WHERE tblAccountMaster.AccountId = " + ObjClsAccountMasterInfo.AccountId + ";";
            dstGeneral = new DataSet();
            dstGeneral.Clear();
            ObjClsConnection.fillDataSet(strSql, dstGeneral, "AccountMaster");
        }

        public void fillRatebyObject(clsMasterInfo ObjClsMasterInfo, out DataSet dstGeneral)
        {
            clsConnectionOLEDB ObjClsConnection = new clsConnectionOLEDB();
            string strSql = "SELECT tblMaster.MasterId, tblMaster.MasterName, tblMaster.MasterSymbol, tblMaster.Rate " +
                            "FROM tblMaster;";
            dstGeneral = new DataSet();
            dstGeneral.Clear();
            ObjClsConnection.fillDataSet(strSql, dstGeneral, "Master");
        }

        /// <summary>
        /// Loads one unit by UnitId into a table named UnitMaster, with UnitSymbol aliased to
        /// Symbol.
        /// </summary>
        public void fillRatebyObject(clsUnitMasterInfo ObjClsUnitMasterInfo, out DataSet dstGeneral)
        {
            clsConnectionOLEDB ObjClsConnection = new clsConnectionOLEDB();
            string strSql = "SELECT tblUnitMaster.UnitId, tblUnitMaster.UnitName, tblUnitMaster.UnitSymbol as Symbol FROM tblUnitMaster " +
                            "WHERE tblUnitMaster.UnitId = " + ObjClsUnitMasterInfo.UnitId + ";";
            dstGeneral = new DataSet();
            dstGeneral.Clear();
            ObjClsConnection.fillDataSet(strSql, dstGeneral, "UnitMaster");
        }

        /// <summary>
        /// Loads one currency by CurrencyId into a table named CurrencyMaster.
        /// </summary>
        public void fillRatebyObject(clsCurrencyMasterInfo ObjClsCurrencyMasterInfo, out DataSet dstGeneral)
        {
            clsConnectionOLEDB ObjClsConnection = new clsConnectionOLEDB();
            string strSql = "SELECT tblCurrencyMaster.CurrencyId, tblCurrencyMaster.CurrencyName, tblCurrencyMaster.CurrencySymbol FROM tblCurrencyMaster " +
                            "WHERE tblCurrencyMaster.CurrencyId = " + ObjClsCurrencyMasterInfo.CurrencyId + ";";
            dstGeneral = new DataSet();
            dstGeneral.Clear();
            ObjClsConnection.fillDataSet(strSql, dstGeneral, "CurrencyMaster");
        }

        /// <summary>
        /// Loads one department by DepartmentId into a table named DepartmentMaster.
        /// </summary>
        public void fillRatebyObject(clsDepartmentMasterInfo objClsDepartmentMasterInfo, out DataSet dstGeneral)
        {
            clsConnectionOLEDB ObjClsConnection = new clsConnectionOLEDB();
            string strSql = "SELECT tblDepartmentMaster.DepartmentId, tblDepartmentMaster.DepartmentName, tblDepartmentMaster.ACC FROM tblDepartmentMaster " +
                            "WHERE tblDepartmentMaster.DepartmentId = " + objClsDepartmentMasterInfo.DepartmentId + ";";
            dstGeneral = new DataSet();
            dstGeneral.Clear();
            ObjClsConnection.fillDataSet(strSql, dstGeneral, "DepartmentMaster");
        }

        /// <summary>
        /// Loads all companies with their footer, invoice-prefix and default-bank fields, sorted by
        /// name, into table Company of a new DataSet returned to the caller. The two
        /// iif(IsNull(...)) columns turn Null report titles into empty strings.
        /// </summary>
        public DataSet fillCompanyMasterForReport()
        {
            clsConnectionOLEDB ObjClsConnection = new clsConnectionOLEDB();
            string strSql = "SELECT tblCompanyMaster.CompanyId, tblCompanyMaster.CompanyName, tblCompanyMaster.CompanyCode, tblCompanyMaster.ContactPersonName, tblCompanyMaster.Mobile1, tblCompanyMaster.Mobile2, tblCompanyMaster.Email, tblCompanyMaster.CompanyOpenDate, tblCompanyMaster.ActiveStatus, tblCompanyMaster.CompanyFooter1, tblCompanyMaster.CompanyFooter2, tblCompanyMaster.CompanyFooter3, tblCompanyMaster.CompanyFooter4, tblCompanyMaster.CompanyFooter5, tblCompanyMaster.InvoiceNoPrefix, tblCompanyMaster.BankName, tblCompanyMaster.BankAcNo, tblCompanyMaster.BranchCode, tblCompanyMaster.IFSCCode, tblCompanyMaster.SwiftCode, tblCompanyMaster.DispDefaultBankInfoinSummaryReport, tblCompanyMaster.DispDefaultBankInfoinContractorReport, tblCompanyMaster.DispDefaultBankInfoinContractorSummary, iif(IsNull(tblCompanyMaster.SummaryReportTitle1),'',tblCompanyMaster.SummaryReportTitle1) as SummaryReportTitle1, iif(IsNull(tblCompanyMaster.SummaryReportTitle2),'',tblCompanyMaster.SummaryReportTitle2) as SummaryReportTitle2  " +
                            "FROM tblCompanyMaster ORDER BY tblCompanyMaster.CompanyName;";
            DataSet dstTemp = new DataSet();
            dstTemp.Clear();
            ObjClsConnection.fillDataSet(strSql, dstTemp, "Company");
            return dstTemp;
        }

        /// <summary>
        /// Binds a DataView over the first table that GlobalVariable.FillGeneralSettingWithSelect
        /// returns for Bank, showing column Bank and keyed by EnumBank. The first row is selected
        /// with no empty-list guard.
        /// </summary>
        public void fillBankMasterForSearch(ref ComboBox cmbBankMaster)
        {
            DataView dv = new DataView();
            DataSet dsTemp;
            dsTemp = GlobalVariable.FillGeneralSettingWithSelect("Bank");
            dv.Table = dsTemp.Tables[0];
            cmbBankMaster.DataSource = dv;
            cmbBankMaster.DisplayMember = "Bank";
            cmbBankMaster.ValueMember = "EnumBank";
            cmbBankMaster.SelectedIndex = 0;
            dsTemp.Dispose();
        }
    }
}

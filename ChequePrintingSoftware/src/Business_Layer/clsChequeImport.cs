/*
 * Data access for the cheque screens. It builds SQL text by concatenation, runs it through the one
 * clsConnectionOLEDB held by each instance, and turns the results into combo box bindings, control
 * layouts, currency settings in Modules.GlobalVar or simple return values. Write methods follow
 * one pattern: open the connection, begin a transaction, execute, then commit on success or roll
 * back on failure. Read methods call Execute and use the first table of the returned DataSet.
 * String input goes through SqlText before it is placed inside quotes and through SqlNumber before
 * it is placed unquoted. The query methods overwrite the shared strQuery field, catch every
 * exception, show its message in a box, and return false, 0 or an empty string, or simply stop.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using Connection_Layer;

namespace Business_Layer
{
    /// <summary>
    /// Holds the values of one cheque import as properties and exposes the query methods. Each
    /// instance has its own connection object and its own query buffer.
    /// </summary>
    class clsChequeImport:clsClient
    {
        /// <summary>
        /// The one connection used by every method of this instance. Write methods open it and run
        /// their statements inside a transaction on it, and CloseConnection releases it.
        /// </summary>
        clsConnectionOLEDB ObjClsConn = new clsConnectionOLEDB();
       
        #region Properties
        /// <summary>
        /// The fields below are plain storage. InsertChequeImport writes all of them except
        /// chequeImportId as one row. UpdateChequeImport and UpdateChequeBulk read only clientId,
        /// currencyId, printedDate, txtAmount, chequeBookId and chequeNo, so those must be set
        /// before either is called.
        /// </summary>
        private int chequeImportId;
        public int ChequeImportId
        {
            get { return chequeImportId; }
            set { chequeImportId = value; }
        }
        private int bankId;
        public int BankId
        {
            get { return bankId; }
            set { bankId = value; }
        }
        private int chequeBookId;
        public int ChequeBookId
        {
            get { return chequeBookId; }
            set { chequeBookId = value; }
        }
        private int clientId;
        public int ClientId
        {
            get { return clientId; }
            set { clientId = value; }
        }

        private int currencyId;
        public int CurrencyId
        {
            get { return currencyId; }
            set { currencyId = value; }
        }

        /// <summary>
        /// Holds DateTime.MinValue until it is assigned. The insert writes it with the default
        /// ToString format of the current culture, while the updates format it as dd/MM/yyyy.
        /// </summary>
        private DateTime printedDate;
        public DateTime PrintedDate
        {
            get { return printedDate; }
            set { printedDate = value; }
        }
        private string chequeNo;
        public string ChequeNo
        {
            get { return chequeNo; }
            set { chequeNo = value; }
        }

        private string txtAcPay;
        public string TxtAcPay
        {
            get { return txtAcPay; }
            set { txtAcPay = value; }
        }
        private string txtBareer;
        public string TxtBareer
        {
            get { return txtBareer; }
            set { txtBareer = value; }
        }
        private string txtPayeeName1;
        public string TxtPayeeName1
        {
            get { return txtPayeeName1; }
            set { txtPayeeName1 = value; }
        }
        private string txtPayeeName2;
        public string TxtPayeeName2
        {
            get { return txtPayeeName2; }
            set { txtPayeeName2 = value; }
        }
        private string txtDate;
        public string TxtDate
        {
            get { return txtDate; }
            set { txtDate = value; }
        }
        private string txtAmount;
        public string TxtAmount
        {
            get { return txtAmount; }
            set { txtAmount = value; }
        }
        private string txtAmountInWords1;
        public string TxtAmountInWords1
        {
            get { return txtAmountInWords1; }
            set { txtAmountInWords1 = value; }
        }
        private string txtAmountInWords2;
        public string TxtAmountInWords2
        {
            get { return txtAmountInWords2; }
            set { txtAmountInWords2 = value; }
        }
        private string txtPlaceOfIssue;
        public string TxtPlaceOfIssue
        {
            get { return txtPlaceOfIssue; }
            set { txtPlaceOfIssue = value; }
        }
        private string txtTextLine1;
        public string TxtTextLine1
        {
            get { return txtTextLine1; }
            set { txtTextLine1 = value; }
        }
        private string txtTextLine2;
	    public string TxtTextLine2
	    {
            get { return txtTextLine2; }
            set { txtTextLine2 = value; }
	    }
        private string txtTextLine3;
        public string TxtTextLine3
        {
            get { return txtTextLine3; }
            set { txtTextLine3 = value; }
        }
        #endregion
        #region Functions
        /// <summary>
        /// Buffer for the SQL text. Each query method overwrites it before executing, so after a
        /// call it holds the statement that call built.
        /// </summary>
        private string strQuery = String.Empty;
        /// <summary>
        /// Doubles every single quote so the value can sit between quotes in the SQL text; for
        /// example O'Brien becomes O''Brien. Null is returned as null, and string concatenation
        /// then writes it as nothing, so the column receives an empty literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
        /// <summary>
        /// Checks that the text is a plain decimal number in the invariant culture, allowing
        /// surrounding spaces, a leading sign and a dot as decimal point, then returns the original
        /// text unchanged, spaces included. "-12.5" passes, while "1,000", "1e3", an empty string
        /// or null raise a FormatException, which the calling method's catch block turns into an
        /// error box and a failure result.
        /// </summary>
        private static string SqlNumber(string value)
        {
            decimal number;
            if (!decimal.TryParse(value, NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite | NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, CultureInfo.InvariantCulture, out number))
                throw new FormatException("Invalid numeric value: " + value);
            return value;
        }
        /// <summary>
        /// Passes on the connection layer's answer: true when it reports a successful close, false
        /// otherwise.
        /// </summary>
        public bool CloseConnection()
        {
            if (ObjClsConn.CloseConnection() == false)
                return false;
            else
                return true;
        }
        /// <summary>
        /// Inserts one row into tblChequeImports from the current property values inside a
        /// transaction. It returns true after commit, false after rollback when the command reports
        /// failure, and false after showing the message when anything throws.
        /// </summary>
        public bool InsertChequeImport()
        {
            try
            {
                // The connection must be open before BeginTransaction, and the transaction must
                // exist before ExcecuteCmd so that the commit or rollback below has something to
                // act on.
                ObjClsConn.OpenConnection();
                ObjClsConn.BeginTransaction();

                // The four ids go in unquoted as integers, while ChequeNo and all text fields are
                // quoted and escaped. PrintedDate is quoted using DateTime.ToString(), so its
                // exact text depends on the machine's regional settings.
                strQuery = "INSERT INTO tblChequeImports (BankId, ChequeBookId, ClientId, CurrencyId, ChequeNo, PrintedDate, txtAcPay, txtBareer, txtPayeeName1, txtPayeeName2, txtDate, txtAmount, txtAmountInWords1, txtAmountInWords2, txtPlaceOfIssue, txtTextLine1, txtTextLine2, txtTextLine3) " +
                            "VALUES(" + bankId + "," + chequeBookId + "," + clientId + "," + currencyId + ",'" + SqlText(chequeNo) + "','" + printedDate + "','" +
                            SqlText(txtAcPay) + "','" + SqlText(txtBareer) + "','" + SqlText(txtPayeeName1) + "','" + SqlText(txtPayeeName2) + "','" + SqlText(txtDate) + "','" + SqlText(txtAmount) + "','" + SqlText(txtAmountInWords1) + "','" + SqlText(txtAmountInWords2) +
                            "','" + SqlText(txtPlaceOfIssue) + "','" + SqlText(txtTextLine1) + "','" + SqlText(txtTextLine2) + "','" + SqlText(txtTextLine3) + "')";

                // The bool returned by ExcecuteCmd, not an exception, decides between commit and
                // rollback.
                if (ObjClsConn.ExcecuteCmd(strQuery) == true)
                {
                    ObjClsConn.CommitTransaction();
                    return true;
                }
                else
                {
                    ObjClsConn.RollBackTransaction();

                    return false;
                }

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }

        }
        /// <summary>
        /// Marks an existing row of tblChequePrinted, found by chequeBookId and chequeNo, as
        /// printed and issued, and stores the client, currency, date and amount on it. No new row
        /// is created.
        /// </summary>
        public bool UpdateChequeImport()
        {
            try
            {
                ObjClsConn.OpenConnection();
                ObjClsConn.BeginTransaction();

                // ClientId and CurrencyId are written as quoted text, so an id of 5 becomes '5'.
                // PrintedDate uses the custom dd/MM/yyyy pattern, where the slash is replaced by
                // the current culture's date separator. ChequeNo goes in unquoted, so it must pass
                // SqlNumber.
                strQuery = "UPDATE tblChequePrinted SET ClientId ='" + clientId + "', CurrencyId ='" + currencyId + "', " +
                            "PrintedDate ='" + printedDate.ToString("dd/MM/yyyy") + "', Amount ='" + SqlText(txtAmount) + "', IsPrinted ='1', ChequeStatus = 'issued' WHERE ChequeBookId = " + chequeBookId + " AND ChequeNo = " + SqlNumber(chequeNo) + "";

                // A false result rolls back and returns false; only a true result commits.
                if (ObjClsConn.ExcecuteCmd(strQuery) == false)
                {
                    ObjClsConn.RollBackTransaction();

                    return false;
                }

                else
                {
                    ObjClsConn.CommitTransaction();

                    return true;
                }
            }
            catch (System.Exception ex)
            {
                // An exception can come after BeginTransaction, for example from SqlNumber
                // rejecting chequeNo while the statement is built, so an open transaction is
                // rolled back before the message is shown. The null check covers failures that
                // happen before the transaction began.
                if (ObjClsConn.Transaction != null) ObjClsConn.RollBackTransaction();
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
        }
        /// <summary>
        /// Writes the same columns and values as UpdateChequeImport, in its own transaction.
        /// </summary>
        public bool UpdateChequeBulk()
        {
            try
            {
                // Opens the connection and begins a transaction as UpdateChequeImport does, and
                // builds the same statement from the same properties, so those must be set before
                // each call.
                ObjClsConn.OpenConnection();
                ObjClsConn.BeginTransaction();
                strQuery = "UPDATE tblChequePrinted SET ClientId ='" + clientId + "', CurrencyId ='" + currencyId + "', " +
                            "PrintedDate ='" + printedDate.ToString("dd/MM/yyyy") + "', Amount ='" + SqlText(txtAmount) + "', IsPrinted ='1', ChequeStatus = 'issued' WHERE ChequeBookId = " + chequeBookId + " AND ChequeNo = " + SqlNumber(chequeNo) + "";

                if (ObjClsConn.ExcecuteCmd(strQuery) == false)
                {
                    ObjClsConn.RollBackTransaction();

                    return false;
                }

                else
                {
                    ObjClsConn.CommitTransaction();

                    return true;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
        }
        /// <summary>
        /// Builds no statement of its own. Inside a new transaction it executes whatever text
        /// strQuery currently holds, which is the statement left by the last query method called on
        /// this instance, and commits when ExcecuteCmd returns true.
        /// </summary>
        public bool DeleteLayout()
        {
            try
            {
                ObjClsConn.OpenConnection();
                ObjClsConn.BeginTransaction();
                
                if (ObjClsConn.ExcecuteCmd(strQuery) == false)
                {
                    ObjClsConn.RollBackTransaction();

                    return false;
                }

                else
                {
                    ObjClsConn.CommitTransaction();

                    return true;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
        }
        /// <summary>
        /// Changes the status of one printed cheque and keeps tblBankAccount in step with it. The
        /// cheque's ledger rows are deleted, and when the new status is exactly "clear" one debit
        /// row dated today is inserted. All statements share one transaction, so a failure in any
        /// step also rolls back the status change.
        /// </summary>
        public bool UpdateChequeStatusMDI(string sts, string chqId, string amt, string bId, string aId)
        {
            try
            {
                ObjClsConn.OpenConnection();
                ObjClsConn.BeginTransaction();

                // sts is escaped and quoted. chqId goes in unquoted, and a non-numeric value
                // throws here, after the transaction has begun, so the catch block rolls it back.
                strQuery = "Update tblChequePrinted SET ChequeStatus = '" + SqlText(sts) + "'  Where ChequePrintedId = " + SqlNumber(chqId) + "";

                if (ObjClsConn.ExcecuteCmd(strQuery) == false)
                {
                    ObjClsConn.RollBackTransaction();

                    return false;
                }

                // Deleting first means repeated calls never pile up ledger rows: clearing the same
                // cheque twice leaves one debit row, and switching it to any other status leaves
                // none.
                strQuery = "Delete From tblBankAccount Where ChequePrintedId = " + SqlNumber(chqId) + "";
                if (ObjClsConn.ExcecuteCmd(strQuery) == false)
                {
                    ObjClsConn.RollBackTransaction();

                    return false;
                }

                // The comparison is ordinal and case-sensitive, so "Clear" or "clear " take the
                // path without an insert.
                if (sts == "clear")
                {
                    // A blank or all-space amount becomes "0" so that SqlNumber accepts it; for
                    // example amt = "  " inserts a debit of 0. A null amt throws on Trim and is
                    // handled by the catch block.
                    if (amt.Trim() == "")
                        amt = "0";
                    // bId, aId, chqId and amt go in unquoted after SqlNumber. BADate is today's
                    // date as dd/MM/yyyy text, and the particulars and debit/credit columns are
                    // fixed literals.
                    strQuery = "INSERT INTO tblBankAccount (BankId, AccountId,ChequePrintedId, Perticulars, CD, Amount, BADate) " +
                            "VALUES(" + SqlNumber(bId) + "," + SqlNumber(aId) + "," + SqlNumber(chqId) + ",'Cheque Clearance','Debit'," + SqlNumber(amt) + ",'" + DateTime.Now.ToString("dd/MM/yyyy") + "')";

                    if (ObjClsConn.ExcecuteCmd(strQuery) == false)
                    {
                        ObjClsConn.RollBackTransaction();

                        return false;
                    }

                    // Both branches commit the same transaction: this one after the insert, the
                    // one below when no insert is needed.
                    ObjClsConn.CommitTransaction();

                    return true;
                }
                ObjClsConn.CommitTransaction();

                return true;

                
            }
            catch (System.Exception ex)
            {
                // Rolls back only when a transaction exists, since OpenConnection can throw before
                // BeginTransaction runs.
                if (ObjClsConn.Transaction != null) ObjClsConn.RollBackTransaction();
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
        }
        /// <summary>
        /// Counts the cheques whose IsPrinted text is '1'. An aggregate query without GROUP BY
        /// yields one row, so the row check only guards against an empty result table. Any error
        /// yields 0 after the message.
        /// </summary>
        public int getPrintCount()
        {

            try
            {
                strQuery = "SELECT count(ChequePrintedId) as PCnt FROM tblChequePrinted WHERE IsPrinted = '1'";

                DataSet dst = ObjClsConn.Execute(strQuery);

                // The count is read through its string form and parsed, so a PCnt of 7 becomes "7"
                // and then 7.
                if (dst.Tables[0].Rows.Count > 0)
                    return int.Parse(dst.Tables[0].Rows[0]["PCnt"].ToString());
                else
                    return 0;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return 0;
            }
        }
        /// <summary>
        /// Uses the SQL iif function to turn IsPrinted into "Already Printed" or "Not Printed" for
        /// one ChequePrintedId. An unknown id returns no row and so an empty string, as do an error
        /// and a non-numeric chqId.
        /// </summary>
        public string getPrintStatus(string chqId)
        {

            try
            {

                strQuery = "SELECT iif( tblChequePrinted.IsPrinted ='1','Already Printed','Not Printed') as Status " +
                               "FROM tblChequePrinted WHERE (((tblChequePrinted.ChequePrintedId)=" + SqlNumber(chqId) + "))";

                DataSet dst = ObjClsConn.Execute(strQuery);

                if (dst.Tables[0].Rows.Count > 0)
                    return dst.Tables[0].Rows[0]["Status"].ToString();
                else
                    return string.Empty;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return string.Empty;
            }
        }
        /// <summary>
        /// Sets ChequeStatus for one ChequePrintedId in its own transaction, leaving tblBankAccount
        /// untouched, unlike UpdateChequeStatusMDI.
        /// </summary>
        public bool UpdateChequeStatus(string cid, string status)
        {
            try
            {
                ObjClsConn.OpenConnection();
                ObjClsConn.BeginTransaction();

                strQuery = "Update tblChequePrinted SET ChequeStatus = '" + SqlText(status) + "'  Where ChequePrintedId = " + SqlNumber(cid) + "";

                if (ObjClsConn.ExcecuteCmd(strQuery) == false)
                {
                    ObjClsConn.RollBackTransaction();

                    return false;
                }

                else
                {
                    ObjClsConn.CommitTransaction();

                    return true;
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }

        }

        /// <summary>
        /// Returns true when at least one client row has exactly this name. False means either no
        /// match or a failed query, since the catch block also returns false.
        /// </summary>
        public bool CheckAvailability(string clientName)
        {
            try
            {
                strQuery = "SELECT ClientName FROM tblClientMaster WHERE ClientName = '" + SqlText(clientName) + "'";

                DataSet dst = ObjClsConn.Execute(strQuery);
                if (dst.Tables[0].Rows.Count > 0)
                    return true;
                else
                    return false;

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
        }

        /// <summary>
        /// Runs a client search and hands the rows back through dstTemp. dstTemp is replaced
        /// whenever Execute returns, even when nothing matches, and keeps the caller's value if the
        /// query throws. The return value only says whether any row came back.
        /// </summary>
        public bool GetClientSearch(ref DataSet dstTemp, string pName, string pContactNo)
        {
            try
            {
                // The base condition starts a WHERE clause, so each optional filter below can be
                // appended with a leading AND.
                strQuery = "SELECT ClientId, ClientName ,Address, ContactNo  FROM tblClientMaster WHERE ClientID Is Not Null";

                // Empty filters are skipped. A null filter is not equal to "", so it is appended
                // as LIKE '%%', which matches any non-null value.
                if (pName != "")
                {
                    // Both filters match substrings, so pName "son" finds every client whose name
                    // contains "son" anywhere.
                    strQuery = strQuery + " AND ClientName LIKE '%" + SqlText(pName) + "%'";
                }
                if (pContactNo != "")
                {
                    strQuery = strQuery + " AND ContactNo LIKE '%" + SqlText(pContactNo) + "%'";
                }

                strQuery += " Order By ClientName ";

                dstTemp = ObjClsConn.Execute(strQuery);

                if (dstTemp.Tables[0].Rows.Count > 0)
                    return true;

                else
                    return false;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }
        }
        /// <summary>
        /// Binds all banks sorted by name, showing BankName and returning BankId as the selected
        /// value.
        /// </summary>
        public void fillComboBank(ref ComboBox cmb)
        {
            try
            {
                strQuery = "SELECT BankId, BankName FROM tblBankMaster order by BankName";

                DataSet dst = new DataSet();

                dst = ObjClsConn.Execute(strQuery);

                // Clearing DataSource first drops the old binding before the new table is
                // attached. SelectedIndex -1 then removes the automatic first-item selection, so
                // the user starts with nothing chosen.
                cmb.DataSource = null;
                cmb.DataSource = dst.Tables[0];
                cmb.DisplayMember = "BankName";
                cmb.ValueMember = "BankId";
                cmb.SelectedIndex = -1;

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Each item's text is built in SQL with the &amp; concatenation operator as "ShortName -
        /// Currency &amp; SubCurrency", where the quoted ' &amp; ' adds a literal ampersand. Rows
        /// are ordered by IsDefault descending.
        /// </summary>
        public void fillComboCurrency(ref ComboBox cmb)
        {
            try
            {
                strQuery = "SELECT CurrencyId, (ShortName & ' - ' & [Currency] & ' & ' & SubCurrency) as Curr FROM tblCurrencyMaster order by IsDefault desc";

                DataSet dst = new DataSet();

                dst = ObjClsConn.Execute(strQuery);

                cmb.DataSource = null;
                cmb.DataSource = dst.Tables[0];
                cmb.DisplayMember = "Curr";
                cmb.ValueMember = "CurrencyId";
                // Here the box is emptied through Text instead of SelectedIndex.
                // setComboCurrencyIndex selects an item by value.
                cmb.Text = "";

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Looks up the currency of cheque book bId, selects it in cmbCurr and copies its settings
        /// into Modules.GlobalVar. If the book returns no row, neither the combo nor the globals
        /// change.
        /// </summary>
        public void setComboCurrencyIndex(ref ComboBox cmbCurr, string bId)
        {
            try
            {

                strQuery = "SELECT tblCurrencyMaster.CurrencyId, tblCurrencyMaster.IsMillion, tblCurrencyMaster.IsOnly, tblCurrencyMaster.Currency, tblCurrencyMaster.SubCurrency, tblCurrencyMaster.Symbol from tblChequeBook " +
                            " Inner join tblCurrencyMaster on  tblChequeBook.CurrencyId = tblCurrencyMaster.CurrencyId where ChequeBookId = " + SqlNumber(bId) + "";

                DataSet dst = new DataSet();

                dst = ObjClsConn.Execute(strQuery);

                if (dst.Tables[0].Rows.Count > 0)
                {
                    // The id is parsed to int before it is assigned, so the selection is matched
                    // against the bound CurrencyId values as a number rather than as text.
                    cmbCurr.SelectedValue = int.Parse(dst.Tables[0].Rows[0]["CurrencyId"].ToString());
                    // A flag is true only when the column's text is exactly "1". Any other value,
                    // including a null column, whose text is empty, sets it false.
                    if (dst.Tables[0].Rows[0]["IsMillion"].ToString() == "1")
                        Modules.GlobalVar.isMillion = true;
                    else
                        Modules.GlobalVar.isMillion = false;

                    if (dst.Tables[0].Rows[0]["IsOnly"].ToString() == "1")
                        Modules.GlobalVar.isOnly = true;
                    else
                        Modules.GlobalVar.isOnly = false;

                    Modules.GlobalVar.currency = dst.Tables[0].Rows[0]["Currency"].ToString();
                    Modules.GlobalVar.subCurrency = dst.Tables[0].Rows[0]["SubCurrency"].ToString();
                    Modules.GlobalVar.currSymbol = dst.Tables[0].Rows[0]["Symbol"].ToString();
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Copies the same currency settings as setComboCurrencyIndex, but looks them up directly
        /// by currency id and touches no combo box. An unknown id leaves the globals as they were.
        /// </summary>
        public void setCurrencyData(string cId)
        {
            try
            {

                strQuery = "SELECT tblCurrencyMaster.CurrencyId, tblCurrencyMaster.IsMillion, tblCurrencyMaster.IsOnly, tblCurrencyMaster.Currency, tblCurrencyMaster.SubCurrency, tblCurrencyMaster.Symbol from tblCurrencyMaster " +
                            "where tblCurrencyMaster.CurrencyId = " + SqlNumber(cId) + "";

                DataSet dst = new DataSet();

                dst = ObjClsConn.Execute(strQuery);

                if (dst.Tables[0].Rows.Count > 0)
                {
                    if (dst.Tables[0].Rows[0]["IsMillion"].ToString() == "1")
                        Modules.GlobalVar.isMillion = true;
                    else
                        Modules.GlobalVar.isMillion = false;

                    if (dst.Tables[0].Rows[0]["IsOnly"].ToString() == "1")
                        Modules.GlobalVar.isOnly = true;
                    else
                        Modules.GlobalVar.isOnly = false;

                    Modules.GlobalVar.currency = dst.Tables[0].Rows[0]["Currency"].ToString();
                    Modules.GlobalVar.subCurrency = dst.Tables[0].Rows[0]["SubCurrency"].ToString();
                    Modules.GlobalVar.currSymbol = dst.Tables[0].Rows[0]["Symbol"].ToString();
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Lists the cheque books of one bank. The overload below narrows the list to one account
        /// of that bank.
        /// </summary>
        public void fillComboBookName(ref ComboBox cmb, string bId)
        {
            try
            {
                strQuery = "SELECT ChequeBookId, ChequeBookName FROM tblChequeBook where BankId = " + SqlNumber(bId) + "";

                DataSet dst = new DataSet();

                dst = ObjClsConn.Execute(strQuery);

                cmb.DataSource = null;
                cmb.DataSource = dst.Tables[0];
                cmb.DisplayMember = "ChequeBookName";
                cmb.ValueMember = "ChequeBookId";
                cmb.SelectedIndex = -1;

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Both ids must be numeric. Otherwise SqlNumber throws while the query is built, the error
        /// box appears, and the combo keeps its old contents.
        /// </summary>
        public void fillComboBookName(ref ComboBox cmb, string bId, string aId)
        {
            try
            {
                strQuery = "SELECT ChequeBookId, ChequeBookName FROM tblChequeBook where BankId = " + SqlNumber(bId) + " AND AccountId = " + SqlNumber(aId) + "";

                DataSet dst = new DataSet();

                dst = ObjClsConn.Execute(strQuery);

                cmb.DataSource = null;
                cmb.DataSource = dst.Tables[0];
                cmb.DisplayMember = "ChequeBookName";
                cmb.ValueMember = "ChequeBookId";
                cmb.SelectedIndex = -1;

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lists all clients unsorted, since the query has no ORDER BY.
        /// </summary>
        public void fillComboClient(ref ComboBox cmb)
        {
            try
            {
                strQuery = "SELECT ClientId, ClientName FROM tblClientMaster";

                DataSet dst = new DataSet();

                dst = ObjClsConn.Execute(strQuery);

                cmb.DataSource = null;
                cmb.DataSource = dst.Tables[0];
                cmb.DisplayMember = "ClientName";
                cmb.ValueMember = "ClientId";
                cmb.SelectedIndex = -1;

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Lays out the entry text boxes on pnl for cheque book bkId. Each particular row names a
        /// TextBox on the panel, which is hidden when IsTaken is "0" and otherwise moved to its X
        /// and Y and given its width. Nothing changes unless the row count equals
        /// Modules.GlobalVar.totalChqPerticularNumber.
        /// </summary>
        public void fillPanelLayout(ref Panel pnl, string bkId)
        {
            try
            {
                strQuery = "SELECT PerticularsId, PerticularsName, X, Y, tblChequePerticulars.Width as pWidth,IsTaken, tblChequeBook.Width as mWidth, tblChequeBook.Height as mHeight " +
                            "from tblChequeBook INNER JOIN tblChequePerticulars ON tblChequeBook.ChequeBookId = tblChequePerticulars.ChequeBookId " +
                            " where tblChequeBook.ChequeBookId = " + SqlNumber(bkId) + " ORDER BY PerticularsId ASC";

                DataSet dst = new DataSet();

                dst = ObjClsConn.Execute(strQuery);

                if (dst.Tables[0].Rows.Count == Modules.GlobalVar.totalChqPerticularNumber)
                {
                    // Every joined row carries the same book Width and Height, so row 0 sizes the
                    // panel. The (int) unboxing requires 32-bit integer columns; any other type
                    // throws InvalidCastException into the catch block.
                    pnl.Width = (int)dst.Tables[0].Rows[0]["mWidth"];
                    pnl.Height = (int)dst.Tables[0].Rows[0]["mHeight"];
                    
                    for (int i = 0; i < Modules.GlobalVar.totalChqPerticularNumber; i++)
                    {
                        // The Controls indexer finds the control by its Name. If no control has
                        // that name it returns null and setting Visible throws, so the loop stops
                        // at the first missing name, with the earlier controls already updated.
                        TextBox ctrl = (TextBox)pnl.Controls[(string)dst.Tables[0].Rows[i]["PerticularsName"]];
                        
                        if (dst.Tables[0].Rows[i]["IsTaken"].ToString() == "0")
                        {
                            ctrl.Visible = false;
                        }
                        else
                        {
                            ctrl.Visible = true;
                            ctrl.Location = new Point((int)dst.Tables[0].Rows[i]["X"], (int)dst.Tables[0].Rows[i]["Y"]);
                            ctrl.Width = (int)dst.Tables[0].Rows[i]["pWidth"];
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Prepares the print panel for cheque book bkId from the layout linked to the book. The
        /// row-count check works as in fillPanelLayout, and the panel size comes from tblLayout.
        /// Each particular drives the control named PerticularsName + "1", so a particular named
        /// txtDate positions control txtDate1.
        /// </summary>
        public void fillPanelLayoutBulkToPrint(ref Panel pnl, string bkId)
        {
            try
            {
                strQuery = "SELECT tblChequeBook.AcPay, tblChequeBook.Bareer, tblChequeBook.TextLine1, tblChequeBook.TextLine2, tblChequeBook.TextLine3, " +
                            "tblChequeBook.ImagePath, tblLayout.ImagePath as BackImage, tblLayout.Width as mWidth, tblLayout.Height as mHeight, " +
                            "tblChequePerticulars.X, tblChequePerticulars.Y, tblLayout.DateFormat, tblChequePerticulars.Width as pWidth, tblChequePerticulars.IsTaken, " +
                            "tblChequePerticulars.PerticularFont, tblChequePerticulars.PerticularColor, tblChequePerticulars.PerticularsName " +
                            "FROM (tblChequeBook INNER JOIN tblLayout ON " +
                            "tblChequeBook.LayoutId = tblLayout.LayoutId) INNER JOIN tblChequePerticulars ON tblLayout.LayoutId = tblChequePerticulars.LayoutId " +
                            "WHERE (((tblChequeBook.ChequeBookId)=" + SqlNumber(bkId) + "))  ORDER BY PerticularsId ASC";

                DataSet dst = new DataSet();

                dst = ObjClsConn.Execute(strQuery);

                if (dst.Tables[0].Rows.Count == Modules.GlobalVar.totalChqPerticularNumber)
                {
                    pnl.Width = (int)dst.Tables[0].Rows[0]["mWidth"];
                    pnl.Height = (int)dst.Tables[0].Rows[0]["mHeight"];

                    for (int i = 0; i < Modules.GlobalVar.totalChqPerticularNumber; i++)
                    {
                        // The last row in PerticularsId order is treated as a Panel, not a Label.
                        // It is placed and made 49 pixels high whatever its IsTaken value, and
                        // gets no font or colour. For example, if totalChqPerticularNumber were 5,
                        // rows 0 to 3 would set labels and row 4 the panel.
                        if (i + 1 == Modules.GlobalVar.totalChqPerticularNumber)
                        {
                            Panel ctrl = (Panel)pnl.Controls[(string)dst.Tables[0].Rows[i]["PerticularsName"] + "1"];
                            ctrl.Location = new Point((int)dst.Tables[0].Rows[i]["X"], (int)dst.Tables[0].Rows[i]["Y"]);
                            ctrl.Width = (int)dst.Tables[0].Rows[i]["pWidth"];
                            ctrl.Height = 49;
                        }
                        else
                        {
                            Label ctrl = (Label)pnl.Controls[(string)dst.Tables[0].Rows[i]["PerticularsName"] + "1"];
                            if (dst.Tables[0].Rows[i]["IsTaken"].ToString() == "0")
                            {
                                ctrl.Visible = false;
                            }
                            else
                            {
                                ctrl.Visible = true;
                                ctrl.Location = new Point((int)dst.Tables[0].Rows[i]["X"], (int)dst.Tables[0].Rows[i]["Y"]);
                                ctrl.Width = (int)dst.Tables[0].Rows[i]["pWidth"];
                                // FontConverter parses the stored font text, so a family name
                                // followed by ", 12pt" becomes that family at 12 points. The label
                                // height then follows the font's line height so one line of text
                                // fits.
                                Font myFont = new FontConverter().ConvertFromString(dst.Tables[0].Rows[i]["PerticularFont"].ToString()) as Font;
                                ctrl.Font = myFont;
                                // Color.FromName looks the stored text up as a colour name such as
                                // "Blue".
                                ctrl.ForeColor = Color.FromName(dst.Tables[0].Rows[i]["PerticularColor"].ToString());
                                ctrl.Height = myFont.Height;
                            }
                        }
                    }

                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Fills the layout-editing boxes for cheque book bkId: the layout's width and height, the
        /// book's fixed texts and date format, and the width and font of the two payee boxes and
        /// the two amount-in-words boxes. It reads row 0 before any row-count check, so a book with
        /// no layout rows ends in the error box with none of the boxes changed.
        /// </summary>
        public void fillPanelLayoutBulk(ref TextBox amt1, ref TextBox amt2, ref TextBox payee1, ref TextBox payee2, string bkId, ref TextBox wd, ref TextBox ht, ref TextBox txtLine1, ref TextBox txtLine2, ref TextBox txtLine3, ref TextBox txtNotAbove, ref TextBox txtAcPay, ref TextBox txtBareer, ref TextBox txtDateFormat)
        {
            try
            {
                strQuery = "SELECT tblChequeBook.AcPay, tblChequeBook.Bareer, tblChequeBook.TextLine1, tblChequeBook.TextLine2, tblChequeBook.TextLine3, " +
                            "tblLayout.ImagePath as BackImage, tblLayout.Width as mWidth, tblLayout.Height as mHeight, tblChequePerticulars.X, tblChequePerticulars.Y, " +
                            "tblLayout.DateFormat, tblChequePerticulars.Width as pWidth, tblChequePerticulars.IsTaken, tblChequePerticulars.PerticularFont, " +
                            "tblChequePerticulars.PerticularColor, tblChequePerticulars.PerticularsName " +
                            "FROM (tblChequeBook INNER JOIN tblLayout ON " +
                            "tblChequeBook.LayoutId = tblLayout.LayoutId) INNER JOIN tblChequePerticulars ON tblLayout.LayoutId = tblChequePerticulars.LayoutId " +
                            "WHERE (((tblChequeBook.ChequeBookId)=" + SqlNumber(bkId) + "))  ORDER BY PerticularsId ASC";

                DataSet dst = new DataSet();

                dst = ObjClsConn.Execute(strQuery);

                wd.Text = dst.Tables[0].Rows[0]["mWidth"].ToString();
                ht.Text = dst.Tables[0].Rows[0]["mHeight"].ToString();

                // These direct string casts need non-null columns. A DBNull value throws
                // InvalidCastException, leaving the boxes above filled and the rest unchanged.
                txtAcPay.Text = (string)dst.Tables[0].Rows[0]["AcPay"];
                txtBareer.Text = (string)dst.Tables[0].Rows[0]["Bareer"];
                txtLine1.Text = (string)dst.Tables[0].Rows[0]["TextLine1"];
                txtLine2.Text = (string)dst.Tables[0].Rows[0]["TextLine2"];
                txtLine3.Text = (string)dst.Tables[0].Rows[0]["TextLine3"];
                // This prefix is fixed text and is not read from the database.
                txtNotAbove.Text = "Not Above ";
                txtDateFormat.Text = (string)dst.Tables[0].Rows[0]["DateFormat"];

                if (dst.Tables[0].Rows.Count == Modules.GlobalVar.totalChqPerticularNumber)
                {
                    // The loop stops one short of the count, so the last particular is never
                    // examined. Only the four names below are matched; other rows are passed over.
                    for (int i = 0; i < Modules.GlobalVar.totalChqPerticularNumber - 1; i++)
                    {
                        if ((string)dst.Tables[0].Rows[i]["PerticularsName"] == "txtPayeeName1")
                        {
                            payee1.Width = (int)dst.Tables[0].Rows[i]["pWidth"];
                            payee1.Font = new FontConverter().ConvertFromString(dst.Tables[0].Rows[i]["PerticularFont"].ToString()) as Font;
                        }
                        else if ((string)dst.Tables[0].Rows[i]["PerticularsName"] == "txtPayeeName2")
                        {
                            payee2.Width = (int)dst.Tables[0].Rows[i]["pWidth"];
                            payee2.Font = new FontConverter().ConvertFromString(dst.Tables[0].Rows[i]["PerticularFont"].ToString()) as Font;
                        }
                        else if ((string)dst.Tables[0].Rows[i]["PerticularsName"] == "txtAmountInWords1")
                        {
                            amt1.Width = (int)dst.Tables[0].Rows[i]["pWidth"];
                            amt1.Font = new FontConverter().ConvertFromString(dst.Tables[0].Rows[i]["PerticularFont"].ToString()) as Font;
                        }
                        else if ((string)dst.Tables[0].Rows[i]["PerticularsName"] == "txtAmountInWords2")
                        {
                            amt2.Width = (int)dst.Tables[0].Rows[i]["pWidth"];
                            amt2.Font = new FontConverter().ConvertFromString(dst.Tables[0].Rows[i]["PerticularFont"].ToString()) as Font;
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Lists all cheques recorded for the book, whatever their status, showing ChequeNo and
        /// returning ChequePrintedId.
        /// </summary>
        public void fillComboChequeNumber(ref ComboBox cmb, string bkId)
        {
            try
            {
                strQuery = "SELECT ChequePrintedId, ChequeNo FROM tblChequePrinted where ChequeBookId = " + SqlNumber(bkId) + "";

                DataSet dst = new DataSet();

                dst = ObjClsConn.Execute(strQuery);

                cmb.DataSource = null;
                cmb.DataSource = dst.Tables[0];
                cmb.DisplayMember = "ChequeNo";
                cmb.ValueMember = "ChequePrintedId";
                cmb.SelectedIndex = -1;

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Lists only cheques with status 'issued', the status that UpdateChequeImport and
        /// UpdateChequeBulk write. A cheque moved to another status by UpdateChequeStatus or
        /// UpdateChequeStatusMDI drops out of this list.
        /// </summary>
        public void fillComboChequeNumberForSPI(ref ComboBox cmb, string bkId)
        {
            try
            {
                strQuery = "SELECT ChequePrintedId, ChequeNo FROM tblChequePrinted where ChequeBookId = " + SqlNumber(bkId) + " AND ChequeStatus = 'issued'";

                DataSet dst = new DataSet();

                dst = ObjClsConn.Execute(strQuery);

                cmb.DataSource = null;
                cmb.DataSource = dst.Tables[0];
                cmb.DisplayMember = "ChequeNo";
                cmb.ValueMember = "ChequePrintedId";
                cmb.SelectedIndex = -1;

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Returns one book's cheque rows through dst: id, number, date, amount, status and printed
        /// flag. On error dst keeps the value passed in.
        /// </summary>
        public void getGridDataForMDI(ref DataSet dst, string bkId)
        {
            try
            {
                strQuery = "SELECT tblChequePrinted.ChequePrintedId, tblChequePrinted.ChequeNo, tblChequePrinted.PrintedDate, tblChequePrinted.Amount, tblChequePrinted.ChequeStatus, tblChequePrinted.IsPrinted " +
                               "FROM tblChequePrinted  WHERE (((tblChequePrinted.ChequeBookId)=" + SqlNumber(bkId) + "))";

                dst = ObjClsConn.Execute(strQuery);

            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}

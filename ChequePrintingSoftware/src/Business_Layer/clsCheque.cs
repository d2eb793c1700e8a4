/*
 * Keeps cheque data in an OLE DB database and sets up the Windows Forms controls of the cheque
 * screens from it, reporting every caught error in a message box rather than throwing. The write
 * methods open the connection, begin a transaction, run one or more statements and roll back at
 * the first failed one. The read methods run a single query and bind or copy its first table into
 * combo boxes, panels, text boxes or GlobalVar fields. All methods share one connection object and
 * one query-text field, so each call overwrites the query left by the call before it. InsertCheque
 * and DeleteLayout build no query of their own and run whatever that field holds when they are
 * called.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Globalization;
using Modules;


namespace Business_Layer
{
    /// <summary>
    /// An instance holds one cheque's field values for UpdateCheque and UpdateChequeBulk, which
    /// build their statements from those fields, and also exposes lookup and layout helpers that
    /// ignore those fields.
    /// </summary>
    class clsCheque
    {
        /// <summary>
        /// Every query, command and transaction call goes through this one object, so the open
        /// connection and any pending transaction belong to the instance.
        /// </summary>
        private Connection_Layer.clsConnectionOLEDB ObjClsConn = new Connection_Layer.clsConnectionOLEDB();

        /// <summary>
        /// Working buffer for the SQL text, overwritten by each method before it executes.
        /// InsertCheque and DeleteLayout execute it as found, and InsertCheque then reuses it for
        /// its own inserts.
        /// </summary>
        private string strQuery = string.Empty;

        #region Variable

        /// <summary>
        /// Backing fields for the properties below. Only UpdateCheque and UpdateChequeBulk read
        /// them, and chequePrintedId picks the row to update.
        /// </summary>
        private int chequePrintedId;
        private int chequeBookId;
        private int clientId;
        private int currencyId;
        private DateTime printedDate;
        private string amount;
        private string isPrinted;

        #endregion

        #region Properties

        public int ChequePrintedId
        {
            get {return this.chequePrintedId;}
            set { this.chequePrintedId = value; }
        }
        public int ChequeBookId
        {
            get { return this.chequeBookId; }
            set { this.chequeBookId = value; }
        }
        public int ClientId
        {
            get { return this.clientId; }
            set { this.clientId = value; }
        }
        public int CurrencyId
        {
            get { return this.currencyId; }
            set { this.currencyId = value; }
        }
        public DateTime PrintedDate
        {
            get { return this.printedDate; }
            set { this.printedDate = value; }
        }
        public string Amount
        {
            get { return this.amount; }
            set { this.amount = value; }
        }
        public string IsPrinted
        {
            get { return this.isPrinted; }
            set { this.isPrinted = value; }
        }
        #endregion

        #region Function

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal, for example
        /// it's becomes it''s. A null value comes back as null, and concatenating it into the query
        /// adds nothing.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Parses the text as an invariant-culture Int32 and writes it back out, so only a plain
        /// integer reaches the query: " 42 " becomes "42" and "-7" stays "-7". Text that is not an
        /// integer throws FormatException, and a value past the Int32 range throws
        /// OverflowException.
        /// </summary>
        private static string ToSqlInteger(string value)
        {
            return Int32.Parse(value, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Same round trip for decimals using NumberStyles.Float, which accepts a sign, a '.'
        /// decimal point and an exponent but no thousands separators. For example "1e3" becomes
        /// "1000", while "12.50" stays "12.50" because decimal keeps its scale.
        /// </summary>
        private static string ToSqlNumber(string value)
        {
            return Decimal.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Returns whatever the connection object reports for closing.
        /// </summary>
        public bool CloseConnection()
        {
            if (!ObjClsConn.CloseConnection())
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs strQuery as its first statement, then in the same transaction adds one particulars
        /// row per GlobalVar.collLabelXY entry for the cheque book it takes to be the newest.
        /// Returns true only after the commit.
        /// </summary>
        public bool InsertCheque()
        {
            try
            {
                ObjClsConn.OpenConnection();
                ObjClsConn.BeginTransaction();
               

                // A false result here rolls back before any particulars row is written.
                if (ObjClsConn.ExcecuteCmd(strQuery))
                {
                    int bookId, i;
                    // The highest ChequeBookId is used as the id of the book just inserted. If
                    // tblChequeBook is empty, MAX gives a null value, ToString gives "",
                    // Int32.Parse throws, and the catch below reports the error.
                    bookId = Int32.Parse(this.ObjClsConn.Execute("Select MAX(ChequeBookId) From tblChequeBook").Tables[0].Rows[0][0].ToString());
                    // Each entry is read as [0] = IsTaken, [1] = X, [2] = Y, and its list index
                    // becomes PerticularsId. With three entries, rows 0, 1 and 2 are written in
                    // that order.
                    for (i = 0; i < GlobalVar.collLabelXY.Count; i++)
                    {
                        // PerticularsName is written as an empty string. The entry values are
                        // concatenated as they are, without quotes or ToSqlInteger.
                        this.strQuery = "INSERT INTO tblChequePerticulars (ChequeBookId, PerticularsId, PerticularsName, X, Y, IsTaken) VALUES(" + bookId + "," + i + ",'',"
                        + GlobalVar.collLabelXY[i][1] + "," + GlobalVar.collLabelXY[i][2] + "," + GlobalVar.collLabelXY[i][0] + ")";
                        if (!ObjClsConn.ExcecuteCmd(strQuery))
                        {
                            ObjClsConn.RollBackTransaction(); return false;
                        }   

                    }                   

                    // The commit happens only after every particulars insert has succeeded, so
                    // either the book query and all its rows are saved or none are.
                    ObjClsConn.CommitTransaction();
                    return true;
                }
                else
                {
                    ObjClsConn.RollBackTransaction();
                    return false;
                }
                
            }
            catch (Exception exp)
            {
                // The catch shows the message and returns false without calling
                // RollBackTransaction.
                MessageBox.Show(exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Writes the instance fields to the tblChequePrinted row picked by ChequePrintedId and
        /// marks it printed and issued in one transaction.
        /// </summary>
        public bool UpdateCheque()
        {
            try
            {
                ObjClsConn.OpenConnection();
                ObjClsConn.BeginTransaction();

                // The ids go in quoted as text. printedDate is turned into text with DateTime's
                // default ToString, so its format follows the current culture. Only amount passes
                // through EscapeSql.
                strQuery = "UPDATE tblChequePrinted SET ClientId ='" + clientId + "', CurrencyId ='" + currencyId + "', PrintedDate ='" + printedDate + "', Amount ='" + EscapeSql(amount) + "', IsPrinted ='1', ChequeStatus = 'issued' WHERE ChequePrintedId = " + chequePrintedId; 
                if (!ObjClsConn.ExcecuteCmd(strQuery))
                {
                    ObjClsConn.RollBackTransaction();
                    return false;
                }

                ObjClsConn.CommitTransaction();
                return true;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Same update as UpdateCheque with the SET columns in a different order. Both write the
        /// same values and return false on a failed command or an exception.
        /// </summary>
        public bool UpdateChequeBulk()
        {
            try
            {
                ObjClsConn.OpenConnection();
                ObjClsConn.BeginTransaction();
                // IsPrinted is fixed to '1' here, and the IsPrinted property is not read.
                strQuery = "UPDATE tblChequePrinted SET ClientId ='" + clientId + "', CurrencyId ='" + currencyId + "', PrintedDate ='" + printedDate + "', Amount ='" + EscapeSql(amount) + "', ChequeStatus = 'issued',IsPrinted ='1' WHERE ChequePrintedId = " + chequePrintedId;
                if (!ObjClsConn.ExcecuteCmd(strQuery))
                {
                    ObjClsConn.RollBackTransaction();
                    return false;
                }

                ObjClsConn.CommitTransaction();
                return true;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Executes the current strQuery inside its own transaction and commits only if the command
        /// reports success.
        /// </summary>
        public bool DeleteLayout()
        {
            try
            {
                ObjClsConn.OpenConnection();
                ObjClsConn.BeginTransaction();

                if (!ObjClsConn.ExcecuteCmd(strQuery))
                {
                    ObjClsConn.RollBackTransaction();
                    return false;
                }

                ObjClsConn.CommitTransaction();
                return true;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Changes a cheque's status and rebuilds its tblBankAccount entries in one transaction.
        /// Every status first removes the entries, and only "clear" writes a new debit.
        /// </summary>
        public bool UpdateChequeStatusMDI(string sts, string chqId,string amt,string bId,string aId)
        {
            try
            {
                ObjClsConn.OpenConnection();
                ObjClsConn.BeginTransaction();

                // chqId goes through ToSqlInteger, so non-numeric text throws after the
                // transaction has begun, and the catch rolls it back.
                strQuery = "Update tblChequePrinted SET ChequeStatus = '" + EscapeSql(sts) + "'  Where ChequePrintedId = " + ToSqlInteger(chqId);
                if (!ObjClsConn.ExcecuteCmd(strQuery))
                {
                    ObjClsConn.RollBackTransaction();
                    return false;
                }

                // Deleting first means that clearing the same cheque twice leaves one debit row,
                // not two, and any other status leaves no row at all.
                strQuery = "Delete From tblBankAccount Where ChequePrintedId = " + ToSqlInteger(chqId);
                if (!ObjClsConn.ExcecuteCmd(strQuery))
                {
                    ObjClsConn.RollBackTransaction();
                    return false;
                }

                // The comparison is exact and case-sensitive, so "Clear" would only update the
                // status and delete the rows. For example "bounced" ends after the delete with
                // nothing inserted.
                if (sts == "clear")
                {
                    // A blank amount is stored as a 0 debit. A null amount throws here and ends in
                    // the catch's rollback.
                    if (amt.Trim() == "") amt = "0";

                    // The date goes in as today's date in a dd/MM/yyyy pattern, where "/" is
                    // replaced by the current culture's date separator.
                    strQuery = "INSERT INTO tblBankAccount (BankId, AccountId,ChequePrintedId, Perticulars, CD, Amount, BADate) VALUES("
                    + ToSqlInteger(bId) + "," + ToSqlInteger(aId) + "," + ToSqlInteger(chqId) + ",'Cheque Clearance','Debit'," + ToSqlNumber(amt) + ",'" + DateTime.Now.ToString("dd/MM/yyyy") + "')";
                    if (!ObjClsConn.ExcecuteCmd(strQuery))
                    {
                        ObjClsConn.RollBackTransaction(); return false;
                    }

                    ObjClsConn.CommitTransaction();
                    return true;
                }

                ObjClsConn.CommitTransaction();
                return true;
            }
            catch (Exception exp)
            {
                // The rollback runs only while a transaction is recorded on the connection, so an
                // exception thrown before BeginTransaction does not attempt one.
                if (ObjClsConn.Transaction != null) ObjClsConn.RollBackTransaction();
                MessageBox.Show(exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Counts tblChequePrinted rows whose IsPrinted is '1' and returns 0 on any error, so an
        /// error and a true count of zero look the same.
        /// </summary>
        public int getPrintCount()
        {
            try
            {
                strQuery = "SELECT count(ChequePrintedId) as PCnt FROM tblChequePrinted WHERE IsPrinted = '1'";
                DataSet dstTemp = new DataSet();
                dstTemp = ObjClsConn.Execute(strQuery);
                // COUNT returns a single row even when nothing matches, and its PCnt value is then
                // 0.
                if (dstTemp.Tables[0].Rows.Count > 0) return Int32.Parse(dstTemp.Tables[0].Rows[0]["PCnt"].ToString());
                else return 0;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }
        }

        /// <summary>
        /// Returns "Already Printed" when IsPrinted is '1' and "Not Printed" for any other value.
        /// It returns an empty string when the id matches no row or the lookup fails.
        /// </summary>
        public string getPrintStatus(string chqId)
        {
            try
            {
                // iif is the Access conditional. The mapping to text is done by the database, so
                // the caller only compares strings.
                strQuery = "SELECT iif( tblChequePrinted.IsPrinted ='1','Already Printed','Not Printed') as Status FROM tblChequePrinted "
                    + "WHERE (((tblChequePrinted.ChequePrintedId)=" + ToSqlInteger(chqId) + "))";
                DataSet dstTemp = new DataSet();
                dstTemp = ObjClsConn.Execute(strQuery);
                if (dstTemp.Tables[0].Rows.Count > 0) return dstTemp.Tables[0].Rows[0]["Status"].ToString();
                else return string.Empty;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return string.Empty;
            }
        }

        /// <summary>
        /// Sets one cheque's ChequeStatus inside a transaction, rolling back on a failed command or
        /// an exception. The bank-account rows handled by UpdateChequeStatusMDI are left alone.
        /// </summary>
        public bool UpdateChequeStatus(string cid, string status)
        {
            try
            {
                ObjClsConn.OpenConnection();
                ObjClsConn.BeginTransaction();

                strQuery = "Update tblChequePrinted SET ChequeStatus = '" + EscapeSql(status) + "'  Where ChequePrintedId = " + ToSqlInteger(cid);
                if (!ObjClsConn.ExcecuteCmd(strQuery))
                {
                    ObjClsConn.RollBackTransaction();
                    return false;
                }
                ObjClsConn.CommitTransaction();
                return true;
            }
            catch (Exception exp)
            {
                if (ObjClsConn.Transaction != null) ObjClsConn.RollBackTransaction();
                MessageBox.Show(exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Returns true when some client already has exactly this name. The comparison is done by
        /// the database, and a failed query also returns false.
        /// </summary>
        public bool CheckAvailability(string clientName)
        {
            try
            {
                strQuery = "SELECT ClientName FROM tblClientMaster WHERE ClientName = '" + EscapeSql(clientName) + "'";
                DataSet dstTemp = new DataSet();
                dstTemp = ObjClsConn.Execute(strQuery);
                if (dstTemp.Tables[0].Rows.Count > 0) return true;
                else return false;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Fills dstTemp with clients whose name and contact number contain the given fragments,
        /// sorted by name, and returns whether any row came back. An empty fragment leaves out its
        /// filter, so two empty strings list every client.
        /// </summary>
        public bool GetClientSearch(ref DataSet dstTemp, string pName, string pContactNo)
        {
            try
            {
                // "Is Not Null" serves only as a base condition, so each filter can be appended with
                // AND.
                strQuery = "SELECT ClientId, ClientName ,Address, ContactNo  FROM tblClientMaster WHERE ClientID Is Not Null";

                // A null pName also passes this test. EscapeSql returns null for it, the pattern
                // becomes '%%', and every non-null name matches.
                if (pName != "")
                {
                    strQuery = strQuery + " AND ClientName LIKE '%" + EscapeSql(pName) + "%'";
                }
                if (pContactNo != "")
                {
                    strQuery = strQuery + " AND ContactNo LIKE '%" + EscapeSql(pContactNo) + "%'";
                }

                // dstTemp is replaced even when no row matches, so the caller gets an empty table
                // together with false.
                strQuery += " Order By ClientName ";
                dstTemp = ObjClsConn.Execute(strQuery);
                if (dstTemp.Tables[0].Rows.Count > 0) return true;
                else return false;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        #endregion 

        #region Fill Combo

        /// <summary>
        /// Binds every bank to the combo, with BankName shown and BankId as the value, and leaves
        /// nothing selected.
        /// </summary>
        public void fillComboBank(ref ComboBox cmb)
        {
            try
            {
                strQuery = "SELECT BankId, BankName FROM tblBankMaster";

                DataSet dstTemp = new DataSet();
                dstTemp = ObjClsConn.Execute(strQuery);
                // Setting DataSource to null first drops the old binding before the new table is
                // attached.
                cmb.DataSource = null;
                cmb.DataSource = dstTemp.Tables[0];
                cmb.DisplayMember = "BankName";
                cmb.ValueMember = "BankId";
                // -1 clears the selection that binding makes by default, so no bank is chosen
                // until the user picks one.
                cmb.SelectedIndex = -1;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds all currencies with a combined label as the shown text and CurrencyId as the
        /// value.
        /// </summary>
        public void fillComboCurrency(ref ComboBox cmb)
        {
            try
            {
                // Access joins text with '&', and the quoted ' & ' is a literal. ShortName USD,
                // Currency Dollar and SubCurrency Cent give "USD - Dollar & Cent".
                strQuery = "SELECT CurrencyId, (ShortName & ' - ' & [Currency] & ' & ' & SubCurrency) as Curr FROM tblCurrencyMaster ";

                DataSet dstTemp = new DataSet();
                dstTemp = ObjClsConn.Execute(strQuery);
                cmb.DataSource = null;
                cmb.DataSource = dstTemp.Tables[0];
                cmb.DisplayMember = "Curr";
                cmb.ValueMember = "CurrencyId";
                // Clearing Text instead of setting SelectedIndex = -1 leaves the box showing no
                // currency.
                cmb.Text = "";
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Finds the currency of cheque book bId, selects it in cmbCurr, and copies that currency's
        /// settings into GlobalVar for code that reads them later.
        /// </summary>
        public void setComboCurrencyIndex(ref ComboBox cmbCurr, string bId)
        {
            try
            {
                strQuery = "SELECT tblCurrencyMaster.CurrencyId, tblCurrencyMaster.IsMillion, tblCurrencyMaster.IsOnly, tblCurrencyMaster.Currency, tblCurrencyMaster.SubCurrency, tblCurrencyMaster.Symbol "
                    +"from tblChequeBook "
                    + " Inner join tblCurrencyMaster on  tblChequeBook.CurrencyId = tblCurrencyMaster.CurrencyId where ChequeBookId = " + ToSqlInteger(bId);

                DataSet dstTemp = new DataSet();
                dstTemp = ObjClsConn.Execute(strQuery);
                // If the book has no row, neither the combo nor the GlobalVar values change, and
                // they keep whatever was set before.
                if (dstTemp.Tables[0].Rows.Count > 0)
                {
                    cmbCurr.SelectedValue= Int32.Parse(dstTemp.Tables[0].Rows[0]["CurrencyId"].ToString());
                    // The flags are true only for the text "1". Any other stored value, including
                    // "0" or an empty one, gives false.
                    if (dstTemp.Tables[0].Rows[0]["IsMillion"].ToString() == "1") GlobalVar.isMillion = true;
                    else GlobalVar.isMillion = false;

                    if (dstTemp.Tables[0].Rows[0]["IsOnly"].ToString() == "1") GlobalVar.isOnly = true;
                    else GlobalVar.isOnly = false;

                    // These names and the symbol overwrite the shared values that the last call of
                    // this method or setCurrencyData left.
                    GlobalVar.currency = dstTemp.Tables[0].Rows[0]["Currency"].ToString();
                    GlobalVar.subCurrency = dstTemp.Tables[0].Rows[0]["SubCurrency"].ToString();
                    GlobalVar.currSymbol = dstTemp.Tables[0].Rows[0]["Symbol"].ToString();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the same GlobalVar currency settings as setComboCurrencyIndex, but by currency id
        /// and without touching a combo. An unknown id leaves the previous values in place.
        /// </summary>
        public void setCurrencyData(string cId)
        {
            try
            {
                strQuery = "SELECT tblCurrencyMaster.CurrencyId, tblCurrencyMaster.IsMillion, tblCurrencyMaster.IsOnly, tblCurrencyMaster.Currency, tblCurrencyMaster.SubCurrency, tblCurrencyMaster.Symbol "
                    + "from tblCurrencyMaster "
                    + "where tblCurrencyMaster.CurrencyId = " + ToSqlInteger(cId);

                DataSet dstTemp = new DataSet();
                dstTemp = ObjClsConn.Execute(strQuery);
                if (dstTemp.Tables[0].Rows.Count > 0)
                {                    
                    if (dstTemp.Tables[0].Rows[0]["IsMillion"].ToString() == "1") GlobalVar.isMillion = true;
                    else GlobalVar.isMillion = false;

                    if (dstTemp.Tables[0].Rows[0]["IsOnly"].ToString() == "1") GlobalVar.isOnly = true;
                    else GlobalVar.isOnly = false;

                    GlobalVar.currency = dstTemp.Tables[0].Rows[0]["Currency"].ToString();
                    GlobalVar.subCurrency = dstTemp.Tables[0].Rows[0]["SubCurrency"].ToString();
                    GlobalVar.currSymbol = dstTemp.Tables[0].Rows[0]["Symbol"].ToString();
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lists the cheque books of bank bId, with the book name shown and ChequeBookId as the
        /// value, and clears the selection.
        /// </summary>
        public void fillComboBookName(ref ComboBox cmb, string bId)
        {
            try
            {
                strQuery = "SELECT ChequeBookId, ChequeBookName FROM tblChequeBook where BankId = " + ToSqlInteger(bId);

                DataSet dstTemp = new DataSet();
                dstTemp = ObjClsConn.Execute(strQuery);
                cmb.DataSource = null;
                cmb.DataSource = dstTemp.Tables[0];
                cmb.DisplayMember = "ChequeBookName";
                cmb.ValueMember = "ChequeBookId";
                cmb.SelectedIndex = -1;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Overload that narrows the list to books of both bank bId and account aId.
        /// </summary>
        public void fillComboBookName(ref ComboBox cmb, string bId, string aId)
        {
            try
            {
                strQuery = "SELECT ChequeBookId, ChequeBookName FROM tblChequeBook where BankId = " + ToSqlInteger(bId)+" AND AccountId = "+ToSqlInteger(aId);

                DataSet dstTemp = new DataSet();
                dstTemp = ObjClsConn.Execute(strQuery);
                cmb.DataSource = null;
                cmb.DataSource = dstTemp.Tables[0];
                cmb.DisplayMember = "ChequeBookName";
                cmb.ValueMember = "ChequeBookId";
                cmb.SelectedIndex = -1;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Binds every client, with ClientName shown and ClientId as the value, and leaves nothing
        /// selected.
        /// </summary>
        public void fillComboClient(ref ComboBox cmb)
        {
            try
            {
                strQuery = "SELECT ClientId, ClientName FROM tblClientMaster";

                DataSet dstTemp = new DataSet();
                dstTemp = ObjClsConn.Execute(strQuery);
                cmb.DataSource = null;
                cmb.DataSource = dstTemp.Tables[0];
                cmb.DisplayMember = "ClientName";
                cmb.ValueMember = "ClientId";
                cmb.SelectedIndex = -1;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Lays out the TextBoxes of a cheque panel from book bkId: the panel size and top and
        /// right margins come from the book, and each particular's visibility, position and width
        /// from its row. Nothing changes unless the book has exactly
        /// GlobalVar.totalChqPerticularNumber particulars.
        /// </summary>
        public void fillPanelLayout(ref Panel pnl, string bkId, ref TextBox tTop, ref TextBox tRight)
        {
            try
            {
                strQuery = "SELECT PerticularsId, PerticularsName, X, Y, tblChequePerticulars.Width as pWidth,IsTaken, tblChequeBook.MTop, tblChequeBook.MRight, tblChequeBook.Width as mWidth, tblChequeBook.Height as mHeight from tblChequeBook "+
                    "INNER JOIN tblChequePerticulars ON tblChequeBook.ChequeBookId = tblChequePerticulars.ChequeBookId  where tblChequeBook.ChequeBookId = " + ToSqlInteger(bkId)+" ORDER BY PerticularsId ASC";

                DataSet dstTemp = new DataSet();
                dstTemp = ObjClsConn.Execute(strQuery);
                // The count check means the loop below never reads past the last row. A book with
                // too many or too few particulars is silently skipped.
                if (dstTemp.Tables[0].Rows.Count == GlobalVar.totalChqPerticularNumber)
                {
                    // The join repeats the book columns on every row, so row 0 is enough. The
                    // (Int32) casts throw InvalidCastException unless the columns are returned as
                    // Int32.
                    pnl.Width = (Int32)dstTemp.Tables[0].Rows[0]["mWidth"];
                    pnl.Height = (Int32)dstTemp.Tables[0].Rows[0]["mHeight"];
                    tTop.Text = dstTemp.Tables[0].Rows[0]["MTop"].ToString();
                    tRight.Text = dstTemp.Tables[0].Rows[0]["MRight"].ToString();
                    for (int i = 0; i < GlobalVar.totalChqPerticularNumber; i++)
                    {
                        // PerticularsName must equal the Name of a TextBox on the panel. If none
                        // matches, the lookup gives null, the next line throws, and the catch
                        // shows the error after the earlier boxes have already moved.
                        TextBox tBox = (TextBox)pnl.Controls[(string)dstTemp.Tables[0].Rows[i]["PerticularsName"]];
                        // IsTaken "0" only hides the box. Any other value shows it and applies the
                        // stored X, Y and width.
                        if (dstTemp.Tables[0].Rows[i]["IsTaken"].ToString() == "0")
                        {
                            tBox.Visible = false;       
                        }
                        else
                        {
                            tBox.Visible = true;
                            tBox.Location = new System.Drawing.Point((Int32)dstTemp.Tables[0].Rows[i]["X"], (Int32)dstTemp.Tables[0].Rows[i]["Y"]);
                            tBox.Width = (Int32)dstTemp.Tables[0].Rows[i]["pWidth"];
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Same layout as fillPanelLayout, applied to the Labels of the print panel instead of the
        /// TextBoxes.
        /// </summary>
        public void fillPanelLayoutBulkToPrint(ref Panel pnl, string bkId, ref TextBox tTop, ref TextBox tRight)
        {
            try
            {
                strQuery = "SELECT PerticularsId, PerticularsName, X, Y, tblChequePerticulars.Width as pWidth,IsTaken, tblChequeBook.MTop, tblChequeBook.MRight, tblChequeBook.Width as mWidth, tblChequeBook.Height as mHeight from tblChequeBook " +
                    "INNER JOIN tblChequePerticulars ON tblChequeBook.ChequeBookId = tblChequePerticulars.ChequeBookId  where tblChequeBook.ChequeBookId = " + ToSqlInteger(bkId) + " ORDER BY PerticularsId ASC";

                DataSet dstTemp = new DataSet();
                dstTemp = ObjClsConn.Execute(strQuery);
                if (dstTemp.Tables[0].Rows.Count == GlobalVar.totalChqPerticularNumber)
                {
                    pnl.Width = (Int32)dstTemp.Tables[0].Rows[0]["mWidth"];
                    pnl.Height = (Int32)dstTemp.Tables[0].Rows[0]["mHeight"];
                    tTop.Text = dstTemp.Tables[0].Rows[0]["MTop"].ToString();
                    tRight.Text = dstTemp.Tables[0].Rows[0]["MRight"].ToString();
                    for (int i = 0; i < GlobalVar.totalChqPerticularNumber; i++)
                    {
                        // The label's name is the particular's name plus "1", so txtPayeeName1
                        // maps to the label txtPayeeName11.
                        Label lbl = (Label)pnl.Controls[(string)dstTemp.Tables[0].Rows[i]["PerticularsName"]+"1"];
                        if (dstTemp.Tables[0].Rows[i]["IsTaken"].ToString() == "0")
                        {
                            lbl.Visible = false;
                        }
                        else
                        {
                            lbl.Visible = true;
                            lbl.Location = new System.Drawing.Point((Int32)dstTemp.Tables[0].Rows[i]["X"], (Int32)dstTemp.Tables[0].Rows[i]["Y"]);
                            lbl.Width = (Int32)dstTemp.Tables[0].Rows[i]["pWidth"];
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        

            
            /// <summary>
            /// Copies book bkId's width, height and margins into text boxes, then applies the
            /// stored widths of only the two payee lines and the two amount-in-words lines.
            /// </summary>
            public void fillPanelLayoutBulk(ref TextBox amt1,ref TextBox amt2, ref TextBox payee1,ref TextBox payee2, string bkId,  ref TextBox wd, ref TextBox ht, ref TextBox tTop, ref TextBox tRight)
        {
            try
            {
                strQuery = "SELECT PerticularsId, PerticularsName, X, Y, tblChequePerticulars.Width as pWidth,IsTaken, tblChequeBook.MTop, tblChequeBook.MRight, tblChequeBook.Width as mWidth, tblChequeBook.Height as mHeight from tblChequeBook "+
                    "INNER JOIN tblChequePerticulars ON tblChequeBook.ChequeBookId = tblChequePerticulars.ChequeBookId  where tblChequeBook.ChequeBookId = " + ToSqlInteger(bkId)+" ORDER BY PerticularsId ASC";

                DataSet dstTemp = new DataSet();
                dstTemp = ObjClsConn.Execute(strQuery);

                // These lines run before the count check, so a book with no particulars makes
                // Rows[0] throw, and the catch shows the error.
                wd.Text = dstTemp.Tables[0].Rows[0]["mWidth"].ToString();
                ht.Text = dstTemp.Tables[0].Rows[0]["mHeight"].ToString();
                tTop.Text = dstTemp.Tables[0].Rows[0]["MTop"].ToString();
                tRight.Text = dstTemp.Tables[0].Rows[0]["MRight"].ToString();

                if (dstTemp.Tables[0].Rows.Count == GlobalVar.totalChqPerticularNumber)
                {
                    for (int i = 0; i < GlobalVar.totalChqPerticularNumber; i++)
                    {
                        // Rows are picked by exact name, so any other particular is read but has
                        // no effect here.
                        if ((string)dstTemp.Tables[0].Rows[i]["PerticularsName"] == "txtPayeeName1")
                        {
                            payee1.Width = (Int32)dstTemp.Tables[0].Rows[i]["pWidth"];
                        }
                        else if ((string)dstTemp.Tables[0].Rows[i]["PerticularsName"] == "txtPayeeName2")
                        {
                            payee2.Width = (Int32)dstTemp.Tables[0].Rows[i]["pWidth"];
                        }
                        else if ((string)dstTemp.Tables[0].Rows[i]["PerticularsName"] == "txtAmountInWords1")
                        {
                            amt1.Width = (Int32)dstTemp.Tables[0].Rows[i]["pWidth"];
                        }
                        else if ((string)dstTemp.Tables[0].Rows[i]["PerticularsName"] == "txtAmountInWords2")
                        {
                            amt2.Width = (Int32)dstTemp.Tables[0].Rows[i]["pWidth"];
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Binds every cheque of book bkId, with ChequeNo shown and ChequePrintedId as the value,
        /// and clears the selection.
        /// </summary>
        public void fillComboChequeNumber(ref ComboBox  cmb, string bkId)
        {
            try
            {
                strQuery = "SELECT ChequePrintedId, ChequeNo FROM tblChequePrinted where ChequeBookId = " + ToSqlInteger(bkId);

                DataSet dstTemp = new DataSet();
                dstTemp = ObjClsConn.Execute(strQuery);
                cmb.DataSource = null;
                cmb.DataSource = dstTemp.Tables[0];
                cmb.DisplayMember = "ChequeNo";
                cmb.ValueMember = "ChequePrintedId";
                cmb.SelectedIndex = -1;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same as fillComboChequeNumber, but lists only cheques whose status is exactly 'issued'.
        /// </summary>
        public void fillComboChequeNumberForSPI(ref ComboBox cmb, string bkId)
        {
            try
            {
                strQuery = "SELECT ChequePrintedId, ChequeNo FROM tblChequePrinted where ChequeBookId = " + ToSqlInteger(bkId) + " AND ChequeStatus = 'issued'";

                DataSet dstTemp = new DataSet();
                dstTemp = ObjClsConn.Execute(strQuery);
                cmb.DataSource = null;
                cmb.DataSource = dstTemp.Tables[0];
                cmb.DisplayMember = "ChequeNo";
                cmb.ValueMember = "ChequePrintedId";
                cmb.SelectedIndex = -1;
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Replaces dst with book bkId's cheques, including their number, date, amount, status and
        /// printed flag.
        /// </summary>
        public void getGridDataForMDI(ref DataSet dst, string bkId)
        {
            try
            {
                strQuery = "SELECT tblChequePrinted.ChequePrintedId, tblChequePrinted.ChequeNo, tblChequePrinted.PrintedDate, tblChequePrinted.Amount, tblChequePrinted.ChequeStatus, tblChequePrinted.IsPrinted "
                    + "FROM tblChequePrinted  WHERE (((tblChequePrinted.ChequeBookId)=" + ToSqlInteger(bkId) + "))";
                // If the query throws, dst is left as the caller passed it.
                dst = ObjClsConn.Execute(strQuery);
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}

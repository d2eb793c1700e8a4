/*
 * Stores a cheque book layout and reads it back, and fills combo boxes with banks, accounts,
 * currencies and books. A caller sets the properties, then calls InsertLayout, UpdateLayout or
 * DeleteLayout. Each of these opens the shared connection, begins a transaction, runs its
 * statements and then commits or rolls back. Field positions come from the shared
 * GlobalVar.collLabelXY list, where each entry holds IsTaken at [0], X at [1], Y at [2], Width at
 * [3] and the name at [4]. Every method shows exceptions in a message box, and those that return
 * bool report the failure as false.
 */
using Modules;
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
namespace Business_Layer
{
    class clsLayout
    {
        /// <summary>
        /// One connection per instance carries every query of this class, including the transaction
        /// that the write methods open, commit or roll back.
        /// </summary>
        Connection_Layer.clsConnectionOLEDB ObjClsConn = new Connection_Layer.clsConnectionOLEDB();
        private int chequeBookId;

        public int ChequeBookId
        {
            get { return chequeBookId; }
            set { chequeBookId = value; }
        }
        private int bankId;

        public int BankId
        {
            get { return bankId; }
            set { bankId = value; }
        }
        private int currencyId;

        public int CurrencyId
        {
            get { return currencyId; }
            set { currencyId = value; }
        }
        private int accountId;

        public int AccountId
        {
            get { return accountId; }
            set { accountId = value; }
        }
        private string bookName;

        public string BookName
        {
            get { return bookName; }
            set { bookName = value; }
        }
        private int width;

        public int Width
        {
            get { return width; }
            set { width = value; }
        }
        private int height;

        public int Height
        {
            get { return height; }
            set { height = value; }
        }
        /// <summary>
        /// The margins and the cheque number range are kept as text. They are turned into SQL
        /// numbers by NumericLiteral, and NoStart and NoEnd are also parsed as int when the cheque
        /// rows are generated.
        /// </summary>
        private string mTop;

        public string MTop
        {
            get { return mTop; }
            set { mTop = value; }
        }
        private string mRight;

        public string MRight
        {
            get { return mRight; }
            set { mRight = value; }
        }
        private string noStart;

        public string NoStart
        {
            get { return noStart; }
            set { noStart = value; }
        }
        private string noEnd;

        public string NoEnd
        {
            get { return noEnd; }
            set { noEnd = value; }
        }
        
        /// <summary>
        /// Each method overwrites this with the SQL text it is about to run, so it only ever holds
        /// the latest statement.
        /// </summary>
        private string strQuery = string.Empty;

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal: O'Brien
        /// becomes O''Brien. A null stays null, and concatenation then turns it into empty text.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Parses with the invariant culture and prints the result back the same way, so the SQL
        /// always gets a '.' decimal point. For example " -3 " becomes -3. "1,5" throws
        /// FormatException, because Float does not allow group separators, and null throws
        /// ArgumentNullException; both end in the caller's catch.
        /// </summary>
        private static string NumericLiteral(string value)
        {
            return decimal.Parse(value, NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        public bool CloseConnection()
        {
            if (ObjClsConn.CloseConnection())
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes the book row, one particulars row per collLabelXY entry, and one cheque row per
        /// number in the range. All of these run in one transaction, so a failed step leaves none
        /// of them stored.
        /// </summary>
        public bool InsertLayout()
        {
            try
            {
                this.ObjClsConn.OpenConnection();
                this.ObjClsConn.BeginTransaction();
                this.strQuery = "INSERT INTO tblChequeBook (BankId, AccountId, ChequeBookName, Width, Height, MTop, MRight, NoStart, NoEnd, CurrencyId) VALUES(" + bankId + "," + accountId + ",'" + EscapeSql(bookName) + "'," + width + "," + height + "," + NumericLiteral(mTop) + "," + NumericLiteral(mRight) + "," + NumericLiteral(noStart) + "," + NumericLiteral(noEnd) + "," + currencyId + ")";
                if (!this.ObjClsConn.ExcecuteCmd(strQuery))
                {
                    this.ObjClsConn.RollBackTransaction();
                    return false;
                }
                else
                {
                    // Takes the highest ChequeBookId as the id of the book just inserted and links
                    // every child row to it.
                    int maxId = int.Parse(this.ObjClsConn.Execute("Select MAX(ChequeBookId) From tblChequeBook").Tables[0].Rows[0][0].ToString());
                    // The loop index becomes PerticularsId, so ids run from 0 to Count-1 in list
                    // order. The name [4] is quoted; the numeric elements are pasted in as they
                    // are.
                    for (int i = 0; i < GlobalVar.collLabelXY.Count; i++)
                    {
                        this.strQuery = "INSERT INTO tblChequePerticulars (ChequeBookId, PerticularsId, PerticularsName, X, Y, Width, IsTaken) VALUES(" + maxId + "," + i.ToString() + ",'" + GlobalVar.collLabelXY[i][4] + "'," + GlobalVar.collLabelXY[i][1] + "," + GlobalVar.collLabelXY[i][2] + "," + GlobalVar.collLabelXY[i][3] + "," + GlobalVar.collLabelXY[i][0] + ")";
                        if (!this.ObjClsConn.ExcecuteCmd(strQuery))
                        {
                            this.ObjClsConn.RollBackTransaction();
                            return false;
                        }
                    }
                    // Produces one 'unused', unprinted row per cheque number, both ends included.
                    // NoStart "100" and NoEnd "102" give rows 100, 101 and 102, and an end below
                    // the start gives none. A value such as "100.0" passes NumericLiteral in the
                    // book insert but makes int.Parse throw here, and the catch rolls the whole
                    // insert back.
                    for (int i = int.Parse(noStart); i <= int.Parse(noEnd); i++)
                    {
                        this.strQuery = "INSERT INTO tblChequePrinted (ChequeBookId, ChequeStatus, ChequeNo, IsPrinted) VALUES(" + maxId + ",'unused'," + i + ",'0')";
                        if (!this.ObjClsConn.ExcecuteCmd(strQuery))
                        {
                            this.ObjClsConn.RollBackTransaction();
                            return false;
                        }                        
                    }                  
                    this.ObjClsConn.CommitTransaction();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // The transaction can still be null if OpenConnection or BeginTransaction threw,
                // so rollback is only tried when one exists.
                if (this.ObjClsConn.Transaction != null) this.ObjClsConn.RollBackTransaction();
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Changes only the size, margins and currency of an existing book plus its field
        /// positions. The bank, account, name and cheque number range are left as they were, and
        /// the cheque rows are not touched.
        /// </summary>
        public bool UpdateLayout()
        {
            try
            {
                this.ObjClsConn.OpenConnection();
                this.ObjClsConn.BeginTransaction();
                this.strQuery = "UPDATE tblChequeBook SET Width =" + width + ", Height =" + height + ", MTop =" + NumericLiteral(mTop) + ", MRight =" + NumericLiteral(mRight) + ", CurrencyId =" + currencyId + " WHERE ChequeBookId = " + chequeBookId;
                if (!this.ObjClsConn.ExcecuteCmd(strQuery))
                {
                    this.ObjClsConn.RollBackTransaction();
                    return false;
                }
                else
                {
                    for (int i = 0; i < GlobalVar.collLabelXY.Count; i++)
                    {
                        // Particulars are matched by book id and PerticularsName, not by
                        // PerticularsId. The names in collLabelXY must therefore equal those
                        // stored at insert for the rows to change.
                        this.strQuery = "update tblChequePerticulars SET X =" + GlobalVar.collLabelXY[i][1] + ", Y =" + GlobalVar.collLabelXY[i][2] + ", Width =" + GlobalVar.collLabelXY[i][3] + ", IsTaken =" + GlobalVar.collLabelXY[i][0] + " WHERE ChequeBookId = " + chequeBookId + " AND PerticularsName ='" + GlobalVar.collLabelXY[i][4] + "'";
                        if (!this.ObjClsConn.ExcecuteCmd(strQuery))
                        {
                            this.ObjClsConn.RollBackTransaction();
                            return false;
                        }
                    }
                    this.ObjClsConn.CommitTransaction();
                    return true;
                }
            }
            catch (Exception ex)
            {
                if (this.ObjClsConn.Transaction != null) this.ObjClsConn.RollBackTransaction();
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Deletes the book row, then its particulars, then its cheque rows inside one transaction.
        /// Any step that reports failure rolls back all three.
        /// </summary>
        public bool DeleteLayout()
        {
            try
            {
                this.ObjClsConn.OpenConnection();
                this.ObjClsConn.BeginTransaction();
                this.strQuery = "Delete from tblChequeBook Where ChequeBookId = " + this.chequeBookId;
                if (this.ObjClsConn.ExcecuteCmd(strQuery))
                {
                    this.strQuery = "Delete from tblChequePerticulars Where ChequeBookId = " + this.chequeBookId;
                    if (this.ObjClsConn.ExcecuteCmd(strQuery))
                    {
                        this.strQuery = "Delete from tblChequePrinted Where ChequeBookId = " + this.chequeBookId;
                        if (this.ObjClsConn.ExcecuteCmd(strQuery))
                        {
                            this.ObjClsConn.CommitTransaction();
                            return true;
                        }
                        else
                        {
                            this.ObjClsConn.RollBackTransaction();
                            return false;
                        }
                    }
                    else
                    {
                        this.ObjClsConn.RollBackTransaction();
                        return false;
                    }
                }
                else
                {
                    this.ObjClsConn.RollBackTransaction();
                    return false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Returns one row per particular, with the book's columns repeated on each. MainW and
        /// MainH versus SubW tell the two Width columns apart. Because of the inner join, a book
        /// without particulars yields no rows and the method returns false. A bId that is not a
        /// number throws in NumericLiteral and ends in the message box.
        /// </summary>
        public bool GetLayout(ref DataSet dstTemp, string bId)
        {
            try
            {
                this.strQuery = "SELECT tblChequeBook.MTop, tblChequeBook.MRight, tblChequeBook.Width as MainW, tblChequeBook.Height as MainH, tblChequePerticulars.PerticularsName, tblChequePerticulars.X, tblChequePerticulars.Y, tblChequePerticulars.Width as SubW, tblChequePerticulars.IsTaken, tblChequeBook.ChequeBookName, tblChequeBook.NoStart, tblChequeBook.NoEnd, tblChequeBook.BankId FROM tblChequeBook INNER JOIN tblChequePerticulars ON tblChequeBook.ChequeBookId = tblChequePerticulars.ChequeBookId WHERE (((tblChequeBook.ChequeBookId)=" + NumericLiteral(bId) + "))";
                dstTemp = this.ObjClsConn.Execute(strQuery);
                if (dstTemp.Tables[0].Rows.Count > 0)
                { return true; }
                else
                { return false; }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Substring match on the book name: '%' on both sides means an empty booknm matches every
        /// book.
        /// </summary>
        public bool GetLayoutFormSearch(ref DataSet dstTemp, string booknm)
        {
            try
            {
                this.strQuery = "SELECT tblChequeBook.ChequeBookId, tblChequeBook.Width, tblChequeBook.Height, tblChequeBook.ChequeBookName FROM tblChequeBook WHERE tblChequeBook.ChequeBookName like '%" + EscapeSql(booknm) + "%'";
                dstTemp = this.ObjClsConn.Execute(strQuery);
                if (dstTemp.Tables[0].Rows.Count > 0)
                { return true; }
                else
                { return false; }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Returns true when a book with exactly this name already exists. It returns false when
        /// the name is free, and also when the query fails.
        /// </summary>
        public bool CheckAvailability(string booknm)
        {
            try
            {
                this.strQuery = "SELECT ChequeBookName FROM tblChequeBook WHERE ChequeBookName = '" + EscapeSql(booknm) + "' ";
                DataSet dstTemp = this.ObjClsConn.Execute(strQuery);
                if (dstTemp.Tables[0].Rows.Count > 0)
                { return true; }
                else
                { return false; }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public bool GetClientSearch(ref DataSet dstTemp, string pName)
        {
            try
            {
                // The always-true ClientID condition gives the query a WHERE clause, so the
                // optional name filter can simply be appended with AND. An empty pName lists all
                // clients ordered by name.
                this.strQuery = "SELECT ClientId, ClientName ,Address, ContactNo  FROM tblClientMaster WHERE ClientID Is Not Null";

                if (pName != "")
                {
                    this.strQuery = this.strQuery + " AND ClientName LIKE '%" + EscapeSql(pName) + "%'";
                }
                this.strQuery += " Order By ClientName ";
                dstTemp = this.ObjClsConn.Execute(strQuery);
                if (dstTemp.Tables[0].Rows.Count > 0)
                { return true; }
                else { return false; }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public void fillComboBank(ref ComboBox cmb)
        {
            try
            {
                this.strQuery = "SELECT BankId, BankName FROM tblBankMaster";
                DataSet dstTemp = new DataSet();
                dstTemp = this.ObjClsConn.Execute(strQuery);
                // The old table is unbound before the new one is set. Clearing Text leaves the box
                // showing no choice until the user picks a bank.
                cmb.DataSource = null;
                cmb.DataSource = dstTemp.Tables[0];
                cmb.DisplayMember = "BankName";
                cmb.ValueMember = "BankId";
                cmb.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void fillComboAccount(ref ComboBox cmb, string bId)
        {
            try
            {
                // Shows each account of the given bank as its number and company name joined by a
                // space, using the Access & operator. The value is AccountId.
                this.strQuery = "SELECT AccountId, (tblAccountMaster.AccountNo & ' ' & tblCompanyMaster.CompanyName) AS AccountCompany FROM tblAccountMaster inner join tblCompanyMaster on tblAccountMaster.CompanyId = tblCompanyMaster.CompanyId WHERE tblAccountMaster.BankId = " + NumericLiteral(bId);
                DataSet dstTemp = new DataSet();
                dstTemp = this.ObjClsConn.Execute(strQuery);
                cmb.DataSource = null;
                cmb.DataSource = dstTemp.Tables[0];
                cmb.DisplayMember = "AccountCompany";
                cmb.ValueMember = "AccountId";
                cmb.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void fillComboAccountMDI(ref ComboBox cmb, string bId)
        {
            try
            {
                this.strQuery = "SELECT AccountId, (tblAccountMaster.AccountNo & ' ' & tblCompanyMaster.CompanyName) AS AccountCompany FROM tblAccountMaster inner join tblCompanyMaster on tblAccountMaster.CompanyId = tblCompanyMaster.CompanyId WHERE tblAccountMaster.BankId = " + NumericLiteral(bId);
                DataSet dstTemp = new DataSet();
                dstTemp = this.ObjClsConn.Execute(strQuery);
                cmb.DataSource = null;
                cmb.DataSource = dstTemp.Tables[0];
                cmb.DisplayMember = "AccountCompany";
                cmb.ValueMember = "AccountId";
                // Same query as fillComboAccount, but it clears the choice through SelectedIndex =
                // -1 instead of emptying Text.
                cmb.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void fillComboAccountForReport(ref ComboBox cmb, string compId)
        {
            try
            {
                // Filters by company rather than by bank and shows only the account number. Unlike
                // the other fills, it leaves the selection as the binding sets it.
                this.strQuery = "SELECT AccountId, (tblAccountMaster.AccountNo) AS AccountCompany FROM tblAccountMaster inner join tblCompanyMaster on tblAccountMaster.CompanyId = tblCompanyMaster.CompanyId WHERE tblAccountMaster.CompanyId = " + NumericLiteral(compId);
                DataSet dstTemp = new DataSet();
                dstTemp = this.ObjClsConn.Execute(strQuery);
                cmb.DataSource = null;
                cmb.DataSource = dstTemp.Tables[0];
                cmb.DisplayMember = "AccountCompany";
                cmb.ValueMember = "AccountId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void fillComboBankAccountForReport(ref ComboBox cmb, string compId)
        {
            try
            {
                // Shows each account of the company as its number and bank name joined by " - ".
                this.strQuery = "SELECT tblAccountMaster.AccountNo & ' - ' & tblBankMaster.BankName AS ACNOBANK, tblAccountMaster.AccountId FROM tblAccountMaster INNER JOIN tblBankMaster ON tblAccountMaster.BankId = tblBankMaster.BankId WHERE (((tblAccountMaster.CompanyId)=" + NumericLiteral(compId) + "))";
                DataSet dstTemp = new DataSet();
                dstTemp = this.ObjClsConn.Execute(strQuery);
                cmb.DataSource = null;
                cmb.DataSource = dstTemp.Tables[0];
                cmb.DisplayMember = "ACNOBANK";
                cmb.ValueMember = "AccountId";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void fillComboCurrency(ref ComboBox cmb)
        {
            try
            {
                // The display text is built as ShortName - Currency & SubCurrency. Currency is
                // bracketed so Access reads it as a column name.
                this.strQuery = "SELECT CurrencyId, (ShortName & ' - ' & [Currency] & ' & ' & SubCurrency) as Curr FROM tblCurrencyMaster";
                DataSet dstTemp = new DataSet();
                dstTemp = this.ObjClsConn.Execute(strQuery);
                cmb.DataSource = null;
                cmb.DataSource = dstTemp.Tables[0];
                cmb.DisplayMember = "Curr";
                cmb.ValueMember = "CurrencyId";
                cmb.Text = "";
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public void fillComboAvailableBooks(ref ComboBox cmb)
        {
            try
            {
                // Lists every stored book with no filter, and SelectedIndex = -1 then leaves none
                // chosen.
                this.strQuery = "SELECT ChequeBookId, ChequeBookName FROM tblChequeBook ";
                DataSet dstTemp = new DataSet();
                dstTemp = this.ObjClsConn.Execute(strQuery);
                cmb.DataSource = null;
                cmb.DataSource = dstTemp.Tables[0];
                cmb.DisplayMember = "ChequeBookName";
                cmb.ValueMember = "ChequeBookId";
                cmb.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}

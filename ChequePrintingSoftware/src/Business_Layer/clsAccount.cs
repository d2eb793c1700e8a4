/*
 * Keeps one bank account's ids and number in fields the caller sets, then inserts, updates,
 * deletes, lists or checks that account in tblAccountMaster through one connection object per
 * instance. The three writes only choose a statement and its values. Save opens the connection,
 * starts a transaction, runs the statement, and commits or rolls back on its result. The reads run
 * a query and report whether any row came back. Every failure shows a message box and returns
 * false, so callers see only true or false.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace Business_Layer
{
    class clsAccount
    {
        /// <summary>
        /// Every method of this instance goes through this one object, so the transaction Save
        /// begins is committed or rolled back on the same object.
        /// </summary>
        Connection_Layer.clsConnectionOLEDB ObjClsConn = new Connection_Layer.clsConnectionOLEDB();

        private string strQuery = string.Empty;

        private int accountId;

        public int AccountId
        {
            get { return accountId; }
            set { accountId = value; }
        }
        private int bankId;

        public int BankId
        {
            get { return bankId; }
            set { bankId = value; }
        }
        private int companyId;

        public int CompanyId
        {
            get { return companyId; }
            set { companyId = value; }
        }
        private string accountNo;

        public string AccountNo
        {
            get { return accountNo; }
            set { accountNo = value; }
        }

        public bool InsertAccount()
        {
            // The values fill the ? marks by position, so their order must match the column list.
            // AccountId is not supplied here.
            return Save("INSERT INTO tblAccountMaster (BankId, CompanyId, AccountNo) VALUES(?, ?, ?)", bankId, companyId, accountNo);
        }

        public bool UpdateAccount()
        {
            // accountId comes last because it fills the WHERE mark after the three SET marks.
            return Save("UPDATE tblAccountMaster SET BankId = ?, CompanyId = ?, AccountNo = ? WHERE AccountId = ?", bankId, companyId, accountNo, accountId);
        }

        public bool DeleteAccount()
        {
            return Save("DELETE FROM tblAccountMaster WHERE AccountId = ?", accountId);
        }

        /// <summary>
        /// Shared by the three writes. The values pass to ExcecuteCmd unchanged, and a false result
        /// from it is rolled back and returned as false.
        /// </summary>
        private bool Save(string query, params object[] values)
        {
            try
            {
                this.ObjClsConn.OpenConnection();
                this.ObjClsConn.BeginTransaction();
                this.strQuery = query;
                if (!this.ObjClsConn.ExcecuteCmd(strQuery, values))
                {
                    this.ObjClsConn.RollBackTransaction();
                    return false;
                }
                else
                {
                    this.ObjClsConn.CommitTransaction();
                    return true;
                }
            }
            catch (Exception ex)
            {
                // An exception also yields false, so a caller cannot tell a thrown error from a
                // statement that reported failure.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Lists every account with its bank's and company's names; the ids fill the combos when a
        /// row is picked.
        /// </summary>
        public bool GetAccount(ref DataSet dstTemp)
        {
            try
            {
                // The inner joins leave out any account whose bank or company row is missing. Rows
                // sort by bank name, then account number.
                this.strQuery = "SELECT tblAccountMaster.AccountId, tblAccountMaster.BankId, tblAccountMaster.CompanyId, tblBankMaster.BankName, tblCompanyMaster.CompanyName, tblAccountMaster.AccountNo " +
                    "FROM (tblAccountMaster INNER JOIN tblBankMaster ON tblAccountMaster.BankId = tblBankMaster.BankId) INNER JOIN tblCompanyMaster ON tblAccountMaster.CompanyId = tblCompanyMaster.CompanyId ORDER BY tblBankMaster.BankName, tblAccountMaster.AccountNo";
                dstTemp = this.ObjClsConn.Execute(strQuery);
                // An empty list returns false, the same value as an error.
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
        /// Whether another account of the same bank has this number. The row being edited
        /// (AccountId) is left out, so an AccountId of 0 checks every row.
        /// </summary>
        public bool CheckAvailability(string accountNo)
        {
            try
            {
                // Example: with number 123 stored for bank 2 under AccountId 5, checking 123 with
                // BankId 2 gives true when AccountId is 0 and false when it is 5. With BankId 3 it
                // gives false, since the same number under another bank does not count.
                this.strQuery = "SELECT AccountNo FROM tblAccountMaster WHERE AccountNo = ? AND BankId = ? AND AccountId <> ?";
                DataSet dstTemp = this.ObjClsConn.Execute(strQuery, accountNo, bankId, accountId);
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
    }
}

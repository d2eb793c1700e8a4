/*
 * Reads and writes rows of tblBankAccount for one account, and fills a company combo for a report
 * screen. GetLedger builds a running balance by adding a computed column to the queried table.
 * InsertEntry and DeleteEntry each run one statement in a transaction on the instance's connection
 * object and commit only when it reports success. Errors show a message box, and the ledger and
 * write methods then return false.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace Business_Layer
{
    class clsBankAccount
    {
        Connection_Layer.clsConnectionOLEDB ObjClsConn = new Connection_Layer.clsConnectionOLEDB();

        private string strQuery = string.Empty;

        public void fillComboCompanyForReport(ref ComboBox cmb)
        {
            try
            {
                this.strQuery = "SELECT CompanyId, CompanyName FROM tblCompanyMaster ORDER BY CompanyName";
                DataSet dstTemp = new DataSet();
                dstTemp = this.ObjClsConn.Execute(strQuery);
                // Clearing DataSource first drops the old binding before the new table is set.
                cmb.DataSource = null;
                cmb.DataSource = dstTemp.Tables[0];
                cmb.DisplayMember = "CompanyName";
                cmb.ValueMember = "CompanyId";
                // -1 leaves no company chosen after the fill, so nothing is selected until the
                // user picks one.
                cmb.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The account's rows by date with a Balance column: credits add, debits subtract, as the
        /// Bank Balance report signs them.
        /// </summary>
        public bool GetLedger(ref DataSet dstTemp, int aId)
        {
            try
            {
                // Sorting by date and then by BankAccountId fixes the order of same-day rows,
                // which the running balance depends on.
                this.strQuery = "SELECT BankAccountId, ChequePrintedId, BADate, Perticulars, CD, Amount FROM tblBankAccount WHERE AccountId = ? ORDER BY BADate, BankAccountId";
                dstTemp = this.ObjClsConn.Execute(strQuery, aId);
                DataTable table = dstTemp.Tables[0];
                // The Balance column is added to the returned table itself, so a caller showing
                // that table gets it beside the stored columns.
                table.Columns.Add("Balance", typeof(double));
                double balance = 0;
                foreach (DataRow row in table.Rows)
                {
                    double amount = Convert.ToDouble(row["Amount"]);
                    // Any CD value other than exactly "Debit" adds. Example: Credit 500 then Debit
                    // 200 gives balances 500 and 300.
                    balance += row["CD"].ToString() == "Debit" ? -amount : amount;
                    row["Balance"] = balance;
                }
                // No rows returns false, even though the table with its Balance column is still
                // handed back.
                return table.Rows.Count > 0;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public bool InsertEntry(int bId, int aId, DateTime baDate, string perticulars, string cd, double amount)
        {
            try
            {
                this.ObjClsConn.OpenConnection();
                this.ObjClsConn.BeginTransaction();
                this.strQuery = "INSERT INTO tblBankAccount (BankId, AccountId, Perticulars, CD, Amount, BADate) VALUES (?, ?, ?, ?, ?, ?)";
                // The values follow the column list, not the method's parameters, so perticulars,
                // cd and amount come before the date. .Date drops the time of day.
                if (!this.ObjClsConn.ExcecuteCmd(strQuery, bId, aId, perticulars, cd, amount, baDate.Date))
                {
                    this.ObjClsConn.RollBackTransaction();
                    return false;
                }
                this.ObjClsConn.CommitTransaction();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// A row tied to a cheque is left alone: it changes through the cheque's status.
        /// </summary>
        public bool DeleteEntry(int baId)
        {
            try
            {
                this.ObjClsConn.OpenConnection();
                this.ObjClsConn.BeginTransaction();
                // For a row with ChequePrintedId set, the WHERE matches nothing, so nothing is
                // deleted.
                this.strQuery = "DELETE FROM tblBankAccount WHERE BankAccountId = ? AND ChequePrintedId Is Null";
                if (!this.ObjClsConn.ExcecuteCmd(strQuery, baId))
                {
                    this.ObjClsConn.RollBackTransaction();
                    return false;
                }
                this.ObjClsConn.CommitTransaction();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}

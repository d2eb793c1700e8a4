/*
 * Keeps one bank's id and name in fields the caller sets, and writes, lists or checks them in
 * tblBankMaster. Insert, update and delete hand a statement and its values to Save. Save wraps
 * that single statement in a transaction on the instance's connection object and commits only when
 * the statement reports success. Failures of any kind show a message box and return false.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace Business_Layer
{
    class clsBank
    {
        Connection_Layer.clsConnectionOLEDB ObjClsConn = new Connection_Layer.clsConnectionOLEDB();

        private string strQuery = string.Empty;

        private int bankId;

        public int BankId
        {
            get { return bankId; }
            set { bankId = value; }
        }
        private string bankName;

        public string BankName
        {
            get { return bankName; }
            set { bankName = value; }
        }

        public bool InsertBank()
        {
            // BankId is not supplied; the name is the only value.
            return Save("INSERT INTO tblBankMaster (BankName) VALUES(?)", bankName);
        }

        public bool UpdateBank()
        {
            // bankName fills the SET mark and bankId the WHERE mark, in that order.
            return Save("UPDATE tblBankMaster SET BankName = ? WHERE BankId = ?", bankName, bankId);
        }

        public bool DeleteBank()
        {
            return Save("DELETE FROM tblBankMaster WHERE BankId = ?", bankId);
        }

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
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public bool GetBank(ref DataSet dstTemp)
        {
            try
            {
                // Rows sort by name. An empty table returns false, the same as an error.
                this.strQuery = "SELECT BankId, BankName FROM tblBankMaster ORDER BY BankName";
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
        /// Whether another bank has this name. The row being edited (BankId) is left out, so
        /// a BankId of 0 checks every row.
        /// </summary>
        public bool CheckAvailability(string bankName)
        {
            try
            {
                // Example: with name ABC stored under BankId 4, checking ABC gives true when
                // BankId is 0 or 7 and false when it is 4.
                this.strQuery = "SELECT BankName FROM tblBankMaster WHERE BankName = ? AND BankId <> ?";
                DataSet dstTemp = this.ObjClsConn.Execute(strQuery, bankName, bankId);
                if (dstTemp.Tables[0].Rows.Count > 0)
                { return true; }
                else
                { return false; }
            }
            catch (Exception ex)
            {
                // An error returns false, which the caller reads the same as a name that is free.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}

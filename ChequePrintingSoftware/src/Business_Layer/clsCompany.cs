/*
 * Keeps one company's id and name in fields the caller sets, and inserts, updates, deletes, lists
 * or checks that company in tblCompanyMaster. The writes only choose a statement and its values.
 * Save runs the statement in a transaction on the instance's connection object and commits only
 * when it reports success. Every failure shows a message box and returns false.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace Business_Layer
{
    class clsCompany
    {
        Connection_Layer.clsConnectionOLEDB ObjClsConn = new Connection_Layer.clsConnectionOLEDB();

        private string strQuery = string.Empty;

        private int companyId;

        public int CompanyId
        {
            get { return companyId; }
            set { companyId = value; }
        }
        private string companyName;

        public string CompanyName
        {
            get { return companyName; }
            set { companyName = value; }
        }

        public bool InsertCompany()
        {
            // CompanyId is not supplied; the name is the only value.
            return Save("INSERT INTO tblCompanyMaster (CompanyName) VALUES(?)", companyName);
        }

        public bool UpdateCompany()
        {
            // The order of the values matches the marks: the name for SET, then the id for WHERE.
            return Save("UPDATE tblCompanyMaster SET CompanyName = ? WHERE CompanyId = ?", companyName, companyId);
        }

        public bool DeleteCompany()
        {
            return Save("DELETE FROM tblCompanyMaster WHERE CompanyId = ?", companyId);
        }

        private bool Save(string query, params object[] values)
        {
            try
            {
                this.ObjClsConn.OpenConnection();
                this.ObjClsConn.BeginTransaction();
                this.strQuery = query;
                // The params array passes straight through, so the caller's value order is the
                // order in which the marks are filled.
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

        public bool GetCompany(ref DataSet dstTemp)
        {
            try
            {
                // Rows sort by name. An empty table returns false, the same as an error.
                this.strQuery = "SELECT CompanyId, CompanyName FROM tblCompanyMaster ORDER BY CompanyName";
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
        /// Whether another company has this name. The row being edited (CompanyId) is left out, so
        /// a CompanyId of 0 checks every row.
        /// </summary>
        public bool CheckAvailability(string companyName)
        {
            try
            {
                // Example: with name N stored under CompanyId 2, checking N gives true when
                // CompanyId is 0 or 6 and false when it is 2.
                this.strQuery = "SELECT CompanyName FROM tblCompanyMaster WHERE CompanyName = ? AND CompanyId <> ?";
                DataSet dstTemp = this.ObjClsConn.Execute(strQuery, companyName, companyId);
                if (dstTemp.Tables[0].Rows.Count > 0)
                { return true; }
                else
                { return false; }
            }
            catch (Exception ex)
            {
                // Returning false on error reads the same as a name that is free to use.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}

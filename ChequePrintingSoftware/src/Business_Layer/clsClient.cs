/*
 * Keeps one client's id, name, address and contact number in fields the caller sets, and writes or
 * checks them in tblClientMaster. Each write opens the instance's connection object, begins a
 * transaction and runs one parameterised statement. It commits on success and rolls back on
 * failure. There are two name checks: one for a new client that searches every row, and one for an
 * edit that leaves out the current ClientId. Any exception is shown in a message box and returned
 * as false.
 */
using Modules;
using System;
using System.Data;
using System.Windows.Forms;
namespace Business_Layer
{
    class clsClient
    {
        /// <summary>
        /// All methods share this connection object, and each write starts and ends its own
        /// transaction on it.
        /// </summary>
        Connection_Layer.clsConnectionOLEDB ObjClsConn = new Connection_Layer.clsConnectionOLEDB();

        private string strQuery = string.Empty;

        private int clientId;

        public int ClientId
        {
            get { return clientId; }
            set { clientId = value; }
        }

        private string clientName;

        public string ClientName
        {
            get { return clientName; }
            set { clientName = value; }
        }
        private string address;

        public string Address
        {
            get { return address; }
            set { address = value; }
        }
        private string contactNo;

        public string ContactNo
        {
            get { return contactNo; }
            set { contactNo = value; }
        }

        public bool InsertClient()
        {
            try
            {
                this.ObjClsConn.OpenConnection();
                this.ObjClsConn.BeginTransaction();
                this.strQuery = "INSERT INTO tblClientMaster (ClientName, Address, ContactNo) VALUES(?, ?, ?)";
                // The three values fill the ? marks in column order; ClientId is not supplied.
                if (!this.ObjClsConn.ExcecuteCmd(strQuery, clientName, address, contactNo))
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
                // An exception returns false, just as a failed statement does.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public bool UpdateClient()
        {
            try
            {
                this.ObjClsConn.OpenConnection();
                this.ObjClsConn.BeginTransaction();
                this.strQuery = "UPDATE tblClientMaster SET ClientName = ?, Address = ?, ContactNo = ? WHERE ClientId = ?";
                // clientId is last because it fills the WHERE mark after the three SET values.
                if (!this.ObjClsConn.ExcecuteCmd(strQuery, clientName, address, contactNo, clientId))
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

        public bool DeleteClient()
        {
            try
            {
                this.ObjClsConn.OpenConnection();
                this.ObjClsConn.BeginTransaction();
                this.strQuery = "DELETE FROM tblClientMaster WHERE ClientId = ?";
                // Only clientId is read, so the other fields can hold anything when deleting.
                if (!this.ObjClsConn.ExcecuteCmd(strQuery, clientId))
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

        public bool CheckAvailabilityForUpdate(string clientName)
        {
            try
            {
                // Example: with name N stored under ClientId 3, checking N returns true when
                // ClientId is 8 and false when it is 3. This lets a client keep its own name on
                // edit.
                this.strQuery = "SELECT ClientName FROM tblClientMaster WHERE ClientName = ? AND ClientId <> ?";
                DataSet dstTemp = this.ObjClsConn.Execute(strQuery, clientName, clientId);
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

        public bool CheckAvailability(string clientName)
        {
            try
            {
                // There is no id filter, so any client with this name counts, including the one
                // being edited. CheckAvailabilityForUpdate is the check that leaves that row out.
                this.strQuery = "SELECT ClientName FROM tblClientMaster WHERE ClientName = ?";
                DataSet dstTemp = this.ObjClsConn.Execute(strQuery, clientName);
                if (dstTemp.Tables[0].Rows.Count > 0)
                { return true; }
                else
                { return false; }
            }
            catch (Exception ex)
            {
                // An error returns false, which reads the same as a free name.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}

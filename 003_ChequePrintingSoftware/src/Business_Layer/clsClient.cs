using Modules;
using System;
using System.Data;
using System.Windows.Forms;
namespace Business_Layer
{
    class clsClient
    {
        Connection_Layer.clsConnectionOLEDB ObjClsConn = new Connection_Layer.clsConnectionOLEDB();

        private string strQuery = string.Empty;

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
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public bool CheckAvailability(string p)
        {
            try
            {
                this.strQuery = "SELECT ClientName FROM tblClientMaster WHERE ClientName = ?";
                DataSet dstTemp = this.ObjClsConn.Execute(strQuery, p);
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

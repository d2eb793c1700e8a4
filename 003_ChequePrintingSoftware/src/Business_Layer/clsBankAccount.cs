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
                cmb.DataSource = null;
                cmb.DataSource = dstTemp.Tables[0];
                cmb.DisplayMember = "CompanyName";
                cmb.ValueMember = "CompanyId";
                cmb.SelectedIndex = -1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error On Fill Combo", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

using System.Windows.Forms;

namespace ChequePrintingSoftware
{
    // Placeholder until this screen's issue lands.
    public partial class frmReports : Form
    {
        public frmReports() { }
        public System.Data.DataSet dstReport = new System.Data.DataSet();
        public string companyName = string.Empty;
        public string dateFromTo = string.Empty;
    }
}

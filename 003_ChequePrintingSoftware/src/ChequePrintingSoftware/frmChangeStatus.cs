using System.Windows.Forms;

namespace ChequePrintingSoftware
{
    // Placeholder until this screen's issue lands.
    public partial class frmChangeStatus : Form
    {
        public frmChangeStatus(string status, string chequePrintedId, string amount, string bankId, string accountId) { }
    }
}

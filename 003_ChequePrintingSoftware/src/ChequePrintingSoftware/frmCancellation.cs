using System.Windows.Forms;

namespace ChequePrintingSoftware
{
    // Placeholder until this screen's issue lands.
    public partial class frmCancellation : Form
    {
        public frmCancellation() { }
    }
}

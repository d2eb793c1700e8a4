using System.Windows.Forms;

namespace ChequePrintingSoftware
{
    // Placeholder until this screen's issue lands.
    public partial class frmDbConfig : Form
    {
        public frmDbConfig() { }
        public frmDbConfig(bool fromProgram) { }
    }
}

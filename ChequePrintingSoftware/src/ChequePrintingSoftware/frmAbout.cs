using System;
using System.Reflection;
using System.Windows.Forms;
using Modules;

namespace ChequePrintingSoftware
{
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
        }

        private void frmAbout_Load(object sender, EventArgs e)
        {
            this.Text = "About " + GlobalVar.mstrSoftwareName;
            lblSoftwareName.Text = GlobalVar.mstrSoftwareName;
            lblVersion.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version;
            lblCompany.Text = GlobalVar.mstrCompName;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

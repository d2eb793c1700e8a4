using System;
using System.IO;
using System.Windows.Forms;
using Modules;

namespace ChequePrintingSoftware
{
    public partial class frmBackupAndRestore : Form
    {
        public frmBackupAndRestore()
        {
            InitializeComponent();
        }

        // The file clsConnectionOLEDB opens.
        internal static string DatabaseFile
        {
            get { return "\\\\" + GlobalVar.dataSource + "\\CP\\cheque.accdb"; }
        }

        /// <summary>
        /// Copies source over target. A failure, such as a missing source file, is shown and
        /// false returned.
        /// </summary>
        internal bool CopyDatabase(string source, string target)
        {
            try
            {
                File.Copy(source, target, true);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void btnBackup_Click(object sender, EventArgs e)
        {
            saveFileDialog1.FileName = "cheque " + DateTime.Today.ToString("dd-MM-yyyy") + ".accdb";
            if (saveFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            if (CopyDatabase(DatabaseFile, saveFileDialog1.FileName))
                MessageBox.Show("Backup Taken Successfully", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void btnRestore_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
                return;
            if (DialogResult.Yes != MessageBox.Show("Are you Sure ?\n\nThe Current Database will be replaced.", GlobalVar.msgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                return;
            if (CopyDatabase(openFileDialog1.FileName, DatabaseFile))
                MessageBox.Show("Database Restored Successfully", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }
    }
}

/*
 * Chooses the printer used for cheques from the printers installed on the machine. The choice is
 * saved to the configuration under "PrinterName" and copied into GlobalVar.printerName, so the
 * value in memory matches the stored one.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using CryptoGraphy;
using Modules;

namespace ChequePrintingSoftware
{
    public partial class frmPrinter : Form
    {
        public frmPrinter()
        {
            InitializeComponent();
        }

        private void frmPrinter_Load(object sender, EventArgs e)
        {
            try
            {
                // Every installed printer is listed by name.
                foreach (string printer in PrinterSettings.InstalledPrinters)
                    cmbPrinter.Items.Add(printer);
                // The saved printer is shown; with none saved, the default printer.
                cmbPrinter.Text = GlobalVar.printerName != "" ? GlobalVar.printerName : new PrinterSettings().PrinterName;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Save requires an item from the list; with none selected it only returns focus to the
            // combo.
            if (cmbPrinter.SelectedIndex == -1)
            {
                cmbPrinter.Focus();
                return;
            }
            // The setting is stored with the company and software names from GlobalVar.
            ConfigurationInfo.SetKeyValue("PrinterName", cmbPrinter.Text, GlobalVar.mstrCompName, GlobalVar.mstrSoftwareName);
            GlobalVar.printerName = cmbPrinter.Text;
            MessageBox.Show("Printer Saved Successfully", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }
    }
}

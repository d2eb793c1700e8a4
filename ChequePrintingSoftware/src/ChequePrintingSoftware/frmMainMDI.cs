/*
 * Main window: an MDI container that opens one child form at a time from its menus and left
 * toolbar and, when no child is open, shows a bank, account and cheque-book filter above a grid of
 * cheques for the chosen book. On load it fills the bank list and starts a background
 * licence-status check over the network. Choosing a bank fills the accounts, and choosing an
 * account fills the book names; two flags keep those handlers idle until the combo above them has
 * been filled. Each menu handler first releases the child held in childForm, then creates, records
 * and shows the new one. Double-click or Enter on a grid row opens a status dialog and then
 * reloads the grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Modules;
using Business_Layer;
using System.Net;
using System.Net.NetworkInformation;
using ChequePrintingSoftware.Properties;

namespace ChequePrintingSoftware
{
    public partial class frmMainMDI : Form
    {
        /// <summary>
        /// Only builds the controls; data is loaded in frmMainMDI_Load rather than here.
        /// </summary>
        public frmMainMDI()
        {
            InitializeComponent();           
        }

        /// <summary>
        /// Fills the bank and book-name combos and supplies the grid data for the selected book.
        /// </summary>
        private clsCheque objClsCheque = new clsCheque();
        /// <summary>
        /// Used here only to fill the account combo for a chosen bank.
        /// </summary>
        private clsLayout objClsLayout = new clsLayout();
        /// <summary>
        /// Stays false until fillComboBank has finished in Load, so any SelectedIndexChanged raised
        /// while the bank list is filled does not try to load accounts.
        /// </summary>
        private Boolean flagBank = false;
        /// <summary>
        /// Cleared while the account combo is refilled, so cmbAccount_SelectedIndexChanged ignores
        /// changes raised during the refill.
        /// </summary>
        private Boolean flagAccount = false;
        /// <summary>
        /// The child form currently tracked by the menu handlers; it starts as an empty Form that
        /// is never shown, so the first CloseChildForm call has an object to dispose.
        /// </summary>
        public Form childForm = new Form();
        /// <summary>
        /// Reused by every search; getGridDataForMDI fills it by ref and btnSearch_Click reads only
        /// Tables[0].
        /// </summary>
        private DataSet dstGeneral = new DataSet();

        /// <summary>
        /// Order matters: the bank combo is filled before flagBank is set, so the bank-to-account
        /// cascade starts only once banks exist.
        /// </summary>
        private void frmMainMDI_Load(object sender, EventArgs e)
        {
            try
            {
                // The check runs on a worker thread so the network request does not hold up the
                // window; no RunWorkerCompleted handler is attached to this worker.
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += new DoWorkEventHandler(do_checkInternetConn);
                worker.RunWorkerAsync();  

                // The Registration menu item is hidden when the software type equals the
                // full-version keyword.
                if (GlobalVar.softwareType == GlobalVar.fullKeyWord)
                    mnuRegister.Visible = false;

                this.Text = GlobalVar.mstrSoftwareName;
                // The icon is read from the icons folder under the startup path; if this throws,
                // the catch below reports it and the bank fill and flagBank are skipped, so bank
                // changes never load accounts.
                Icon = new Icon(Application.StartupPath + "\\icons\\icon.ico");

                objClsCheque.fillComboBank(ref cmbBank);
                flagBank = true;
            }
            catch (Exception ex)
            {
                // Any failure during load is reported but does not close the window.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Runs on the BackgroundWorker thread. With no network it returns at once; otherwise it
        /// asks the status service about this machine's MAC address and edition, and only a reply
        /// of "expired" has any effect. An exception from the download is captured by
        /// BackgroundWorker and, with no completed handler, is not shown.
        /// </summary>
        private void do_checkInternetConn(object sender, DoWorkEventArgs e)

        {
            bool isAvailable = (NetworkInterface.GetIsNetworkAvailable());
            if (!isAvailable) return;

            WebClient client = new WebClient();
            string url = "http://www.status.example/checkSoftwareStatus.php?mac="+GlobalVar.macAddress+"&productName="+GlobalVar.softwareEdition;
            string result = client.DownloadString(url);
            // The reply is trimmed, then compared case-sensitively, so "Expired" would not match.
            if (result.Trim() == "expired")
            {
                clsUser objClsUser = new clsUser();
                // Users are inactivated and the trial state is written to config before the
                // message and exit, so the expiry holds even if the user never dismisses the
                // message.
                objClsUser.InactivateAllUsers();
                GlobalVar.setWindowsConfig("trial", "expired");
                MessageBox.Show("This Software is Expired.\n\nPlease Contact Software Provider.", GlobalVar.mstrCompName, MessageBoxButtons.OK, MessageBoxIcon.Information);
                Application.Exit();
            }

            
        }

        private void checkInternetConn_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            
        }

        /// <summary>
        /// Raised when a child is activated and when the last child closes. With a child active,
        /// the grid and filter are sent behind the MDI client area so the child shows in front;
        /// with none, the grid is reloaded and brought forward again.
        /// </summary>
        private void frmMainMDI_MdiChildActivate(object sender, EventArgs e)
        {
            try
            {
                if (this.ActiveMdiChild != null)
                {
                    dgCheques.SendToBack();
                    gpFilterCheques.SendToBack();
                }
                else
                {
                    // Cleared first so stale rows disappear even when btnSearch_Click returns
                    // without loading because a combo has no selection.
                    dgCheques.Rows.Clear();
                    // btnSearch_Click reloads only when bank, account and book all have a selected
                    // value.
                    btnSearch_Click(sender, new EventArgs());
                    dgCheques.BringToFront();
                    gpFilterCheques.BringToFront();
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Closing this window by any other route, such as the title bar, ends the whole
        /// application, children included.
        /// </summary>
        private void frmMainMDI_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Application.Exit closes this form again; Mono does not guard that re-entry.
                if (e.CloseReason != CloseReason.ApplicationExitCall)
                    Application.Exit();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Disposes the form held in childForm so that opening another item from the menus replaces
        /// the previous child. Any exception is swallowed so the next form still opens.
        /// </summary>
        public void CloseChildForm()
        {
            try
            {
                childForm.Dispose();
                childForm.Close();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Pattern shared by the menu handlers below: release the old child, create the new form,
        /// set its icon, record it in childForm, parent it and show it. MdiParent comes from
        /// Form.ActiveForm, which is this window while its menu or toolbar is being clicked.
        /// Errors, such as a missing icon file, are swallowed, so nothing opens and no message
        /// appears.
        /// </summary>
        private void mnuCompany_Click(object sender, EventArgs e)
        {
            try
            {
                CloseChildForm();
                frmCompany Form = new frmCompany();
                Form.Icon = new Icon(Application.StartupPath + "\\icons\\icon.ico");
                childForm = Form;
                Form.MdiParent = ActiveForm;
                Form.Show();
            }
            catch
            {
            }
        }        
       
        /// <summary>
        /// Shared by the User menu item and the Add User toolbar button.
        /// </summary>
        private void mnuUser_Click(object sender, EventArgs e)
        {
            try
            {
                CloseChildForm();
                frmUser Form = new frmUser();
                Form.Icon = new Icon(Application.StartupPath + "\\icons\\icon.ico");
                childForm = Form;
                Form.MdiParent = ActiveForm;
                Form.Show();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shared by the Client menu item and the Add Client toolbar button.
        /// </summary>
        private void mnuClient_Click(object sender, EventArgs e)
        {
            try
            {
                CloseChildForm();
                frmClient Form = new frmClient();
                Form.Icon = new Icon(Application.StartupPath + "\\icons\\icon.ico");
                childForm = Form;
                Form.MdiParent = ActiveForm;
                Form.Show();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shared by the Add Bank menu item and the Add Bank toolbar button.
        /// </summary>
        private void mnuBank_Click(object sender, EventArgs e)
        {
            try
            {
                CloseChildForm();
                frmBank Form = new frmBank();
                Form.Icon = new Icon(Application.StartupPath + "\\icons\\icon.ico");
                childForm = Form;
                Form.MdiParent = ActiveForm;
                Form.Show();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shared by the Add Bank Account menu item and its toolbar button.
        /// </summary>
        private void mnuBankAccount_Click(object sender, EventArgs e)
        {
            try
            {
                CloseChildForm();
                frmBankAccount Form = new frmBankAccount();
                Form.Icon = new Icon(Application.StartupPath + "\\icons\\icon.ico");
                childForm = Form;
                Form.MdiParent = ActiveForm;
                Form.Show();
            }
            catch
            {
            }
        }

        private void mnuCheque_Click(object sender, EventArgs e)
        {
                      
        }

        /// <summary>
        /// Wired to the Add Cheque Book and Cheque Layout menu items and the Add Cheque Book
        /// toolbar button, so all three open frmChequeBook.
        /// </summary>
        private void mnuCheckLayout_Click(object sender, EventArgs e)
        {
            try
            {
                CloseChildForm();
                frmChequeBook Form = new frmChequeBook();
                Form.Icon = new Icon(Application.StartupPath + "\\icons\\icon.ico");
                childForm = Form;
                Form.MdiParent = ActiveForm;
                Form.Show();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the single-cheque form from Print &gt; Cheque.
        /// </summary>
        private void mnuPrintCheque_Click(object sender, EventArgs e)
        {
            try
            {
                CloseChildForm();
                frmCreateCheque Form = new frmCreateCheque();
                Form.Icon = new Icon(Application.StartupPath + "\\icons\\icon.ico");
                childForm = Form;
                Form.MdiParent = ActiveForm;
                Form.Show();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the bulk cheque form from Print &gt; Bulk Cheque.
        /// </summary>
        private void mnuBulkPrint_Click(object sender, EventArgs e)
        {
            try
            {
                CloseChildForm();
                frmBulkCreateCheque Form = new frmBulkCreateCheque();
                Form.Icon = new Icon(Application.StartupPath + "\\icons\\icon.ico");
                childForm = Form;
                Form.MdiParent = ActiveForm;
                Form.Show();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the client upload form from Manage &gt; Import Clients.
        /// </summary>
        private void mnuImportClients_Click(object sender, EventArgs e)
        {
            try
            {
                CloseChildForm();
                frmUploadClient Form = new frmUploadClient();
                Form.Icon = new Icon(Application.StartupPath + "\\icons\\icon.ico");
                childForm = Form;
                Form.MdiParent = ActiveForm;
                Form.Show();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the printer setup form from Setups &gt; Printer Setup.
        /// </summary>
        private void mnuPrinterSetup_Click(object sender, EventArgs e)
        {
            try
            {
                CloseChildForm();
                frmPrinter Form = new frmPrinter();
                Form.Icon = new Icon(Application.StartupPath + "\\icons\\icon.ico");
                childForm = Form;
                Form.MdiParent = ActiveForm;
                Form.Show();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the currency setup form from Setups &gt; Currency Setup.
        /// </summary>
        private void mnuCurrencySetup_Click(object sender, EventArgs e)
        {
            try
            {
                CloseChildForm();
                frmCurrency Form = new frmCurrency();
                Form.Icon = new Icon(Application.StartupPath + "\\icons\\icon.ico");
                childForm = Form;
                Form.MdiParent = ActiveForm;
                Form.Show();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens frmStopPrintLetter from Print &gt; Stop Payment Ltr.
        /// </summary>
        private void mnuStopPaymentLetter_Click(object sender, EventArgs e)
        {
            try
            {
                CloseChildForm();
                frmStopPrintLetter Form = new frmStopPrintLetter();
                Form.Icon = new Icon(Application.StartupPath + "\\icons\\icon.ico");
                childForm = Form;
                Form.MdiParent = ActiveForm;
                Form.Show();
            }
            catch
            {
            }
        }

        private void mnuCancellationLetter_Click(object sender, EventArgs e)
        {
            try
            {
                CloseChildForm();
                frmCancellation Form = new frmCancellation();
                Form.Icon = new Icon(Application.StartupPath + "\\icons\\icon.ico");
                childForm = Form;
                Form.MdiParent = ActiveForm;
                Form.Show();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the cheque book request letter form from the Print menu.
        /// </summary>
        private void mnuChequeBookRequest_Click(object sender, EventArgs e)
        {
            try
            {
                CloseChildForm();
                frmChequeBookRequest Form = new frmChequeBookRequest();
                Form.Icon = new Icon(Application.StartupPath + "\\icons\\icon.ico");
                childForm = Form;
                Form.MdiParent = ActiveForm;
                Form.Show();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the database configuration form from Setups &gt; Set Database.
        /// </summary>
        private void mnuDbConnection_Click(object sender, EventArgs e)
        {
            try
            {
                CloseChildForm();
                frmDbConfig Form = new frmDbConfig();
                Form.Icon = new Icon(Application.StartupPath + "\\icons\\icon.ico");
                childForm = Form;
                Form.MdiParent = ActiveForm;
                Form.Show();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reached only when the Registration item is visible, which Load hides for the full
        /// version.
        /// </summary>
        private void mnuRegister_Click(object sender, EventArgs e)
        {
            try
            {
                CloseChildForm();
                frmRegister Form = new frmRegister();
                Form.Icon = new Icon(Application.StartupPath + "\\icons\\icon.ico");
                childForm = Form;
                Form.MdiParent = ActiveForm;
                Form.Show();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the account management form from Bank &gt; Manage Account.
        /// </summary>
        private void mnuManageAccount_Click(object sender, EventArgs e)
        {
            try
            {
                CloseChildForm();
                frmManageAccount Form = new frmManageAccount();
                Form.Icon = new Icon(Application.StartupPath + "\\icons\\icon.ico");
                childForm = Form;
                Form.MdiParent = ActiveForm;
                Form.Show();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens frmBackupAndRestore from Manage &gt; Backup Database.
        /// </summary>
        private void mnuBackUp_Click(object sender, EventArgs e)
        {
            try
            {
                CloseChildForm();
                frmBackupAndRestore Form = new frmBackupAndRestore();
                Form.Icon = new Icon(Application.StartupPath + "\\icons\\icon.ico");
                childForm = Form;
                Form.MdiParent = ActiveForm;
                Form.Show();

            }
            catch
            {
            }
        }

        private void mnuRestore_Click(object sender, EventArgs e)
        {
            try
            {
                CloseChildForm();
                frmBackupAndRestore Form = new frmBackupAndRestore();
                Form.Icon = new Icon(Application.StartupPath + "\\icons\\icon.ico");
                childForm = Form;
                Form.MdiParent = ActiveForm;
                Form.Show();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the voucher form from Print &gt; Vouchers.
        /// </summary>
        private void mnuVoucher_Click(object sender, EventArgs e)
        {
            try
            {
                CloseChildForm();
                frmVoucher Form = new frmVoucher();
                Form.Icon = new Icon(Application.StartupPath + "\\icons\\icon.ico");
                childForm = Form;
                Form.MdiParent = ActiveForm;
                Form.Show();
            }
            catch
            {
            }
        }

        /// <summary>
        /// The report type is stored in GlobalVar.ReportName before Show; this handler and
        /// mnuReportAccount_Click open the same frmReportSelection and differ only in that value.
        /// </summary>
        private void mnuReportCheque_Click(object sender, EventArgs e)
        {
            try
            {
                CloseChildForm();
                frmReportSelection Form = new frmReportSelection();
                Form.Icon = new Icon(Application.StartupPath + "\\icons\\icon.ico");
                childForm = Form;
                Form.MdiParent = ActiveForm;
                GlobalVar.ReportName = GlobalVar.enReportType.rptCheque;
                Form.Show();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same as mnuReportCheque_Click but selects the account balance report type.
        /// </summary>
        private void mnuReportAccount_Click(object sender, EventArgs e)
        {
            try
            {
                CloseChildForm();
                frmReportSelection Form = new frmReportSelection();
                Form.Icon = new Icon(Application.StartupPath + "\\icons\\icon.ico");
                childForm = Form;
                Form.MdiParent = ActiveForm;
                GlobalVar.ReportName = GlobalVar.enReportType.rptAccount;
                Form.Show();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shared by the About Us menu item and the About toolbar button.
        /// </summary>
        private void aboutUsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                CloseChildForm();
                frmAbout Form = new frmAbout();
                Form.Icon = new Icon(Application.StartupPath + "\\icons\\icon.ico");
                childForm = Form;
                Form.MdiParent = ActiveForm;
                GlobalVar.ReportName = GlobalVar.enReportType.rptAccount;
                Form.Show();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the support page with the system's default handler; any failure is ignored.
        /// </summary>
        private void webSupportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("http://support.example/");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shared by the Exit menu item and the Exit toolbar button; the FormClosing handler then
        /// sees ApplicationExitCall and does not call Exit again.
        /// </summary>
        private void mnuExit_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Reloads accounts for the selected bank's value; flagAccount is cleared during the reload
        /// so the account handler does not fill book names from a half-filled list.
        /// </summary>
        private void cmbBank_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flagBank)
            {
                flagAccount = false;
                objClsLayout.fillComboAccountMDI(ref cmbAccount, cmbBank.SelectedValue.ToString());
                flagAccount = true;
            }

          
        }

        /// <summary>
        /// Fills book names from both the bank and account values; choosing a book does not search
        /// by itself, the Search button or the closing of the last child does.
        /// </summary>
        private void cmbAccount_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (flagAccount)
            {
                objClsCheque.fillComboBookName(ref cmbBookName, cmbBank.SelectedValue.ToString(), cmbAccount.SelectedValue.ToString());
            }
        }

        /// <summary>
        /// Loads the cheques of the selected book only when bank, account and book all have a
        /// value; otherwise the grid is left as it is. Each record becomes one row with its status
        /// upper-cased and the row coloured by status. For example, IsPrinted "1" and ChequeStatus
        /// "issued" show as ISSUED and YES in the issued colour.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if ((cmbBank.SelectedValue != null) && (cmbAccount.SelectedValue != null) && (cmbBookName.SelectedValue != null))
                {
                    // Cleared only after the selection check, so a search with a missing selection
                    // keeps the current rows.
                    dgCheques.Rows.Clear();
                    objClsCheque.getGridDataForMDI(ref dstGeneral, cmbBookName.SelectedValue.ToString());
                    if (dstGeneral.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < dstGeneral.Tables[0].Rows.Count; i++)
                        {
                            // Only the text "1" counts as printed; any other value, empty
                            // included, shows NO.
                            string isPrinted = "NO";
                            if (dstGeneral.Tables[0].Rows[i]["IsPrinted"].ToString() == "1")
                                isPrinted = "YES";
                            string chkStatus = dstGeneral.Tables[0].Rows[i]["ChequeStatus"].ToString().ToUpper();
                            // Values go in the designer's column order: ChequePrintedId, ChequeNo,
                            // PrintedDate, Amount, ChequeStatus, IsPrinted.
                            dgCheques.Rows.Add(dstGeneral.Tables[0].Rows[i]["ChequePrintedId"].ToString(), dstGeneral.Tables[0].Rows[i]["ChequeNo"].ToString(), dstGeneral.Tables[0].Rows[i]["PrintedDate"].ToString(), dstGeneral.Tables[0].Rows[i]["Amount"].ToString(), chkStatus, isPrinted);
                            // Rows[i] matches data row i because the grid was cleared above and
                            // does not allow user-added rows. A status outside the six checked
                            // here keeps the default colour.
                            if (chkStatus == "UNUSED")
                                dgCheques.Rows[i].DefaultCellStyle.BackColor = GlobalVar.unused;
                            if (chkStatus == "ISSUED")
                                dgCheques.Rows[i].DefaultCellStyle.BackColor = GlobalVar.issued;
                            if (chkStatus == "CLEAR")
                                dgCheques.Rows[i].DefaultCellStyle.BackColor = GlobalVar.clear;
                            if (chkStatus == "RETURN")
                                dgCheques.Rows[i].DefaultCellStyle.BackColor = GlobalVar.returns;
                            if (chkStatus == "STOP")
                                dgCheques.Rows[i].DefaultCellStyle.BackColor = GlobalVar.stop;
                            if (chkStatus == "CANCEL")
                                dgCheques.Rows[i].DefaultCellStyle.BackColor = GlobalVar.cancel;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Database or data errors are reported and leave the grid as far as it got.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the status dialog for the selected row, whichever cell was double-clicked. It is
        /// modal, so the grid is reloaded only after the dialog closes, showing any new status.
        /// </summary>
        private void dgCheques_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            try
            {
                if (dgCheques.Rows.Count > 0)
                {
                   
                    // The grid stores the status upper-cased, so this matches an UNUSED cheque
                    // whatever case the data used.
                    if (dgCheques.SelectedRows[0].Cells["ChequeStatus"].Value.ToString() == "UNUSED")
                    {
                        MessageBox.Show("Can not Change Status of UNUSED cheque.", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Passes status, cheque id, amount and the selected bank and account values.
                    frmChangeStatus f = new frmChangeStatus(dgCheques.SelectedRows[0].Cells["ChequeStatus"].Value.ToString().ToUpper(), dgCheques.SelectedRows[0].Cells["ChequePrintedId"].Value.ToString(), dgCheques.SelectedRows[0].Cells["Amount"].Value.ToString(), cmbBank.SelectedValue.ToString(), cmbAccount.SelectedValue.ToString());
                    f.Icon = new Icon(Application.StartupPath + "\\icons\\icon.ico");
                    f.ShowDialog();
                    // Reloads so the row shows the status saved by the dialog.
                    btnSearch_Click(sender, new EventArgs());
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Enter does the same as a double-click; unlike that path, it does not set the dialog's
        /// icon and titles the refusal message with GlobalVar.mstrCompName.
        /// </summary>
        private void dgCheques_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (dgCheques.Rows.Count > 0)
                    {
                        // Marked handled before the UNUSED check, so Enter counts as consumed even
                        // when the dialog is refused.
                        e.Handled = true;                        
                        if (dgCheques.SelectedRows[0].Cells["ChequeStatus"].Value.ToString() == "UNUSED")
                        {
                            MessageBox.Show("Can not Change Status of UNUSED cheque.", GlobalVar.mstrCompName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        frmChangeStatus f = new frmChangeStatus(dgCheques.SelectedRows[0].Cells["ChequeStatus"].Value.ToString().ToUpper(), dgCheques.SelectedRows[0].Cells["ChequePrintedId"].Value.ToString(), dgCheques.SelectedRows[0].Cells["Amount"].Value.ToString(), cmbBank.SelectedValue.ToString(), cmbAccount.SelectedValue.ToString());
                        f.ShowDialog();
                        // Reloads after the modal dialog closes so the new status is shown.
                        btnSearch_Click(sender, new EventArgs());
                    }
                }
            }
            catch
            {
            }
        }

        

    }
}

/*
 * Starts the Windows Forms application and picks exactly one first form from shared GlobalVar
 * state: reactivation for an expired copy, an error and exit for an unrecognised software type,
 * database configuration when the data source is the DBCONFIG marker or checkDbConfig fails, and
 * login otherwise. getWindowsConfig runs before any of those GlobalVar values are compared.
 */
using System;
using System.Windows.Forms;
using Modules;
using CryptoGraphy;

namespace ChequePrintingSoftware
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                GlobalVar.getWindowsConfig();
                // Stored before any branch, so it is also set on the reactivation path.
                GlobalVar.macAddress = ConfigurationInfo.getMacAddress();
                // An expired copy (frmMainMDI writes "expired" when the status server says so)
                // routes to reactivation here, so that form opens instead of login.
                if (GlobalVar.softwareExpiryStatus == "expired") {
                    // The connection string is set before the reactivation form opens, as it is
                    // before the normal forms.
                    GlobalVar.setConnectionString();
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new frmReactivateSoftware());
                    Application.Exit();
                    return;
                }
                // Only the trial and full keywords are accepted; any other value ends the program
                // without opening a form.
                if (GlobalVar.softwareType != GlobalVar.trialKeyWord && GlobalVar.softwareType != GlobalVar.fullKeyWord)
                {
                    MessageBox.Show("Error. Application is Now Closing...\n\nPlease Contact Software Provider", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Application.Exit();
                }
                else
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    GlobalVar.setConnectionString();
                    // Trimmed and upper-cased, so " dbconfig " also opens configuration; a null
                    // data source throws and is reported by the catch below.
                    if (GlobalVar.dataSource.ToUpper().Trim() == "DBCONFIG")
                    {
                        Application.Run(new frmDbConfig(true));
                    }
                    else
                    {
                        if (!GlobalVar.checkDbConfig())
                        {
                            Application.Run(new frmDbConfig(true));
                        }
                        else
                            Application.Run(new frmLogin());
                    }
                    
                }   
            }
            catch (Exception ex)
            {
                // Shows the full exception text, stack trace included, then exits.
                MessageBox.Show(ex.ToString(), GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }
    }
}

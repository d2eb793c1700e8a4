/*
 * Applies an icon, background and font to a form, finds menu items by name, registers a SQL Server
 * system DSN and sends plain-text mail over SMTP. The public fields are shared state. The host
 * name, user and password must be set before sending mail, since they are read at send time, and
 * mstrCompName titles the form-setup error box. Every method except the DSN one catches its
 * exceptions, shows them to the user and returns a fallback instead of throwing.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Net.Mail;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Drawing;
using Microsoft.Win32;

namespace CommonClassLibrary.CommonClassLibrary
{
    public class clsMain
    {
        /// <summary>
        /// The attribute list goes as its ANSI bytes, so the null-separated pairs arrive whole
        /// (Mono cuts a marshalled string, VBByRefStr too, at its first null).
        /// </summary>
        [DllImport("ODBCCP32.DLL", SetLastError = true, CharSet = CharSet.Ansi, ExactSpelling = true)]
        private static extern int SQLConfigDataSource(int hwndParent, int fRequest, string lpszDriver, byte[] lpszAttributes);

        private const int ODBC_ADD_DSN = 1;
        private const int ODBC_CONFIG_DSN = 2;
        private const int ODBC_REMOVE_DSN = 3;
        /// <summary>
        /// Request code Build_SystemDSN passes; it adds a DSN for all users of the machine rather
        /// than for the current user only.
        /// </summary>
        private const int ODBC_ADD_SYS_DSN = 4;
        private const int ODBC_CONFIG_SYS_DSN = 5;
        private const int ODBC_REMOVE_SYS_DSN = 6;
        private const int ODBC_REMOVE_DEFAULT_DSN = 7;
        #region "Public Variable Declaration"

        /// <summary>
        /// Read by SendEmailMessage as the SMTP host, login name and password each time it sends,
        /// so they must be set first.
        /// </summary>
        public string mstrHostName;
        public string mstrHostUser;
        public string mstrHostPassword;
        public string mstrFromEMailID;

        public short mintMoneyRoundingDigits;
        public short mintQtyRoundingDigits;
        public short mintPercentageMin;
        public short mintPercentageMax;

        /// <summary>
        /// Used as the title of the box SetForm shows when it fails.
        /// </summary>
        public string mstrCompName;

        /// <summary>
        /// An error caught in SetForm is shown through it; a caller may set its own.
        /// </summary>
        public clsAsyMessagebox objAsmMsg = new clsAsyMessagebox();

        #endregion

        #region "Form"

        /// <summary>
        /// Each of the three settings is applied only when its string is non-empty, in the order
        /// icon, background, font. The first step that throws skips the rest; for example a missing
        /// icon file leaves the background and font unchanged. The error is shown through objAsmMsg
        /// and not rethrown, so the caller cannot tell that it failed.
        /// </summary>
        public void SetForm(Form objForm, string strLogo, string strBackground, bool blnBackground, string strFont)
        {
            try
            {
                if (Operators.CompareString(strLogo, "", false) != 0)
                {
                    // Files are looked up in an Images folder under the startup path: strLogo
                    // "app.ico" gives StartupPath + "\Images\app.ico".
                    objForm.Icon = new Icon(System.Windows.Forms.Application.StartupPath + @"\Images\" + strLogo);
                }

                // The background is loaded only when both the flag is set and a file name is
                // given. It is read through a stream: Mono's Image.FromFile hands the backslash path
                // to GDI+ unmapped.
                if (blnBackground && Operators.CompareString(strBackground, "", false) != 0)
                {
                    objForm.BackgroundImage = Image.FromStream(System.IO.File.OpenRead(System.Windows.Forms.Application.StartupPath + @"\Images\" + strBackground));
                    // Center keeps the image at its own size in the middle of the form instead of
                    // tiling or stretching it.
                    objForm.BackgroundImageLayout = ImageLayout.Center;
                }

                // The size is fixed at 8.25 points; only the family name comes from the caller.
                if (Operators.CompareString(strFont, "", false) != 0)
                { objForm.Font = new Font(strFont, 8.25f); }
            }
            catch (Exception ex)
            {
                // SetProjectError loads ex into the Visual Basic Err object so Err().Number has a
                // value for the message; ClearProjectError resets it afterwards.
                ProjectData.SetProjectError(ex);
                objAsmMsg.DisplayMessage("Error No : " + Information.Err().Number + "\r\nError Desc : " + ex.Message , clsAsyMessagebox.MsgBoxType.Information, mstrCompName, false);
                ProjectData.ClearProjectError();
            }
        }

        #endregion

        #region "MenuStrip"

        /// <summary>
        /// Searches the strip's menu items and, recursively, their drop-downs for an item whose
        /// Name equals strname, compared case-sensitively; non-menu items such as separators are
        /// skipped. Enabled chooses the order: true checks each item before its children, false
        /// checks the children first and also lets GetMenuStripSubItem disable sub-items it passes.
        /// Returns null when nothing matches or after an exception was shown.
        /// </summary>
        public ToolStripMenuItem GetMenuStripItem(MenuStrip objmenu, string strname, bool Enabled)
        {
            try
            {
                foreach (object itm1 in objmenu.Items)
                {
                    if (itm1 is ToolStripMenuItem)
                    {
                        if (Enabled)
                        {
                            if (Operators.CompareString(((ToolStripMenuItem)itm1).Name, strname, false) == 0)
                            {
                                return (ToolStripMenuItem)itm1;
                            }
                            else
                            {
                                var result = GetMenuStripSubItem((ToolStripMenuItem)itm1, strname, Enabled);
                                if (result != null)
                                {
                                    return result;
                                }
                            }
                        }
                        else
                        {
                            var result = GetMenuStripSubItem((ToolStripMenuItem)itm1, strname, Enabled);
                            if (result != null) return result;
                            // Because children are searched first here, a nested item wins over a
                            // top-level item of the same name; top-level items themselves are
                            // never disabled.
                            if (Operators.CompareString(((ToolStripMenuItem)itm1).Name, strname, false) == 0) return (ToolStripMenuItem)itm1;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, Information.Err().Number);
                ProjectData.ClearProjectError();
            }
            return null;
        }

        /// <summary>
        /// Same depth-first search over one item's drop-down, calling itself for each nested menu
        /// item; the first match returned ends every level of the recursion.
        /// </summary>
        public ToolStripMenuItem GetMenuStripSubItem(ToolStripMenuItem imenu, string strname, bool Enabled)
        {
            try
            {
                foreach (object itm2 in imenu.DropDownItems)
                {
                    if (imenu is ToolStripMenuItem && itm2 is ToolStripMenuItem)
                    {
                        if (Enabled)
                        {
                            if (Operators.CompareString(((ToolStripMenuItem)itm2).Name, strname, false) == 0)
                            {
                                return (ToolStripMenuItem)itm2;
                            }
                            else
                            {
                                var result = GetMenuStripSubItem((ToolStripMenuItem)itm2, strname, Enabled);
                                if (result != null)
                                {
                                    return result;
                                }
                            }
                        }
                        else
                        {
                            var result = GetMenuStripSubItem((ToolStripMenuItem)itm2, strname, Enabled);
                            if (result != null) return result;
                            if (Operators.CompareString(((ToolStripMenuItem)itm2).Name, strname, false) == 0) return (ToolStripMenuItem)itm2;
                            ((ToolStripMenuItem)itm2).Enabled = Enabled;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, Information.Err().Number);
                ProjectData.ClearProjectError();
            }

            return null;
        }

        #endregion

        #region "ODBC_SQL"

        /// <summary>
        /// Builds the ODBC attribute list as key=value pairs, each ended by a null char, and passes
        /// it with the driver name to SQLConfigDataSource with no parent window. The result is
        /// returned unchanged, nonzero meaning success. Any exception from the call reaches the
        /// caller, unlike the other methods here.
        /// </summary>
        public int Build_SystemDSN(string DSN_NAME, string Server_Name, string DB_Name)
        {

            string cZDriver;

            cZDriver = "SQL Server" + Constants.vbNullChar;

            var attbString = "DSN=" + DSN_NAME + Constants.vbNullChar;
            // Example: DSN_NAME "Sales", server "DB1" and database "Acct" give DSN=Sales,
            // Description=myDSN, Server=DB1, Database=Acct and Trusted_Connection=no, each
            // followed by a null char.
            attbString = attbString + "Description=myDSN" + Constants.vbNullChar;
            attbString = attbString + "Server=" + Server_Name + Constants.vbNullChar;
            attbString = attbString + "Database=" + DB_Name + Constants.vbNullChar;
            // Trusted_Connection=no makes the DSN use a SQL Server login rather than Windows
            // authentication.
            attbString = attbString + "Trusted_Connection=no" + Constants.vbNullChar;

            return SQLConfigDataSource(0, ODBC_ADD_SYS_DSN, cZDriver, System.Text.Encoding.Default.GetBytes(attbString));
        }

        #endregion

        #region "Email Operation"

        /// <summary>
        /// Returns true only when Send completed. Any exception, including a bad address, an
        /// unreadable attachment or a null fileList, is shown in a message box and gives false.
        /// When strTo is empty, strCC becomes the single To recipient; CC is filled only when both
        /// are given. The message goes as high-priority plain text.
        /// </summary>
        public bool SendEmailMessage(string strFrom, string strTo, string strCC, string strSubject, string strMessage, string[] fileList)
        {
            bool functionReturnValue = default;
            //Creates a new e-mail message
            MailMessage objMsg = null;
            SmtpClient objSend = null;
            try
            {
                functionReturnValue = false;
                //Loads the sender and recipient information
                if (Operators.CompareString(strTo, "", false) != 0)
                {
                    objMsg = new MailMessage(new MailAddress(strFrom.Trim()), new MailAddress(strTo));

                    // MailAddressCollection.Add parses the string, so several addresses may be
                    // given separated by commas.
                    if (Operators.CompareString(strCC, "", false) != 0) objMsg.CC.Add(strCC);
                }
                else
                {
                    // With both strTo and strCC empty, MailAddress rejects the empty string and
                    // the method returns false without sending.
                    objMsg = new MailMessage(new MailAddress(strFrom.Trim()), new MailAddress(strCC));
                }


                //Loads the subject of the message
                objMsg.Subject = strSubject.Trim();
                //Load the content of the message
                objMsg.Body = strMessage.Trim() + Constants.vbCrLf;

                //Sets the priority of the message, HIGH
                objMsg.Priority = System.Net.Mail.MailPriority.High;

                //Specifies if the e-mail format is HTML
                objMsg.IsBodyHtml = false;

                //Attaches the specified file if a path has been entered
                foreach (string file in fileList)
                {
                    if (Operators.CompareString(file, "", false) != 0)
                    {
                        // The file is opened here; a missing path throws and aborts the whole
                        // send.
                        objMsg.Attachments.Add(new System.Net.Mail.Attachment(file));
                    }
                }

                //Creates the SmtpClient object
                objSend = new SmtpClient();
                objSend.Host = mstrHostName;

                //Fill user name and password to be able to login correctly, and send the e-mail
                objSend.Credentials = new System.Net.NetworkCredential(mstrHostUser, mstrHostPassword);
                objSend.Send(objMsg);
                functionReturnValue = true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, Information.Err().Number);
                ProjectData.ClearProjectError();
            }
            finally
            {
                // The attachments are disposed themselves to close their files: Mono's
                // MailMessage.Dispose leaves them open.
                if (objMsg != null) { objMsg.Attachments.Dispose(); objMsg.Dispose(); }
                if (objSend != null) objSend.Dispose();
            }

            return functionReturnValue;
        }

        #endregion
    }
}

/*
 * Shows message boxes either on the calling thread or on a BackgroundWorker so the caller is not
 * blocked. On the non-modal path, DisplayMessage stores the text, style and title in instance
 * fields, then assigns a new worker through a property that rewires its events, and starts it. The
 * DoWork handler reads those fields and shows the box, and the completion handler disposes the
 * worker.
 */
using System;
using System.ComponentModel;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace CommonClassLibrary.CommonClassLibrary {
    // 2004/05/09 - move message box code into asynchronous class...
    public class clsAsyMessagebox {
        private BackgroundWorker _objbackwork;
        private string strErrDesc; // 2004/06/08 - to pass error description to the backgroundworker thread
        private MsgBoxStyle objMessageBoxStyle;
        /// <summary>
        /// Title from the last non-modal DisplayMessage call; it starts empty and DisplayError
        /// reuses it.
        /// </summary>
        private string strTitleLocal;

        public enum MsgBoxType {
            Information = 0
        }

        public clsAsyMessagebox() {
            strTitleLocal = string.Empty;
        }

        /// <summary>
        /// The setter detaches the handlers from the previous worker before attaching them to the
        /// new one, and is synchronized on the instance.
        /// </summary>
        private BackgroundWorker objbackwork {
            get { return _objbackwork; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                if (_objbackwork != null) {
                    _objbackwork.DoWork -= objbackwork_DoWork;
                    _objbackwork.RunWorkerCompleted -= objbackwork_RunWorkerCompleted;
                }

                _objbackwork = value;
                if (_objbackwork != null) {
                    _objbackwork.DoWork += objbackwork_DoWork;
                    _objbackwork.RunWorkerCompleted += objbackwork_RunWorkerCompleted;
                }
            }
        }

        /// <summary>
        /// Runs on the worker thread and reads the fields set before RunWorkerAsync; a failure
        /// shows a critical box with the error number that SetProjectError makes available.
        /// </summary>
        private void objbackwork_DoWork(object sender, DoWorkEventArgs e) {
            try {
                Interaction.MsgBox(strErrDesc, objMessageBoxStyle, strTitleLocal);
            } catch (Exception ex) {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox("Error Code: " + Strings.Trim(Conversions.ToString(Information.Err().Number)) + "\r\nError Desc: " + ex.Message, MsgBoxStyle.Critical);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Always non-modal and prefixed, so "disk full" shows as "Error Desc: disk full".
        /// </summary>
        public void DisplayError(string strErr) {
            DisplayMessage("Error Desc: " + strErr, MsgBoxType.Information, strTitleLocal, false);
        }

        public void DisplayMessage(string strMessage, MsgBoxType MessageBoxStyle, string strTitle, bool blnModal) {
            if (!blnModal) {
                try {
                    objbackwork = new BackgroundWorker();
                    strErrDesc = strMessage;
                    strTitleLocal = strTitle;
                    // Cast by number, so Information (0) becomes MsgBoxStyle value 0.
                    objMessageBoxStyle = (MsgBoxStyle)MessageBoxStyle;
                    objbackwork.RunWorkerAsync();
                } catch (Exception ex) {
                    ProjectData.SetProjectError(ex);
                    Interaction.MsgBox("Error Code: " + Strings.Trim(Conversions.ToString(Information.Err().Number)) + "\r\nError Desc: " + ex.Message, MsgBoxStyle.Critical, strTitle);
                    ProjectData.ClearProjectError();
                }
            } else {
                // Blocks the caller and leaves the stored fields unchanged.
                Interaction.MsgBox(strMessage, (MsgBoxStyle)MessageBoxStyle, strTitle);
            }
        }

        private void objbackwork_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {
            try {
                // Disposes whichever worker the field holds when this runs.
                objbackwork.Dispose();
            } catch (Exception ex) {
                ProjectData.SetProjectError(ex);
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, Information.Err().Number);
                ProjectData.ClearProjectError();
            }
        }
    }
}

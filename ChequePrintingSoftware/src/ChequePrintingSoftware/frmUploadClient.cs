/*
 * Imports clients from a user-chosen CSV file into the database. Browse fills the read-only path
 * box, and Upload validates the path. `ReadFile` then loads the whole file into `dstExcel` through
 * the Jet text driver, and `UploadToDatabase` walks those rows, inserting each through a single
 * shared `clsClient`. A link writes a one-line sample CSV with the expected headers and tries to
 * open it. Loading and closing the form both reset `GlobalVar.clientID` to 0.
 */
namespace ChequePrintingSoftware
{
    using Business_Layer;
    using Modules;
    using CommonClassLibrary;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Diagnostics;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    public class frmUploadClient : Form
    {
        private IContainer components = null;
        /// <summary>
        /// Set only by `ReadFile` and read only by `UploadToDatabase`; `ReadFile` must succeed
        /// first, or `Tables[0]` does not exist.
        /// </summary>
        private DataSet dstExcel;
        private DataSet dstGeneral = new DataSet();
        private OpenFileDialog dialog;
        /// <summary>
        /// One instance is reused for every row; its three properties are overwritten before each
        /// availability check and insert.
        /// </summary>
        private clsClient objClsClient = new clsClient();
        private Button btnUpload;
        private Button btnBrowse;
        private Label label2;
        private LinkLabel lnkShowFormat;
        private Label lblMessage;
        private TextBox txtUploadPath;

        public frmUploadClient()
        {
            this.InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            this.dialog = new OpenFileDialog();
            this.dialog.Filter = "Excel Files (*.csv)|*.csv";
            this.dialog.Title = "Select CSV File";
            if (this.dialog.ShowDialog() == DialogResult.OK)
            {
                // The box is ReadOnly, so this dialog is the only way a path gets in. `MaxLength`
                // limits typing only, so longer paths set here are kept whole.
                this.txtUploadPath.Text = this.dialog.FileName;
            }
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The empty check comes first, so File.Exists is never asked about a blank path.
                // Each failure only sets the message, and finally still restores the cursor.
                if (this.txtUploadPath.Text == "")
                {
                    this.lblMessage.Text = "Enter Path...";
                    this.btnBrowse.Focus();
                }
                else if (!File.Exists(this.txtUploadPath.Text))
                {
                    this.lblMessage.Text = "Enter Correct Path...";
                    this.btnBrowse.Focus();
                }
                else if (!this.ReadFile(this.txtUploadPath.Text, ""))
                {
                    this.lblMessage.Text = "Can not Read File...";
                    this.btnBrowse.Focus();
                }
                else
                {
                    // The result is not checked because `UploadToDatabase` shows its own success
                    // or error box.
                    this.UploadToDatabase("");
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, null, MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void frmUploadClient_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                GlobalVar.clientID = 0;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Clears the designer placeholder text so no message shows until an action sets one.
        /// </summary>
        private void frmUploadClient_Load(object sender, EventArgs e)
        {
            try
            {
                this.lblMessage.Text = "";
                GlobalVar.clientID = 0;
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a fixed-size, topmost, centred dialog and subscribes the Upload, Browse, link,
        /// Load and FormClosed handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblMessage = new Label();
            this.btnUpload = new Button();
            this.btnBrowse = new Button();
            this.label2 = new Label();
            this.txtUploadPath = new TextBox();
            this.lnkShowFormat = new LinkLabel();
            base.SuspendLayout();
            this.lblMessage.AutoSize = true;
            this.lblMessage.Dock = DockStyle.Bottom;
            this.lblMessage.ForeColor = Color.Red;
            this.lblMessage.Location = new Point(0, 0x5d);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new Size(0x23, 13);
            this.lblMessage.TabIndex = 11;
            this.lblMessage.Text = "label6";
            this.btnUpload.Font = new Font("Verdana", 8.25f, FontStyle.Bold);
            this.btnUpload.Location = new Point(0x189, 0x36);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new Size(0x69, 0x1f);
            this.btnUpload.TabIndex = 0x6a;
            this.btnUpload.Text = "Upload";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new EventHandler(this.btnUpload_Click);
            this.btnBrowse.Font = new Font("Verdana", 8.25f, FontStyle.Bold);
            this.btnBrowse.Location = new Point(0x11d, 0x36);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(0x69, 0x1f);
            this.btnBrowse.TabIndex = 0x69;
            this.btnBrowse.Text = "Brows";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Verdana", 8.25f, FontStyle.Bold);
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(15, 0x1d);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x53, 13);
            this.label2.TabIndex = 0x67;
            this.label2.Text = "Select File :";
            this.txtUploadPath.BackColor = Color.White;
            this.txtUploadPath.BorderStyle = BorderStyle.FixedSingle;
            this.txtUploadPath.Font = new Font("Verdana", 8.25f, FontStyle.Bold);
            this.txtUploadPath.Location = new Point(0x68, 0x1b);
            this.txtUploadPath.MaxLength = 50;
            this.txtUploadPath.Name = "txtUploadPath";
            this.txtUploadPath.ReadOnly = true;
            this.txtUploadPath.Size = new Size(0x18a, 0x15);
            this.txtUploadPath.TabIndex = 0x68;
            this.lnkShowFormat.AutoSize = true;
            this.lnkShowFormat.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lnkShowFormat.Location = new System.Drawing.Point(0x16e, 6);
            this.lnkShowFormat.Name = "lnkShowFormat";
            this.lnkShowFormat.Size = new System.Drawing.Size(0x84, 13);
            this.lnkShowFormat.TabIndex = 0x6b;
            this.lnkShowFormat.TabStop = true;
            this.lnkShowFormat.Text = "Show CSV File Format";
            this.lnkShowFormat.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkShowFormat_LinkClicked);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x207, 0x6a);
            base.Controls.Add(this.lnkShowFormat);
            base.Controls.Add(this.btnUpload);
            base.Controls.Add(this.btnBrowse);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.txtUploadPath);
            base.Controls.Add(this.lblMessage);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmUploadClient";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Upload Client";
            base.TopMost = true;
            base.Load += new EventHandler(this.frmUploadClient_Load);
            base.FormClosed += new FormClosedEventHandler(this.frmUploadClient_FormClosed);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void lnkShowFormat_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The sample goes to the temp folder as clients.csv; `File.WriteAllText` overwrites
            // any earlier copy.
            string path = Path.GetTempPath() + @"\clients.csv";

            string delimiter = ",";
            // The headers match the column names `UploadToDatabase` reads, so a file built from
            // this sample imports without column errors.
            string[][] output = new string[][]{
              new string[]{ "Name", "Address", "ContactNo"}
            };
            // `GetLength(0)` on this jagged array gives the outer count, 1, so the output is the
            // single line "Name,Address,ContactNo".
            int length = output.GetLength(0);
            StringBuilder stringBuilder = new StringBuilder();
            for (int index = 0; index < length; ++index)
                stringBuilder.AppendLine(string.Join(delimiter, output[index]));

            File.WriteAllText(path, stringBuilder.ToString());

            // Where no program opens .csv files, Process.Start throws; the sample is written all
            // the same, so its path is shown instead.
            try
            {
                Process.Start(path);
            }
            catch (Exception)
            {
                this.lblMessage.Text = path;
            }
        }

        /// <summary>
        /// The Jet text driver treats the file's folder as the database and the file name as a
        /// table. `HDR=YES` turns the first line into column names, so "Name,Address,ContactNo"
        /// becomes the `DataTable`'s columns. Any exception, such as a missing provider or a locked
        /// file, yields false.
        /// </summary>
        private bool ReadFile(string fullPath, string fileName)
        {
            try
            {
                OleDbConnection connection = new OleDbConnection("Provider=Microsoft.Jet.OleDb.4.0; Data Source = " + Path.GetDirectoryName(fullPath) + "; Extended Properties = \"Text;HDR=YES;FMT=Delimited\"");
                this.dstExcel = new DataSet();
                string tableName = Path.GetFileName(fullPath);
                // The file name is wrapped in square brackets in the query, so a name containing a
                // bracket cannot be quoted. For example, "a]b.csv" returns false before any
                // connection opens.
                if (tableName.IndexOfAny(new char[] { '[', ']' }) >= 0)
                {
                    return false;
                }
                OleDbDataAdapter adapter = new OleDbDataAdapter("SELECT * FROM [" + tableName + "]", connection);
                connection.Open();
                // `Fill` on the new `DataSet` creates `Tables[0]`, which `UploadToDatabase`
                // depends on.
                adapter.Fill(this.dstExcel);
                connection.Close();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        private void txtBalance_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                this.lblMessage.Text = "";
                if (GlobalVar.objGeneral.ValidateKey((int) e.KeyChar, CommonClassLibrary.CommonClassLibrary.EnumInputType.itInteger, false) == 0)
                    e.Handled = true;

            }
            catch (Exception exception)
            {
                GlobalVar.objMsgBox.DisplayMessage(exception.Message, CommonClassLibrary.CommonClassLibrary.clsAsyMessagebox.MsgBoxType.Information, GlobalVar.mstrCompName, false);
            }
        }

        private void txtContactNo_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                this.lblMessage.Text = "";
                if (GlobalVar.objGeneral.ValidateKey((int) e.KeyChar, CommonClassLibrary.CommonClassLibrary.EnumInputType.itPhone, false) == 0)
                    e.Handled = true;

            }
            catch (Exception exception)
            {
                GlobalVar.objMsgBox.DisplayMessage(exception.Message, CommonClassLibrary.CommonClassLibrary.clsAsyMessagebox.MsgBoxType.Information, GlobalVar.mstrCompName, false);
            }
        }

        private void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                this.lblMessage.Text = "";
                if (GlobalVar.objGeneral.ValidateKey((int) e.KeyChar, CommonClassLibrary.CommonClassLibrary.EnumInputType.itAplha, false) == 0)
                    e.Handled = true;

            }
            catch (Exception exception)
            {
                GlobalVar.objMsgBox.DisplayMessage(exception.Message, CommonClassLibrary.CommonClassLibrary.clsAsyMessagebox.MsgBoxType.Information, GlobalVar.mstrCompName, false);
            }
        }

        /// <summary>
        /// Walks every row that ReadFile loaded.
        /// </summary>
        private bool UploadToDatabase(string fileName)
        {
            try
            {
                // A row is inserted only when its name is non-blank and `CheckAvailability`
                // returns false for it. Other rows are skipped silently, and a missing column
                // throws, which ends the loop with an error box.
                int index = 0;
                while (index < this.dstExcel.Tables[0].Rows.Count)
                {
                    // An empty CSV cell arrives as `DBNull`, whose `ToString` is "". A row with no
                    // name therefore fails the blank check and is skipped.
                    this.objClsClient.ClientName = this.dstExcel.Tables[0].Rows[index]["Name"].ToString();
                    this.objClsClient.Address = this.dstExcel.Tables[0].Rows[index]["Address"].ToString();
                    this.objClsClient.ContactNo = this.dstExcel.Tables[0].Rows[index]["ContactNo"].ToString();
                    if (!this.objClsClient.CheckAvailability(this.objClsClient.ClientName) && this.objClsClient.ClientName != "")
                    {
                        this.objClsClient.InsertClient();
                    }
                    index++;
                }
                // Shown whenever the loop finishes, even if every row was skipped and nothing was
                // inserted.
                MessageBox.Show("File Imported Successfully...", "Upload Message", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return true;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, null, MessageBoxButtons.OK, MessageBoxIcon.None);
                return false;
            }
            finally
            {
                // Runs after both success and failure, dropping the loaded rows; the next upload
                // rereads the file into a fresh `DataSet` anyway.
                this.dstExcel.Tables[0].Rows.Clear();
            }
        }
    }
}

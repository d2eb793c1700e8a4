namespace ChequePrintingSoftware
{
    partial class frmReportSelection
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.groupDateFromTo = new System.Windows.Forms.GroupBox();
            this.chkDate = new System.Windows.Forms.CheckBox();
            this.dtmDateFrom = new System.Windows.Forms.DateTimePicker();
            this.label7 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dtmDateTo = new System.Windows.Forms.DateTimePicker();
            this.groupCompany = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.cmbCompany = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbAccount = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.groupAccount = new System.Windows.Forms.GroupBox();
            this.groupChqStatus = new System.Windows.Forms.GroupBox();
            this.cmbChequeStatus = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBankAccount = new System.Windows.Forms.GroupBox();
            this.cmbBankAccount = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupDateFromTo.SuspendLayout();
            this.groupCompany.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupAccount.SuspendLayout();
            this.groupChqStatus.SuspendLayout();
            this.groupBankAccount.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupDateFromTo
            // 
            this.groupDateFromTo.Controls.Add(this.chkDate);
            this.groupDateFromTo.Controls.Add(this.dtmDateFrom);
            this.groupDateFromTo.Controls.Add(this.label7);
            this.groupDateFromTo.Controls.Add(this.label2);
            this.groupDateFromTo.Controls.Add(this.dtmDateTo);
            this.groupDateFromTo.Location = new System.Drawing.Point(12, 12);
            this.groupDateFromTo.Name = "groupDateFromTo";
            this.groupDateFromTo.Size = new System.Drawing.Size(541, 51);
            this.groupDateFromTo.TabIndex = 0;
            this.groupDateFromTo.TabStop = false;
            // 
            // chkDate
            // 
            this.chkDate.AutoSize = true;
            this.chkDate.Location = new System.Drawing.Point(508, 18);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new System.Drawing.Size(15, 14);
            this.chkDate.TabIndex = 2;
            this.chkDate.UseVisualStyleBackColor = true;
            // 
            // dtmDateFrom
            // 
            this.dtmDateFrom.CustomFormat = "dd-MM-yyyy";
            this.dtmDateFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtmDateFrom.Location = new System.Drawing.Point(109, 15);
            this.dtmDateFrom.Name = "dtmDateFrom";
            this.dtmDateFrom.Size = new System.Drawing.Size(146, 20);
            this.dtmDateFrom.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(15, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(83, 13);
            this.label7.TabIndex = 141;
            this.label7.Text = "Date From :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(280, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 142;
            this.label2.Text = "Date To :";
            // 
            // dtmDateTo
            // 
            this.dtmDateTo.CustomFormat = "dd-MM-yyyy";
            this.dtmDateTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtmDateTo.Location = new System.Drawing.Point(356, 15);
            this.dtmDateTo.Name = "dtmDateTo";
            this.dtmDateTo.Size = new System.Drawing.Size(146, 20);
            this.dtmDateTo.TabIndex = 1;
            // 
            // groupCompany
            // 
            this.groupCompany.Controls.Add(this.cmbCompany);
            this.groupCompany.Controls.Add(this.label16);
            this.groupCompany.Location = new System.Drawing.Point(12, 69);
            this.groupCompany.Name = "groupCompany";
            this.groupCompany.Size = new System.Drawing.Size(541, 51);
            this.groupCompany.TabIndex = 1;
            this.groupCompany.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnExit);
            this.groupBox3.Controls.Add(this.btnPrint);
            this.groupBox3.Location = new System.Drawing.Point(393, 299);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(160, 49);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExit.Location = new System.Drawing.Point(83, 15);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(68, 26);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "&Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.Location = new System.Drawing.Point(6, 15);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(71, 26);
            this.btnPrint.TabIndex = 0;
            this.btnPrint.Text = "&Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // cmbCompany
            // 
            this.cmbCompany.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCompany.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCompany.BackColor = System.Drawing.SystemColors.Info;
            this.cmbCompany.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCompany.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmbCompany.FormattingEnabled = true;
            this.cmbCompany.Location = new System.Drawing.Point(131, 19);
            this.cmbCompany.Name = "cmbCompany";
            this.cmbCompany.Size = new System.Drawing.Size(392, 21);
            this.cmbCompany.TabIndex = 0;
            this.cmbCompany.SelectedIndexChanged += new System.EventHandler(this.cmbCompany_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Navy;
            this.label16.Location = new System.Drawing.Point(12, 23);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(75, 13);
            this.label16.TabIndex = 166;
            this.label16.Text = "Company :";
            // 
            // cmbAccount
            // 
            this.cmbAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAccount.BackColor = System.Drawing.SystemColors.Info;
            this.cmbAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccount.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmbAccount.FormattingEnabled = true;
            this.cmbAccount.Location = new System.Drawing.Point(131, 19);
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.Size = new System.Drawing.Size(392, 21);
            this.cmbAccount.TabIndex = 0;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(13, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(67, 13);
            this.label12.TabIndex = 208;
            this.label12.Text = "Account :";
            // 
            // groupAccount
            // 
            this.groupAccount.Controls.Add(this.cmbAccount);
            this.groupAccount.Controls.Add(this.label12);
            this.groupAccount.Location = new System.Drawing.Point(12, 126);
            this.groupAccount.Name = "groupAccount";
            this.groupAccount.Size = new System.Drawing.Size(541, 51);
            this.groupAccount.TabIndex = 2;
            this.groupAccount.TabStop = false;
            // 
            // groupChqStatus
            // 
            this.groupChqStatus.Controls.Add(this.cmbChequeStatus);
            this.groupChqStatus.Controls.Add(this.label1);
            this.groupChqStatus.Location = new System.Drawing.Point(12, 242);
            this.groupChqStatus.Name = "groupChqStatus";
            this.groupChqStatus.Size = new System.Drawing.Size(541, 51);
            this.groupChqStatus.TabIndex = 4;
            this.groupChqStatus.TabStop = false;
            // 
            // cmbChequeStatus
            // 
            this.cmbChequeStatus.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbChequeStatus.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbChequeStatus.BackColor = System.Drawing.SystemColors.Info;
            this.cmbChequeStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChequeStatus.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmbChequeStatus.FormattingEnabled = true;
            this.cmbChequeStatus.Items.AddRange(new object[] {
            "unused",
            "issued",
            "clear",
            "return",
            "stop",
            "cancel"});
            this.cmbChequeStatus.Location = new System.Drawing.Point(131, 19);
            this.cmbChequeStatus.Name = "cmbChequeStatus";
            this.cmbChequeStatus.Size = new System.Drawing.Size(392, 21);
            this.cmbChequeStatus.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(13, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(108, 13);
            this.label1.TabIndex = 208;
            this.label1.Text = "Cheque Status :";
            // 
            // groupBankAccount
            // 
            this.groupBankAccount.Controls.Add(this.cmbBankAccount);
            this.groupBankAccount.Controls.Add(this.label3);
            this.groupBankAccount.Location = new System.Drawing.Point(12, 185);
            this.groupBankAccount.Name = "groupBankAccount";
            this.groupBankAccount.Size = new System.Drawing.Size(541, 51);
            this.groupBankAccount.TabIndex = 3;
            this.groupBankAccount.TabStop = false;
            // 
            // cmbBankAccount
            // 
            this.cmbBankAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBankAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBankAccount.BackColor = System.Drawing.SystemColors.Info;
            this.cmbBankAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBankAccount.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmbBankAccount.FormattingEnabled = true;
            this.cmbBankAccount.Location = new System.Drawing.Point(131, 19);
            this.cmbBankAccount.Name = "cmbBankAccount";
            this.cmbBankAccount.Size = new System.Drawing.Size(392, 21);
            this.cmbBankAccount.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(13, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(103, 13);
            this.label3.TabIndex = 208;
            this.label3.Text = "Bank Account :";
            // 
            // frmReportSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 368);
            this.Controls.Add(this.groupBankAccount);
            this.Controls.Add(this.groupChqStatus);
            this.Controls.Add(this.groupAccount);
            this.Controls.Add(this.groupCompany);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupDateFromTo);
            this.MaximizeBox = false;
            this.Name = "frmReportSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Report Selection";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmReportSelection_Load);
            this.groupDateFromTo.ResumeLayout(false);
            this.groupDateFromTo.PerformLayout();
            this.groupCompany.ResumeLayout(false);
            this.groupCompany.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupAccount.ResumeLayout(false);
            this.groupAccount.PerformLayout();
            this.groupChqStatus.ResumeLayout(false);
            this.groupChqStatus.PerformLayout();
            this.groupBankAccount.ResumeLayout(false);
            this.groupBankAccount.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupDateFromTo;
        private System.Windows.Forms.CheckBox chkDate;
        private System.Windows.Forms.DateTimePicker dtmDateFrom;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dtmDateTo;
        private System.Windows.Forms.GroupBox groupCompany;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.ComboBox cmbCompany;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cmbAccount;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.GroupBox groupAccount;
        private System.Windows.Forms.GroupBox groupChqStatus;
        private System.Windows.Forms.ComboBox cmbChequeStatus;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBankAccount;
        private System.Windows.Forms.ComboBox cmbBankAccount;
        private System.Windows.Forms.Label label3;
    }
}

namespace ChequePrintingSoftware
{
    partial class frmCreateCheque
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cmbBank = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbAccount = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbBookName = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbChequeNo = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbClient = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbCurrency = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.txtChequeAmount = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtPayLine1 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtPayLine2 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtMTop = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtMRight = new System.Windows.Forms.TextBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlCheque = new System.Windows.Forms.Panel();
            this.txtAcPay = new System.Windows.Forms.TextBox();
            this.txtBareer = new System.Windows.Forms.TextBox();
            this.txtPayeeName1 = new System.Windows.Forms.TextBox();
            this.txtPayeeName2 = new System.Windows.Forms.TextBox();
            this.txtDate = new System.Windows.Forms.TextBox();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.txtAmountInWords1 = new System.Windows.Forms.TextBox();
            this.txtAmountInWords2 = new System.Windows.Forms.TextBox();
            this.txtPlaceOfIssue = new System.Windows.Forms.TextBox();
            this.txtTextLine1 = new System.Windows.Forms.TextBox();
            this.txtTextLine2 = new System.Windows.Forms.TextBox();
            this.txtTextLine3 = new System.Windows.Forms.TextBox();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.pnlCheque.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Text = "Bank";
            this.label1.Name = "label1";
            // 
            // cmbBank
            // 
            this.cmbBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBank.Location = new System.Drawing.Point(100, 12);
            this.cmbBank.Size = new System.Drawing.Size(250, 21);
            this.cmbBank.Name = "cmbBank";
            this.cmbBank.SelectedIndexChanged += new System.EventHandler(this.cmbBank_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Text = "Account";
            this.label2.Name = "label2";
            // 
            // cmbAccount
            // 
            this.cmbAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccount.Location = new System.Drawing.Point(100, 39);
            this.cmbAccount.Size = new System.Drawing.Size(250, 21);
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.SelectedIndexChanged += new System.EventHandler(this.cmbAccount_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 69);
            this.label3.Text = "Cheque Book";
            this.label3.Name = "label3";
            // 
            // cmbBookName
            // 
            this.cmbBookName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBookName.Location = new System.Drawing.Point(100, 66);
            this.cmbBookName.Size = new System.Drawing.Size(250, 21);
            this.cmbBookName.Name = "cmbBookName";
            this.cmbBookName.SelectedIndexChanged += new System.EventHandler(this.cmbBookName_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 96);
            this.label4.Text = "Cheque No";
            this.label4.Name = "label4";
            // 
            // cmbChequeNo
            // 
            this.cmbChequeNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChequeNo.Location = new System.Drawing.Point(100, 93);
            this.cmbChequeNo.Size = new System.Drawing.Size(250, 21);
            this.cmbChequeNo.Name = "cmbChequeNo";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(380, 15);
            this.label5.Text = "Client";
            this.label5.Name = "label5";
            // 
            // cmbClient
            // 
            this.cmbClient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClient.Location = new System.Drawing.Point(470, 12);
            this.cmbClient.Size = new System.Drawing.Size(250, 21);
            this.cmbClient.Name = "cmbClient";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(380, 42);
            this.label6.Text = "Currency";
            this.label6.Name = "label6";
            // 
            // cmbCurrency
            // 
            this.cmbCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCurrency.Location = new System.Drawing.Point(470, 39);
            this.cmbCurrency.Size = new System.Drawing.Size(250, 21);
            this.cmbCurrency.Name = "cmbCurrency";
            this.cmbCurrency.SelectedIndexChanged += new System.EventHandler(this.cmbCurrency_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(380, 69);
            this.label7.Text = "Date";
            this.label7.Name = "label7";
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd/MM/yyyy";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(470, 66);
            this.dtpDate.Size = new System.Drawing.Size(120, 20);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.ValueChanged += new System.EventHandler(this.showCheque);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(380, 96);
            this.label8.Text = "Amount";
            this.label8.Name = "label8";
            // 
            // txtChequeAmount
            // 
            this.txtChequeAmount.Location = new System.Drawing.Point(470, 93);
            this.txtChequeAmount.Size = new System.Drawing.Size(120, 20);
            this.txtChequeAmount.Name = "txtChequeAmount";
            this.txtChequeAmount.TextChanged += new System.EventHandler(this.showCheque);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 123);
            this.label9.Text = "Payee Line 1";
            this.label9.Name = "label9";
            // 
            // txtPayLine1
            // 
            this.txtPayLine1.Location = new System.Drawing.Point(100, 120);
            this.txtPayLine1.Size = new System.Drawing.Size(250, 20);
            this.txtPayLine1.Name = "txtPayLine1";
            this.txtPayLine1.TextChanged += new System.EventHandler(this.showCheque);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(380, 123);
            this.label10.Text = "Payee Line 2";
            this.label10.Name = "label10";
            // 
            // txtPayLine2
            // 
            this.txtPayLine2.Location = new System.Drawing.Point(470, 120);
            this.txtPayLine2.Size = new System.Drawing.Size(250, 20);
            this.txtPayLine2.Name = "txtPayLine2";
            this.txtPayLine2.TextChanged += new System.EventHandler(this.showCheque);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 150);
            this.label11.Text = "Margin Top";
            this.label11.Name = "label11";
            // 
            // txtMTop
            // 
            this.txtMTop.Location = new System.Drawing.Point(100, 147);
            this.txtMTop.Size = new System.Drawing.Size(60, 20);
            this.txtMTop.ReadOnly = true;
            this.txtMTop.Name = "txtMTop";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(180, 150);
            this.label12.Text = "Margin Right";
            this.label12.Name = "label12";
            // 
            // txtMRight
            // 
            this.txtMRight.Location = new System.Drawing.Point(260, 147);
            this.txtMRight.Size = new System.Drawing.Size(60, 20);
            this.txtMRight.ReadOnly = true;
            this.txtMRight.Name = "txtMRight";
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(631, 145);
            this.btnPrint.Size = new System.Drawing.Size(75, 25);
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(712, 145);
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlCheque
            // 
            this.pnlCheque.Controls.Add(this.txtAcPay);
            this.pnlCheque.Controls.Add(this.txtBareer);
            this.pnlCheque.Controls.Add(this.txtPayeeName1);
            this.pnlCheque.Controls.Add(this.txtPayeeName2);
            this.pnlCheque.Controls.Add(this.txtDate);
            this.pnlCheque.Controls.Add(this.txtAmount);
            this.pnlCheque.Controls.Add(this.txtAmountInWords1);
            this.pnlCheque.Controls.Add(this.txtAmountInWords2);
            this.pnlCheque.Controls.Add(this.txtPlaceOfIssue);
            this.pnlCheque.Controls.Add(this.txtTextLine1);
            this.pnlCheque.Controls.Add(this.txtTextLine2);
            this.pnlCheque.Controls.Add(this.txtTextLine3);
            this.pnlCheque.BackColor = System.Drawing.Color.White;
            this.pnlCheque.Location = new System.Drawing.Point(12, 180);
            this.pnlCheque.Size = new System.Drawing.Size(775, 377);
            this.pnlCheque.Name = "pnlCheque";
            // 
            // txtAcPay
            // 
            this.txtAcPay.BackColor = System.Drawing.Color.White;
            this.txtAcPay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAcPay.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAcPay.TabStop = false;
            this.txtAcPay.Location = new System.Drawing.Point(10, 10);
            this.txtAcPay.Size = new System.Drawing.Size(77, 17);
            this.txtAcPay.Text = "A/C Payee";
            this.txtAcPay.Name = "txtAcPay";
            // 
            // txtBareer
            // 
            this.txtBareer.BackColor = System.Drawing.Color.White;
            this.txtBareer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBareer.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBareer.TabStop = false;
            this.txtBareer.Location = new System.Drawing.Point(601, 161);
            this.txtBareer.Size = new System.Drawing.Size(80, 17);
            this.txtBareer.Name = "txtBareer";
            // 
            // txtPayeeName1
            // 
            this.txtPayeeName1.BackColor = System.Drawing.Color.White;
            this.txtPayeeName1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPayeeName1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPayeeName1.TabStop = false;
            this.txtPayeeName1.Location = new System.Drawing.Point(114, 63);
            this.txtPayeeName1.Size = new System.Drawing.Size(368, 17);
            this.txtPayeeName1.Name = "txtPayeeName1";
            // 
            // txtPayeeName2
            // 
            this.txtPayeeName2.BackColor = System.Drawing.Color.White;
            this.txtPayeeName2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPayeeName2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPayeeName2.TabStop = false;
            this.txtPayeeName2.Location = new System.Drawing.Point(74, 89);
            this.txtPayeeName2.Size = new System.Drawing.Size(368, 17);
            this.txtPayeeName2.Name = "txtPayeeName2";
            // 
            // txtDate
            // 
            this.txtDate.BackColor = System.Drawing.Color.White;
            this.txtDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDate.TabStop = false;
            this.txtDate.Location = new System.Drawing.Point(613, 17);
            this.txtDate.Size = new System.Drawing.Size(80, 17);
            this.txtDate.Name = "txtDate";
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.Color.White;
            this.txtAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount.TabStop = false;
            this.txtAmount.Location = new System.Drawing.Point(549, 215);
            this.txtAmount.Size = new System.Drawing.Size(120, 17);
            this.txtAmount.Name = "txtAmount";
            // 
            // txtAmountInWords1
            // 
            this.txtAmountInWords1.BackColor = System.Drawing.Color.White;
            this.txtAmountInWords1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAmountInWords1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmountInWords1.TabStop = false;
            this.txtAmountInWords1.Location = new System.Drawing.Point(133, 124);
            this.txtAmountInWords1.Size = new System.Drawing.Size(380, 17);
            this.txtAmountInWords1.Name = "txtAmountInWords1";
            // 
            // txtAmountInWords2
            // 
            this.txtAmountInWords2.BackColor = System.Drawing.Color.White;
            this.txtAmountInWords2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAmountInWords2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmountInWords2.TabStop = false;
            this.txtAmountInWords2.Location = new System.Drawing.Point(72, 150);
            this.txtAmountInWords2.Size = new System.Drawing.Size(380, 17);
            this.txtAmountInWords2.Name = "txtAmountInWords2";
            // 
            // txtPlaceOfIssue
            // 
            this.txtPlaceOfIssue.BackColor = System.Drawing.Color.White;
            this.txtPlaceOfIssue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPlaceOfIssue.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlaceOfIssue.TabStop = false;
            this.txtPlaceOfIssue.Location = new System.Drawing.Point(133, 300);
            this.txtPlaceOfIssue.Size = new System.Drawing.Size(250, 17);
            this.txtPlaceOfIssue.Name = "txtPlaceOfIssue";
            // 
            // txtTextLine1
            // 
            this.txtTextLine1.BackColor = System.Drawing.Color.White;
            this.txtTextLine1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTextLine1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTextLine1.TabStop = false;
            this.txtTextLine1.Location = new System.Drawing.Point(133, 194);
            this.txtTextLine1.Size = new System.Drawing.Size(200, 17);
            this.txtTextLine1.Name = "txtTextLine1";
            // 
            // txtTextLine2
            // 
            this.txtTextLine2.BackColor = System.Drawing.Color.White;
            this.txtTextLine2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTextLine2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTextLine2.TabStop = false;
            this.txtTextLine2.Location = new System.Drawing.Point(133, 220);
            this.txtTextLine2.Size = new System.Drawing.Size(200, 17);
            this.txtTextLine2.Name = "txtTextLine2";
            // 
            // txtTextLine3
            // 
            this.txtTextLine3.BackColor = System.Drawing.Color.White;
            this.txtTextLine3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTextLine3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTextLine3.TabStop = false;
            this.txtTextLine3.Location = new System.Drawing.Point(133, 246);
            this.txtTextLine3.Size = new System.Drawing.Size(200, 17);
            this.txtTextLine3.Name = "txtTextLine3";
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // frmCreateCheque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 570);
            this.Controls.Add(this.pnlCheque);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.txtMRight);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtMTop);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtPayLine2);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtPayLine1);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtChequeAmount);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cmbCurrency);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmbClient);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmbChequeNo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbBookName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbAccount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbBank);
            this.Controls.Add(this.label1);
            this.Name = "frmCreateCheque";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print Cheque";
            this.Load += new System.EventHandler(this.frmCreateCheque_Load);
            this.pnlCheque.ResumeLayout(false);
            this.pnlCheque.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbBank;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbAccount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbBookName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbChequeNo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbClient;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbCurrency;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtChequeAmount;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtPayLine1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtPayLine2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtMTop;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtMRight;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Panel pnlCheque;
        private System.Windows.Forms.TextBox txtAcPay;
        private System.Windows.Forms.TextBox txtBareer;
        private System.Windows.Forms.TextBox txtPayeeName1;
        private System.Windows.Forms.TextBox txtPayeeName2;
        private System.Windows.Forms.TextBox txtDate;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.TextBox txtAmountInWords1;
        private System.Windows.Forms.TextBox txtAmountInWords2;
        private System.Windows.Forms.TextBox txtPlaceOfIssue;
        private System.Windows.Forms.TextBox txtTextLine1;
        private System.Windows.Forms.TextBox txtTextLine2;
        private System.Windows.Forms.TextBox txtTextLine3;
        private System.Drawing.Printing.PrintDocument printDocument1;
    }
}

namespace ChequePrintingSoftware
{
    partial class frmBulkCreateCheque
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
            this.txtWidth = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtHeight = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtMTop = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMRight = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cmbCurrency = new System.Windows.Forms.ComboBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbClient = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.txtChequeAmount = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtPayeeName1 = new System.Windows.Forms.TextBox();
            this.txtPayeeName2 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtAmountInWords1 = new System.Windows.Forms.TextBox();
            this.txtAmountInWords2 = new System.Windows.Forms.TextBox();
            this.dgCheques = new System.Windows.Forms.DataGridView();
            this.pnlPrint = new System.Windows.Forms.Panel();
            this.txtAcPay1 = new System.Windows.Forms.Label();
            this.txtBareer1 = new System.Windows.Forms.Label();
            this.txtPayeeName11 = new System.Windows.Forms.Label();
            this.txtPayeeName21 = new System.Windows.Forms.Label();
            this.txtDate1 = new System.Windows.Forms.Label();
            this.txtAmount1 = new System.Windows.Forms.Label();
            this.txtAmountInWords11 = new System.Windows.Forms.Label();
            this.txtAmountInWords21 = new System.Windows.Forms.Label();
            this.txtPlaceOfIssue1 = new System.Windows.Forms.Label();
            this.txtTextLine11 = new System.Windows.Forms.Label();
            this.txtTextLine21 = new System.Windows.Forms.Label();
            this.txtTextLine31 = new System.Windows.Forms.Label();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.colId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrint = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colChequeNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colClientId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colClient = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPayee1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPayee2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgCheques)).BeginInit();
            this.pnlPrint.SuspendLayout();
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
            this.cmbBank.Size = new System.Drawing.Size(200, 21);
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
            this.cmbAccount.Size = new System.Drawing.Size(200, 21);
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
            this.cmbBookName.Size = new System.Drawing.Size(200, 21);
            this.cmbBookName.Name = "cmbBookName";
            this.cmbBookName.SelectedIndexChanged += new System.EventHandler(this.cmbBookName_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(320, 15);
            this.label4.Text = "Width";
            this.label4.Name = "label4";
            // 
            // txtWidth
            // 
            this.txtWidth.Location = new System.Drawing.Point(400, 12);
            this.txtWidth.Size = new System.Drawing.Size(60, 20);
            this.txtWidth.ReadOnly = true;
            this.txtWidth.Name = "txtWidth";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(320, 42);
            this.label5.Text = "Height";
            this.label5.Name = "label5";
            // 
            // txtHeight
            // 
            this.txtHeight.Location = new System.Drawing.Point(400, 39);
            this.txtHeight.Size = new System.Drawing.Size(60, 20);
            this.txtHeight.ReadOnly = true;
            this.txtHeight.Name = "txtHeight";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(480, 15);
            this.label6.Text = "Margin Top";
            this.label6.Name = "label6";
            // 
            // txtMTop
            // 
            this.txtMTop.Location = new System.Drawing.Point(560, 12);
            this.txtMTop.Size = new System.Drawing.Size(60, 20);
            this.txtMTop.ReadOnly = true;
            this.txtMTop.Name = "txtMTop";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(480, 42);
            this.label7.Text = "Margin Right";
            this.label7.Name = "label7";
            // 
            // txtMRight
            // 
            this.txtMRight.Location = new System.Drawing.Point(560, 39);
            this.txtMRight.Size = new System.Drawing.Size(60, 20);
            this.txtMRight.ReadOnly = true;
            this.txtMRight.Name = "txtMRight";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(320, 69);
            this.label13.Text = "Currency";
            this.label13.Name = "label13";
            // 
            // cmbCurrency
            // 
            this.cmbCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCurrency.Location = new System.Drawing.Point(400, 66);
            this.cmbCurrency.Size = new System.Drawing.Size(220, 21);
            this.cmbCurrency.Name = "cmbCurrency";
            this.cmbCurrency.SelectedIndexChanged += new System.EventHandler(this.cmbCurrency_SelectedIndexChanged);
            // 
            // btnPrint
            // 
            this.btnPrint.Location = new System.Drawing.Point(631, 64);
            this.btnPrint.Size = new System.Drawing.Size(75, 25);
            this.btnPrint.Text = "Print";
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(712, 64);
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 100);
            this.label8.Text = "Client";
            this.label8.Name = "label8";
            // 
            // cmbClient
            // 
            this.cmbClient.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbClient.Location = new System.Drawing.Point(100, 97);
            this.cmbClient.Size = new System.Drawing.Size(200, 21);
            this.cmbClient.Name = "cmbClient";
            this.cmbClient.SelectedIndexChanged += new System.EventHandler(this.entry_Changed);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(320, 100);
            this.label9.Text = "Date";
            this.label9.Name = "label9";
            // 
            // dtpDate
            // 
            this.dtpDate.CustomFormat = "dd/MM/yyyy";
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDate.Location = new System.Drawing.Point(400, 97);
            this.dtpDate.Size = new System.Drawing.Size(120, 20);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.ValueChanged += new System.EventHandler(this.entry_Changed);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(540, 100);
            this.label10.Text = "Amount";
            this.label10.Name = "label10";
            // 
            // txtChequeAmount
            // 
            this.txtChequeAmount.Location = new System.Drawing.Point(600, 97);
            this.txtChequeAmount.Size = new System.Drawing.Size(120, 20);
            this.txtChequeAmount.Name = "txtChequeAmount";
            this.txtChequeAmount.TextChanged += new System.EventHandler(this.entry_Changed);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 127);
            this.label11.Text = "Payee";
            this.label11.Name = "label11";
            // 
            // txtPayeeName1
            // 
            this.txtPayeeName1.Location = new System.Drawing.Point(100, 124);
            this.txtPayeeName1.Size = new System.Drawing.Size(368, 20);
            this.txtPayeeName1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPayeeName1.Name = "txtPayeeName1";
            this.txtPayeeName1.TextChanged += new System.EventHandler(this.entry_Changed);
            // 
            // txtPayeeName2
            // 
            this.txtPayeeName2.Location = new System.Drawing.Point(100, 147);
            this.txtPayeeName2.Size = new System.Drawing.Size(368, 20);
            this.txtPayeeName2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPayeeName2.Name = "txtPayeeName2";
            this.txtPayeeName2.TextChanged += new System.EventHandler(this.entry_Changed);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 173);
            this.label12.Text = "In Words";
            this.label12.Name = "label12";
            // 
            // txtAmountInWords1
            // 
            this.txtAmountInWords1.Location = new System.Drawing.Point(100, 170);
            this.txtAmountInWords1.Size = new System.Drawing.Size(380, 20);
            this.txtAmountInWords1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmountInWords1.ReadOnly = true;
            this.txtAmountInWords1.Name = "txtAmountInWords1";
            // 
            // txtAmountInWords2
            // 
            this.txtAmountInWords2.Location = new System.Drawing.Point(100, 193);
            this.txtAmountInWords2.Size = new System.Drawing.Size(380, 20);
            this.txtAmountInWords2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmountInWords2.ReadOnly = true;
            this.txtAmountInWords2.Name = "txtAmountInWords2";
            // 
            // dgCheques
            // 
            this.dgCheques.AllowUserToAddRows = false;
            this.dgCheques.AllowUserToDeleteRows = false;
            this.dgCheques.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.colId, this.colPrint, this.colChequeNo, this.colClientId, this.colClient, this.colDate, this.colPayee1, this.colPayee2, this.colAmount });
            this.dgCheques.Location = new System.Drawing.Point(12, 222);
            this.dgCheques.MultiSelect = false;
            this.dgCheques.RowHeadersVisible = false;
            this.dgCheques.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgCheques.Size = new System.Drawing.Size(775, 160);
            this.dgCheques.Name = "dgCheques";
            this.dgCheques.CurrentCellChanged += new System.EventHandler(this.dgCheques_CurrentCellChanged);
            // 
            // pnlPrint
            // 
            this.pnlPrint.Controls.Add(this.txtAcPay1);
            this.pnlPrint.Controls.Add(this.txtBareer1);
            this.pnlPrint.Controls.Add(this.txtPayeeName11);
            this.pnlPrint.Controls.Add(this.txtPayeeName21);
            this.pnlPrint.Controls.Add(this.txtDate1);
            this.pnlPrint.Controls.Add(this.txtAmount1);
            this.pnlPrint.Controls.Add(this.txtAmountInWords11);
            this.pnlPrint.Controls.Add(this.txtAmountInWords21);
            this.pnlPrint.Controls.Add(this.txtPlaceOfIssue1);
            this.pnlPrint.Controls.Add(this.txtTextLine11);
            this.pnlPrint.Controls.Add(this.txtTextLine21);
            this.pnlPrint.Controls.Add(this.txtTextLine31);
            this.pnlPrint.BackColor = System.Drawing.Color.White;
            this.pnlPrint.Location = new System.Drawing.Point(12, 390);
            this.pnlPrint.Size = new System.Drawing.Size(775, 377);
            this.pnlPrint.Name = "pnlPrint";
            // 
            // txtAcPay1
            // 
            this.txtAcPay1.BackColor = System.Drawing.Color.White;
            this.txtAcPay1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAcPay1.Location = new System.Drawing.Point(10, 10);
            this.txtAcPay1.Size = new System.Drawing.Size(77, 17);
            this.txtAcPay1.Text = "A/C Payee";
            this.txtAcPay1.Name = "txtAcPay1";
            // 
            // txtBareer1
            // 
            this.txtBareer1.BackColor = System.Drawing.Color.White;
            this.txtBareer1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBareer1.Location = new System.Drawing.Point(601, 161);
            this.txtBareer1.Size = new System.Drawing.Size(80, 17);
            this.txtBareer1.Name = "txtBareer1";
            // 
            // txtPayeeName11
            // 
            this.txtPayeeName11.BackColor = System.Drawing.Color.White;
            this.txtPayeeName11.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPayeeName11.Location = new System.Drawing.Point(114, 63);
            this.txtPayeeName11.Size = new System.Drawing.Size(368, 17);
            this.txtPayeeName11.Name = "txtPayeeName11";
            // 
            // txtPayeeName21
            // 
            this.txtPayeeName21.BackColor = System.Drawing.Color.White;
            this.txtPayeeName21.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPayeeName21.Location = new System.Drawing.Point(74, 89);
            this.txtPayeeName21.Size = new System.Drawing.Size(368, 17);
            this.txtPayeeName21.Name = "txtPayeeName21";
            // 
            // txtDate1
            // 
            this.txtDate1.BackColor = System.Drawing.Color.White;
            this.txtDate1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDate1.Location = new System.Drawing.Point(613, 17);
            this.txtDate1.Size = new System.Drawing.Size(80, 17);
            this.txtDate1.Name = "txtDate1";
            // 
            // txtAmount1
            // 
            this.txtAmount1.BackColor = System.Drawing.Color.White;
            this.txtAmount1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount1.Location = new System.Drawing.Point(549, 215);
            this.txtAmount1.Size = new System.Drawing.Size(120, 17);
            this.txtAmount1.Name = "txtAmount1";
            // 
            // txtAmountInWords11
            // 
            this.txtAmountInWords11.BackColor = System.Drawing.Color.White;
            this.txtAmountInWords11.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmountInWords11.Location = new System.Drawing.Point(133, 124);
            this.txtAmountInWords11.Size = new System.Drawing.Size(380, 17);
            this.txtAmountInWords11.Name = "txtAmountInWords11";
            // 
            // txtAmountInWords21
            // 
            this.txtAmountInWords21.BackColor = System.Drawing.Color.White;
            this.txtAmountInWords21.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmountInWords21.Location = new System.Drawing.Point(72, 150);
            this.txtAmountInWords21.Size = new System.Drawing.Size(380, 17);
            this.txtAmountInWords21.Name = "txtAmountInWords21";
            // 
            // txtPlaceOfIssue1
            // 
            this.txtPlaceOfIssue1.BackColor = System.Drawing.Color.White;
            this.txtPlaceOfIssue1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlaceOfIssue1.Location = new System.Drawing.Point(133, 300);
            this.txtPlaceOfIssue1.Size = new System.Drawing.Size(250, 17);
            this.txtPlaceOfIssue1.Name = "txtPlaceOfIssue1";
            // 
            // txtTextLine11
            // 
            this.txtTextLine11.BackColor = System.Drawing.Color.White;
            this.txtTextLine11.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTextLine11.Location = new System.Drawing.Point(133, 194);
            this.txtTextLine11.Size = new System.Drawing.Size(200, 17);
            this.txtTextLine11.Name = "txtTextLine11";
            // 
            // txtTextLine21
            // 
            this.txtTextLine21.BackColor = System.Drawing.Color.White;
            this.txtTextLine21.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTextLine21.Location = new System.Drawing.Point(133, 220);
            this.txtTextLine21.Size = new System.Drawing.Size(200, 17);
            this.txtTextLine21.Name = "txtTextLine21";
            // 
            // txtTextLine31
            // 
            this.txtTextLine31.BackColor = System.Drawing.Color.White;
            this.txtTextLine31.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTextLine31.Location = new System.Drawing.Point(133, 246);
            this.txtTextLine31.Size = new System.Drawing.Size(200, 17);
            this.txtTextLine31.Name = "txtTextLine31";
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // colId
            // 
            this.colId.HeaderText = "ChequePrintedId";
            this.colId.Visible = false;
            this.colId.Name = "colId";
            // 
            // colPrint
            // 
            this.colPrint.HeaderText = "Print";
            this.colPrint.Width = 40;
            this.colPrint.Name = "colPrint";
            // 
            // colChequeNo
            // 
            this.colChequeNo.HeaderText = "Cheque No";
            this.colChequeNo.ReadOnly = true;
            this.colChequeNo.Name = "colChequeNo";
            // 
            // colClientId
            // 
            this.colClientId.HeaderText = "ClientId";
            this.colClientId.Visible = false;
            this.colClientId.Name = "colClientId";
            // 
            // colClient
            // 
            this.colClient.HeaderText = "Client";
            this.colClient.ReadOnly = true;
            this.colClient.Name = "colClient";
            // 
            // colDate
            // 
            this.colDate.HeaderText = "Date";
            this.colDate.ReadOnly = true;
            this.colDate.Name = "colDate";
            // 
            // colPayee1
            // 
            this.colPayee1.HeaderText = "Payee";
            this.colPayee1.ReadOnly = true;
            this.colPayee1.Name = "colPayee1";
            // 
            // colPayee2
            // 
            this.colPayee2.HeaderText = "Payee Line 2";
            this.colPayee2.ReadOnly = true;
            this.colPayee2.Name = "colPayee2";
            // 
            // colAmount
            // 
            this.colAmount.HeaderText = "Amount";
            this.colAmount.ReadOnly = true;
            this.colAmount.Name = "colAmount";
            // 
            // frmBulkCreateCheque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 780);
            this.Controls.Add(this.pnlPrint);
            this.Controls.Add(this.dgCheques);
            this.Controls.Add(this.txtAmountInWords2);
            this.Controls.Add(this.txtAmountInWords1);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtPayeeName2);
            this.Controls.Add(this.txtPayeeName1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtChequeAmount);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.cmbClient);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.cmbCurrency);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtMRight);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtMTop);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtHeight);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtWidth);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbBookName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbAccount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbBank);
            this.Controls.Add(this.label1);
            this.Name = "frmBulkCreateCheque";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Print Bulk Cheques";
            this.Load += new System.EventHandler(this.frmBulkCreateCheque_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgCheques)).EndInit();
            this.pnlPrint.ResumeLayout(false);
            this.pnlPrint.PerformLayout();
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
        private System.Windows.Forms.TextBox txtWidth;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtHeight;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtMTop;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtMRight;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbCurrency;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cmbClient;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtChequeAmount;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtPayeeName1;
        private System.Windows.Forms.TextBox txtPayeeName2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtAmountInWords1;
        private System.Windows.Forms.TextBox txtAmountInWords2;
        private System.Windows.Forms.DataGridView dgCheques;
        private System.Windows.Forms.Panel pnlPrint;
        private System.Windows.Forms.Label txtAcPay1;
        private System.Windows.Forms.Label txtBareer1;
        private System.Windows.Forms.Label txtPayeeName11;
        private System.Windows.Forms.Label txtPayeeName21;
        private System.Windows.Forms.Label txtDate1;
        private System.Windows.Forms.Label txtAmount1;
        private System.Windows.Forms.Label txtAmountInWords11;
        private System.Windows.Forms.Label txtAmountInWords21;
        private System.Windows.Forms.Label txtPlaceOfIssue1;
        private System.Windows.Forms.Label txtTextLine11;
        private System.Windows.Forms.Label txtTextLine21;
        private System.Windows.Forms.Label txtTextLine31;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colId;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colPrint;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChequeNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colClientId;
        private System.Windows.Forms.DataGridViewTextBoxColumn colClient;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPayee1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPayee2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAmount;
    }
}

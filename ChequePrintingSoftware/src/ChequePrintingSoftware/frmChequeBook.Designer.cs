namespace ChequePrintingSoftware
{
    partial class frmChequeBook
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panelChequeMain = new System.Windows.Forms.Panel();
            this.panelScroller = new System.Windows.Forms.TextBox();
            this.txtTextLine3 = new System.Windows.Forms.TextBox();
            this.txtTextLine2 = new System.Windows.Forms.TextBox();
            this.txtTextLine1 = new System.Windows.Forms.TextBox();
            this.txtAmount = new System.Windows.Forms.TextBox();
            this.txtBareer = new System.Windows.Forms.TextBox();
            this.txtPlaceOfIssue = new System.Windows.Forms.TextBox();
            this.txtAmountInWords2 = new System.Windows.Forms.TextBox();
            this.txtAmountInWords1 = new System.Windows.Forms.TextBox();
            this.txtDate = new System.Windows.Forms.TextBox();
            this.txtPayeeName2 = new System.Windows.Forms.TextBox();
            this.txtPayeeName1 = new System.Windows.Forms.TextBox();
            this.txtAcPay = new System.Windows.Forms.TextBox();
            this.btnPrintSample = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.txtHeight = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtX = new System.Windows.Forms.TextBox();
            this.txtY = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSetXY = new System.Windows.Forms.Button();
            this.btnSetHW = new System.Windows.Forms.Button();
            this.lnkRefresh = new System.Windows.Forms.LinkLabel();
            this.btnSaveLayout = new System.Windows.Forms.Button();
            this.cmbBank = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtChqNoTo = new System.Windows.Forms.TextBox();
            this.txtChqNoFrom = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtBookName = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtWidth = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.txtPanelWidth = new System.Windows.Forms.TextBox();
            this.btnSetPanelWidth = new System.Windows.Forms.Button();
            this.cmbAvailBooks = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnClearLayout = new System.Windows.Forms.Button();
            this.btnSearchLayout = new System.Windows.Forms.Button();
            this.btnLayoutDelete = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.txtMTop = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtMRight = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkAcPay = new System.Windows.Forms.CheckBox();
            this.chkDate = new System.Windows.Forms.CheckBox();
            this.chkPayeeName1 = new System.Windows.Forms.CheckBox();
            this.chkAmount = new System.Windows.Forms.CheckBox();
            this.chkAmountInWords1 = new System.Windows.Forms.CheckBox();
            this.chkPayeeName2 = new System.Windows.Forms.CheckBox();
            this.chkAmountInWords2 = new System.Windows.Forms.CheckBox();
            this.chkPlaceOfIssue = new System.Windows.Forms.CheckBox();
            this.chkTextLine1 = new System.Windows.Forms.CheckBox();
            this.chkTextLine2 = new System.Windows.Forms.CheckBox();
            this.chkTextLine3 = new System.Windows.Forms.CheckBox();
            this.chkBareer = new System.Windows.Forms.CheckBox();
            this.cmbCurrency = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbAccount = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.panelChequeMain.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelChequeMain
            // 
            this.panelChequeMain.BackColor = System.Drawing.Color.Gainsboro;
            this.panelChequeMain.Controls.Add(this.panelScroller);
            this.panelChequeMain.Controls.Add(this.txtTextLine3);
            this.panelChequeMain.Controls.Add(this.txtTextLine2);
            this.panelChequeMain.Controls.Add(this.txtTextLine1);
            this.panelChequeMain.Controls.Add(this.txtAmount);
            this.panelChequeMain.Controls.Add(this.txtBareer);
            this.panelChequeMain.Controls.Add(this.txtPlaceOfIssue);
            this.panelChequeMain.Controls.Add(this.txtAmountInWords2);
            this.panelChequeMain.Controls.Add(this.txtAmountInWords1);
            this.panelChequeMain.Controls.Add(this.txtDate);
            this.panelChequeMain.Controls.Add(this.txtPayeeName2);
            this.panelChequeMain.Controls.Add(this.txtPayeeName1);
            this.panelChequeMain.Controls.Add(this.txtAcPay);
            this.panelChequeMain.Location = new System.Drawing.Point(12, 67);
            this.panelChequeMain.Name = "panelChequeMain";
            this.panelChequeMain.Size = new System.Drawing.Size(775, 377);
            this.panelChequeMain.TabIndex = 5;
            // 
            // panelScroller
            // 
            this.panelScroller.BackColor = System.Drawing.Color.Black;
            this.panelScroller.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.panelScroller.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.panelScroller.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panelScroller.Location = new System.Drawing.Point(482, 126);
            this.panelScroller.Name = "panelScroller";
            this.panelScroller.ReadOnly = true;
            this.panelScroller.Size = new System.Drawing.Size(5, 17);
            this.panelScroller.TabIndex = 192;
            this.panelScroller.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelScroller_MouseDown);
            // 
            // txtTextLine3
            // 
            this.txtTextLine3.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.txtTextLine3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTextLine3.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.txtTextLine3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTextLine3.Location = new System.Drawing.Point(191, 254);
            this.txtTextLine3.Name = "txtTextLine3";
            this.txtTextLine3.ReadOnly = true;
            this.txtTextLine3.Size = new System.Drawing.Size(271, 17);
            this.txtTextLine3.TabIndex = 191;
            this.txtTextLine3.Text = "Text Line3";
            this.txtTextLine3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textbox_MouseDown);
            // 
            // txtTextLine2
            // 
            this.txtTextLine2.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.txtTextLine2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTextLine2.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.txtTextLine2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTextLine2.Location = new System.Drawing.Point(191, 228);
            this.txtTextLine2.Name = "txtTextLine2";
            this.txtTextLine2.ReadOnly = true;
            this.txtTextLine2.Size = new System.Drawing.Size(271, 17);
            this.txtTextLine2.TabIndex = 190;
            this.txtTextLine2.Text = "Text Line2";
            this.txtTextLine2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textbox_MouseDown);
            // 
            // txtTextLine1
            // 
            this.txtTextLine1.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.txtTextLine1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTextLine1.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.txtTextLine1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTextLine1.Location = new System.Drawing.Point(191, 202);
            this.txtTextLine1.Name = "txtTextLine1";
            this.txtTextLine1.ReadOnly = true;
            this.txtTextLine1.Size = new System.Drawing.Size(271, 17);
            this.txtTextLine1.TabIndex = 189;
            this.txtTextLine1.Text = "Text Line1";
            this.txtTextLine1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textbox_MouseDown);
            // 
            // txtAmount
            // 
            this.txtAmount.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.txtAmount.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAmount.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.txtAmount.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmount.Location = new System.Drawing.Point(613, 201);
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.ReadOnly = true;
            this.txtAmount.Size = new System.Drawing.Size(98, 17);
            this.txtAmount.TabIndex = 188;
            this.txtAmount.Text = "Amount";
            this.txtAmount.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textbox_MouseDown);
            // 
            // txtBareer
            // 
            this.txtBareer.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.txtBareer.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBareer.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.txtBareer.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBareer.Location = new System.Drawing.Point(601, 161);
            this.txtBareer.Name = "txtBareer";
            this.txtBareer.ReadOnly = true;
            this.txtBareer.Size = new System.Drawing.Size(87, 17);
            this.txtBareer.TabIndex = 187;
            this.txtBareer.Text = "Bareer";
            this.txtBareer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textbox_MouseDown);
            // 
            // txtPlaceOfIssue
            // 
            this.txtPlaceOfIssue.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.txtPlaceOfIssue.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPlaceOfIssue.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.txtPlaceOfIssue.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPlaceOfIssue.Location = new System.Drawing.Point(119, 294);
            this.txtPlaceOfIssue.Name = "txtPlaceOfIssue";
            this.txtPlaceOfIssue.ReadOnly = true;
            this.txtPlaceOfIssue.Size = new System.Drawing.Size(368, 17);
            this.txtPlaceOfIssue.TabIndex = 186;
            this.txtPlaceOfIssue.Text = "Place Of Issue";
            this.txtPlaceOfIssue.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textbox_MouseDown);
            // 
            // txtAmountInWords2
            // 
            this.txtAmountInWords2.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.txtAmountInWords2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAmountInWords2.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.txtAmountInWords2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmountInWords2.Location = new System.Drawing.Point(58, 152);
            this.txtAmountInWords2.Name = "txtAmountInWords2";
            this.txtAmountInWords2.ReadOnly = true;
            this.txtAmountInWords2.Size = new System.Drawing.Size(368, 17);
            this.txtAmountInWords2.TabIndex = 185;
            this.txtAmountInWords2.Text = "Amount In Words Line2";
            this.txtAmountInWords2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textbox_MouseDown);
            // 
            // txtAmountInWords1
            // 
            this.txtAmountInWords1.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.txtAmountInWords1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAmountInWords1.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.txtAmountInWords1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAmountInWords1.Location = new System.Drawing.Point(114, 126);
            this.txtAmountInWords1.Name = "txtAmountInWords1";
            this.txtAmountInWords1.ReadOnly = true;
            this.txtAmountInWords1.Size = new System.Drawing.Size(368, 17);
            this.txtAmountInWords1.TabIndex = 184;
            this.txtAmountInWords1.Text = "Amount In Words Line1";
            this.txtAmountInWords1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textbox_MouseDown);
            // 
            // txtDate
            // 
            this.txtDate.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.txtDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDate.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.txtDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDate.Location = new System.Drawing.Point(613, 17);
            this.txtDate.Name = "txtDate";
            this.txtDate.ReadOnly = true;
            this.txtDate.Size = new System.Drawing.Size(91, 17);
            this.txtDate.TabIndex = 183;
            this.txtDate.Text = "Date";
            this.txtDate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textbox_MouseDown);
            // 
            // txtPayeeName2
            // 
            this.txtPayeeName2.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.txtPayeeName2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPayeeName2.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.txtPayeeName2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPayeeName2.Location = new System.Drawing.Point(74, 89);
            this.txtPayeeName2.Name = "txtPayeeName2";
            this.txtPayeeName2.ReadOnly = true;
            this.txtPayeeName2.Size = new System.Drawing.Size(384, 17);
            this.txtPayeeName2.TabIndex = 182;
            this.txtPayeeName2.Text = "Payee Name Line2";
            this.txtPayeeName2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textbox_MouseDown);
            // 
            // txtPayeeName1
            // 
            this.txtPayeeName1.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.txtPayeeName1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPayeeName1.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.txtPayeeName1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPayeeName1.Location = new System.Drawing.Point(114, 63);
            this.txtPayeeName1.Name = "txtPayeeName1";
            this.txtPayeeName1.ReadOnly = true;
            this.txtPayeeName1.Size = new System.Drawing.Size(368, 17);
            this.txtPayeeName1.TabIndex = 181;
            this.txtPayeeName1.Text = "Payee Name Line1";
            this.txtPayeeName1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textbox_MouseDown);
            // 
            // txtAcPay
            // 
            this.txtAcPay.BackColor = System.Drawing.Color.Orange;
            this.txtAcPay.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAcPay.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.txtAcPay.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAcPay.Location = new System.Drawing.Point(10, 10);
            this.txtAcPay.Name = "txtAcPay";
            this.txtAcPay.ReadOnly = true;
            this.txtAcPay.Size = new System.Drawing.Size(77, 17);
            this.txtAcPay.TabIndex = 180;
            this.txtAcPay.Text = "AC PAY";
            this.txtAcPay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textbox_MouseDown);
            // 
            // btnPrintSample
            // 
            this.btnPrintSample.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrintSample.Location = new System.Drawing.Point(805, 412);
            this.btnPrintSample.Name = "btnPrintSample";
            this.btnPrintSample.Size = new System.Drawing.Size(104, 32);
            this.btnPrintSample.TabIndex = 1;
            this.btnPrintSample.Text = "Print Sample";
            this.btnPrintSample.UseVisualStyleBackColor = true;
            this.btnPrintSample.Click += new System.EventHandler(this.btnPrintSample_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // txtHeight
            // 
            this.txtHeight.Location = new System.Drawing.Point(151, 463);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(49, 20);
            this.txtHeight.TabIndex = 7;
            this.txtHeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumericValues_KeyPress);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(107, 468);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Height";
            // 
            // txtX
            // 
            this.txtX.Location = new System.Drawing.Point(489, 461);
            this.txtX.Name = "txtX";
            this.txtX.Size = new System.Drawing.Size(47, 20);
            this.txtX.TabIndex = 9;
            this.txtX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumericValues_KeyPress);
            // 
            // txtY
            // 
            this.txtY.Location = new System.Drawing.Point(560, 461);
            this.txtY.Name = "txtY";
            this.txtY.Size = new System.Drawing.Size(47, 20);
            this.txtY.TabIndex = 10;
            this.txtY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumericValues_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(469, 464);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 13);
            this.label1.TabIndex = 25;
            this.label1.Text = "X";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(540, 464);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 13);
            this.label2.TabIndex = 26;
            this.label2.Text = "Y";
            // 
            // btnSetXY
            // 
            this.btnSetXY.Location = new System.Drawing.Point(613, 459);
            this.btnSetXY.Name = "btnSetXY";
            this.btnSetXY.Size = new System.Drawing.Size(33, 23);
            this.btnSetXY.TabIndex = 11;
            this.btnSetXY.Text = "Set";
            this.btnSetXY.UseVisualStyleBackColor = true;
            this.btnSetXY.Click += new System.EventHandler(this.btnSetXY_Click);
            // 
            // btnSetHW
            // 
            this.btnSetHW.Location = new System.Drawing.Point(206, 461);
            this.btnSetHW.Name = "btnSetHW";
            this.btnSetHW.Size = new System.Drawing.Size(33, 23);
            this.btnSetHW.TabIndex = 8;
            this.btnSetHW.Text = "Set";
            this.btnSetHW.UseVisualStyleBackColor = true;
            this.btnSetHW.Click += new System.EventHandler(this.btnSetHW_Click);
            // 
            // lnkRefresh
            // 
            this.lnkRefresh.AutoSize = true;
            this.lnkRefresh.Location = new System.Drawing.Point(748, 51);
            this.lnkRefresh.Name = "lnkRefresh";
            this.lnkRefresh.Size = new System.Drawing.Size(39, 13);
            this.lnkRefresh.TabIndex = 30;
            this.lnkRefresh.TabStop = true;
            this.lnkRefresh.Text = "refresh";
            this.lnkRefresh.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkRefresh_LinkClicked);
            // 
            // btnSaveLayout
            // 
            this.btnSaveLayout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaveLayout.Location = new System.Drawing.Point(8, 12);
            this.btnSaveLayout.Name = "btnSaveLayout";
            this.btnSaveLayout.Size = new System.Drawing.Size(91, 32);
            this.btnSaveLayout.TabIndex = 31;
            this.btnSaveLayout.Text = "Save Layout";
            this.btnSaveLayout.UseVisualStyleBackColor = true;
            this.btnSaveLayout.Click += new System.EventHandler(this.btnSaveLayout_Click);
            // 
            // cmbBank
            // 
            this.cmbBank.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBank.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBank.BackColor = System.Drawing.SystemColors.Info;
            this.cmbBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBank.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmbBank.FormattingEnabled = true;
            this.cmbBank.Location = new System.Drawing.Point(111, 12);
            this.cmbBank.Name = "cmbBank";
            this.cmbBank.Size = new System.Drawing.Size(170, 21);
            this.cmbBank.TabIndex = 0;
            this.cmbBank.SelectedIndexChanged += new System.EventHandler(this.cmbBank_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(14, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 163;
            this.label3.Text = "Bank :";
            // 
            // txtChqNoTo
            // 
            this.txtChqNoTo.Location = new System.Drawing.Point(669, 13);
            this.txtChqNoTo.MaxLength = 6;
            this.txtChqNoTo.Name = "txtChqNoTo";
            this.txtChqNoTo.Size = new System.Drawing.Size(74, 20);
            this.txtChqNoTo.TabIndex = 3;
            this.txtChqNoTo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChequeNumberFromTo_KeyPress);
            // 
            // txtChqNoFrom
            // 
            this.txtChqNoFrom.Location = new System.Drawing.Point(589, 13);
            this.txtChqNoFrom.MaxLength = 6;
            this.txtChqNoFrom.Name = "txtChqNoFrom";
            this.txtChqNoFrom.Size = new System.Drawing.Size(74, 20);
            this.txtChqNoFrom.TabIndex = 2;
            this.txtChqNoFrom.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChequeNumberFromTo_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(561, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 13);
            this.label4.TabIndex = 166;
            this.label4.Text = "No.";
            // 
            // txtBookName
            // 
            this.txtBookName.Location = new System.Drawing.Point(111, 39);
            this.txtBookName.Name = "txtBookName";
            this.txtBookName.Size = new System.Drawing.Size(170, 20);
            this.txtBookName.TabIndex = 1;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(14, 42);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 13);
            this.label7.TabIndex = 168;
            this.label7.Text = "Book Name :";
            // 
            // txtWidth
            // 
            this.txtWidth.Location = new System.Drawing.Point(53, 463);
            this.txtWidth.Name = "txtWidth";
            this.txtWidth.Size = new System.Drawing.Size(49, 20);
            this.txtWidth.TabIndex = 6;
            this.txtWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumericValues_KeyPress);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(9, 466);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Width";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(660, 464);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(35, 13);
            this.label15.TabIndex = 177;
            this.label15.Text = "Width";
            // 
            // txtPanelWidth
            // 
            this.txtPanelWidth.Location = new System.Drawing.Point(701, 461);
            this.txtPanelWidth.Name = "txtPanelWidth";
            this.txtPanelWidth.Size = new System.Drawing.Size(47, 20);
            this.txtPanelWidth.TabIndex = 12;
            this.txtPanelWidth.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumericValues_KeyPress);
            // 
            // btnSetPanelWidth
            // 
            this.btnSetPanelWidth.Location = new System.Drawing.Point(754, 459);
            this.btnSetPanelWidth.Name = "btnSetPanelWidth";
            this.btnSetPanelWidth.Size = new System.Drawing.Size(33, 23);
            this.btnSetPanelWidth.TabIndex = 13;
            this.btnSetPanelWidth.Text = "Set";
            this.btnSetPanelWidth.UseVisualStyleBackColor = true;
            this.btnSetPanelWidth.Click += new System.EventHandler(this.btnSetPanelWidth_Click);
            // 
            // cmbAvailBooks
            // 
            this.cmbAvailBooks.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAvailBooks.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAvailBooks.BackColor = System.Drawing.SystemColors.Info;
            this.cmbAvailBooks.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAvailBooks.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmbAvailBooks.FormattingEnabled = true;
            this.cmbAvailBooks.Location = new System.Drawing.Point(589, 40);
            this.cmbAvailBooks.Name = "cmbAvailBooks";
            this.cmbAvailBooks.Size = new System.Drawing.Size(154, 21);
            this.cmbAvailBooks.TabIndex = 4;
            this.cmbAvailBooks.SelectedIndexChanged += new System.EventHandler(this.cmbAvailBooks_SelectedIndexChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(475, 43);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 13);
            this.label8.TabIndex = 180;
            this.label8.Text = "Existing Books :";
            // 
            // btnClearLayout
            // 
            this.btnClearLayout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClearLayout.Location = new System.Drawing.Point(105, 12);
            this.btnClearLayout.Name = "btnClearLayout";
            this.btnClearLayout.Size = new System.Drawing.Size(91, 32);
            this.btnClearLayout.TabIndex = 181;
            this.btnClearLayout.Text = "Clear Layout";
            this.btnClearLayout.UseVisualStyleBackColor = true;
            this.btnClearLayout.Click += new System.EventHandler(this.btnClearLayout_Click);
            // 
            // btnSearchLayout
            // 
            this.btnSearchLayout.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearchLayout.Location = new System.Drawing.Point(202, 12);
            this.btnSearchLayout.Name = "btnSearchLayout";
            this.btnSearchLayout.Size = new System.Drawing.Size(91, 32);
            this.btnSearchLayout.TabIndex = 182;
            this.btnSearchLayout.Text = "Search";
            this.btnSearchLayout.UseVisualStyleBackColor = true;
            this.btnSearchLayout.Click += new System.EventHandler(this.btnSearchLayout_Click);
            // 
            // btnLayoutDelete
            // 
            this.btnLayoutDelete.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLayoutDelete.Location = new System.Drawing.Point(299, 12);
            this.btnLayoutDelete.Name = "btnLayoutDelete";
            this.btnLayoutDelete.Size = new System.Drawing.Size(91, 32);
            this.btnLayoutDelete.TabIndex = 183;
            this.btnLayoutDelete.Text = "Delete";
            this.btnLayoutDelete.UseVisualStyleBackColor = true;
            this.btnLayoutDelete.Click += new System.EventHandler(this.btnLayoutDelete_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(396, 12);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(91, 32);
            this.btnCancel.TabIndex = 184;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 492);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(26, 13);
            this.label9.TabIndex = 188;
            this.label9.Text = "Top";
            // 
            // txtMTop
            // 
            this.txtMTop.Location = new System.Drawing.Point(53, 489);
            this.txtMTop.Name = "txtMTop";
            this.txtMTop.Size = new System.Drawing.Size(49, 20);
            this.txtMTop.TabIndex = 14;
            this.txtMTop.Text = "0";
            this.txtMTop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumericValues_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(107, 494);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(32, 13);
            this.label10.TabIndex = 186;
            this.label10.Text = "Right";
            // 
            // txtMRight
            // 
            this.txtMRight.Location = new System.Drawing.Point(151, 489);
            this.txtMRight.Name = "txtMRight";
            this.txtMRight.Size = new System.Drawing.Size(49, 20);
            this.txtMRight.TabIndex = 15;
            this.txtMRight.Text = "0";
            this.txtMRight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNumericValues_KeyPress);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnClearLayout);
            this.groupBox2.Controls.Add(this.btnSaveLayout);
            this.groupBox2.Controls.Add(this.btnSearchLayout);
            this.groupBox2.Controls.Add(this.btnLayoutDelete);
            this.groupBox2.Controls.Add(this.btnCancel);
            this.groupBox2.Location = new System.Drawing.Point(291, 485);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(496, 49);
            this.groupBox2.TabIndex = 190;
            this.groupBox2.TabStop = false;
            // 
            // chkAcPay
            // 
            this.chkAcPay.AutoSize = true;
            this.chkAcPay.Checked = true;
            this.chkAcPay.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAcPay.Location = new System.Drawing.Point(816, 29);
            this.chkAcPay.Name = "chkAcPay";
            this.chkAcPay.Size = new System.Drawing.Size(64, 17);
            this.chkAcPay.TabIndex = 191;
            this.chkAcPay.Text = "AC PAY";
            this.chkAcPay.UseVisualStyleBackColor = true;
            this.chkAcPay.CheckedChanged += new System.EventHandler(this.chkAcPay_CheckedChanged);
            // 
            // chkDate
            // 
            this.chkDate.AutoSize = true;
            this.chkDate.Checked = true;
            this.chkDate.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDate.Location = new System.Drawing.Point(816, 121);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new System.Drawing.Size(49, 17);
            this.chkDate.TabIndex = 192;
            this.chkDate.Text = "Date";
            this.chkDate.UseVisualStyleBackColor = true;
            this.chkDate.CheckedChanged += new System.EventHandler(this.chkDate_CheckedChanged);
            // 
            // chkPayeeName1
            // 
            this.chkPayeeName1.AutoSize = true;
            this.chkPayeeName1.Checked = true;
            this.chkPayeeName1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPayeeName1.Location = new System.Drawing.Point(816, 75);
            this.chkPayeeName1.Name = "chkPayeeName1";
            this.chkPayeeName1.Size = new System.Drawing.Size(93, 17);
            this.chkPayeeName1.TabIndex = 193;
            this.chkPayeeName1.Text = "Payee Name1";
            this.chkPayeeName1.UseVisualStyleBackColor = true;
            this.chkPayeeName1.CheckedChanged += new System.EventHandler(this.chkPayeeName1_CheckedChanged);
            // 
            // chkAmount
            // 
            this.chkAmount.AutoSize = true;
            this.chkAmount.Checked = true;
            this.chkAmount.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAmount.Location = new System.Drawing.Point(816, 144);
            this.chkAmount.Name = "chkAmount";
            this.chkAmount.Size = new System.Drawing.Size(62, 17);
            this.chkAmount.TabIndex = 194;
            this.chkAmount.Text = "Amount";
            this.chkAmount.UseVisualStyleBackColor = true;
            this.chkAmount.CheckedChanged += new System.EventHandler(this.chkAmount_CheckedChanged);
            // 
            // chkAmountInWords1
            // 
            this.chkAmountInWords1.AutoSize = true;
            this.chkAmountInWords1.Checked = true;
            this.chkAmountInWords1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAmountInWords1.Location = new System.Drawing.Point(816, 167);
            this.chkAmountInWords1.Name = "chkAmountInWords1";
            this.chkAmountInWords1.Size = new System.Drawing.Size(114, 17);
            this.chkAmountInWords1.TabIndex = 195;
            this.chkAmountInWords1.Text = "Amount In Words1";
            this.chkAmountInWords1.UseVisualStyleBackColor = true;
            this.chkAmountInWords1.CheckedChanged += new System.EventHandler(this.chkAmountInWords1_CheckedChanged);
            // 
            // chkPayeeName2
            // 
            this.chkPayeeName2.AutoSize = true;
            this.chkPayeeName2.Checked = true;
            this.chkPayeeName2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPayeeName2.Location = new System.Drawing.Point(816, 98);
            this.chkPayeeName2.Name = "chkPayeeName2";
            this.chkPayeeName2.Size = new System.Drawing.Size(93, 17);
            this.chkPayeeName2.TabIndex = 196;
            this.chkPayeeName2.Text = "Payee Name2";
            this.chkPayeeName2.UseVisualStyleBackColor = true;
            this.chkPayeeName2.CheckedChanged += new System.EventHandler(this.chkPayeeName2_CheckedChanged);
            // 
            // chkAmountInWords2
            // 
            this.chkAmountInWords2.AutoSize = true;
            this.chkAmountInWords2.Checked = true;
            this.chkAmountInWords2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAmountInWords2.Location = new System.Drawing.Point(816, 190);
            this.chkAmountInWords2.Name = "chkAmountInWords2";
            this.chkAmountInWords2.Size = new System.Drawing.Size(114, 17);
            this.chkAmountInWords2.TabIndex = 197;
            this.chkAmountInWords2.Text = "Amount In Words2";
            this.chkAmountInWords2.UseVisualStyleBackColor = true;
            this.chkAmountInWords2.CheckedChanged += new System.EventHandler(this.chkAmountInWords2_CheckedChanged);
            // 
            // chkPlaceOfIssue
            // 
            this.chkPlaceOfIssue.AutoSize = true;
            this.chkPlaceOfIssue.Checked = true;
            this.chkPlaceOfIssue.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkPlaceOfIssue.Location = new System.Drawing.Point(816, 213);
            this.chkPlaceOfIssue.Name = "chkPlaceOfIssue";
            this.chkPlaceOfIssue.Size = new System.Drawing.Size(95, 17);
            this.chkPlaceOfIssue.TabIndex = 198;
            this.chkPlaceOfIssue.Text = "Place Of Issue";
            this.chkPlaceOfIssue.UseVisualStyleBackColor = true;
            this.chkPlaceOfIssue.CheckedChanged += new System.EventHandler(this.chkPlaceOfIssue_CheckedChanged);
            // 
            // chkTextLine1
            // 
            this.chkTextLine1.AutoSize = true;
            this.chkTextLine1.Checked = true;
            this.chkTextLine1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTextLine1.Location = new System.Drawing.Point(816, 236);
            this.chkTextLine1.Name = "chkTextLine1";
            this.chkTextLine1.Size = new System.Drawing.Size(76, 17);
            this.chkTextLine1.TabIndex = 199;
            this.chkTextLine1.Text = "Text Line1";
            this.chkTextLine1.UseVisualStyleBackColor = true;
            this.chkTextLine1.CheckedChanged += new System.EventHandler(this.chkTextLine1_CheckedChanged);
            // 
            // chkTextLine2
            // 
            this.chkTextLine2.AutoSize = true;
            this.chkTextLine2.Checked = true;
            this.chkTextLine2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTextLine2.Location = new System.Drawing.Point(816, 259);
            this.chkTextLine2.Name = "chkTextLine2";
            this.chkTextLine2.Size = new System.Drawing.Size(76, 17);
            this.chkTextLine2.TabIndex = 200;
            this.chkTextLine2.Text = "Text Line2";
            this.chkTextLine2.UseVisualStyleBackColor = true;
            this.chkTextLine2.CheckedChanged += new System.EventHandler(this.chkTextLine2_CheckedChanged);
            // 
            // chkTextLine3
            // 
            this.chkTextLine3.AutoSize = true;
            this.chkTextLine3.Checked = true;
            this.chkTextLine3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTextLine3.Location = new System.Drawing.Point(816, 282);
            this.chkTextLine3.Name = "chkTextLine3";
            this.chkTextLine3.Size = new System.Drawing.Size(76, 17);
            this.chkTextLine3.TabIndex = 201;
            this.chkTextLine3.Text = "Text Line3";
            this.chkTextLine3.UseVisualStyleBackColor = true;
            this.chkTextLine3.CheckedChanged += new System.EventHandler(this.chkTextLine3_CheckedChanged);
            // 
            // chkBareer
            // 
            this.chkBareer.AutoSize = true;
            this.chkBareer.Checked = true;
            this.chkBareer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBareer.Location = new System.Drawing.Point(816, 52);
            this.chkBareer.Name = "chkBareer";
            this.chkBareer.Size = new System.Drawing.Size(57, 17);
            this.chkBareer.TabIndex = 202;
            this.chkBareer.Text = "Bareer";
            this.chkBareer.UseVisualStyleBackColor = true;
            this.chkBareer.CheckedChanged += new System.EventHandler(this.chkBareer_CheckedChanged);
            // 
            // cmbCurrency
            // 
            this.cmbCurrency.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbCurrency.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbCurrency.BackColor = System.Drawing.SystemColors.Info;
            this.cmbCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCurrency.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmbCurrency.FormattingEnabled = true;
            this.cmbCurrency.Location = new System.Drawing.Point(365, 12);
            this.cmbCurrency.Name = "cmbCurrency";
            this.cmbCurrency.Size = new System.Drawing.Size(189, 21);
            this.cmbCurrency.TabIndex = 203;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(285, 15);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(74, 13);
            this.label11.TabIndex = 204;
            this.label11.Text = "Currency :";
            // 
            // cmbAccount
            // 
            this.cmbAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAccount.BackColor = System.Drawing.SystemColors.Info;
            this.cmbAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccount.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmbAccount.FormattingEnabled = true;
            this.cmbAccount.Location = new System.Drawing.Point(365, 39);
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.Size = new System.Drawing.Size(103, 21);
            this.cmbAccount.TabIndex = 205;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(285, 42);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(67, 13);
            this.label12.TabIndex = 206;
            this.label12.Text = "Account :";
            // 
            // frmChequeBook
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(945, 546);
            this.Controls.Add(this.cmbAccount);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.cmbCurrency);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.btnPrintSample);
            this.Controls.Add(this.chkAcPay);
            this.Controls.Add(this.chkDate);
            this.Controls.Add(this.chkPayeeName1);
            this.Controls.Add(this.chkAmount);
            this.Controls.Add(this.chkAmountInWords1);
            this.Controls.Add(this.chkPayeeName2);
            this.Controls.Add(this.chkAmountInWords2);
            this.Controls.Add(this.chkPlaceOfIssue);
            this.Controls.Add(this.chkTextLine1);
            this.Controls.Add(this.chkTextLine2);
            this.Controls.Add(this.chkTextLine3);
            this.Controls.Add(this.chkBareer);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtMTop);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtMRight);
            this.Controls.Add(this.cmbAvailBooks);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.btnSetPanelWidth);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.txtPanelWidth);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtBookName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtChqNoFrom);
            this.Controls.Add(this.txtChqNoTo);
            this.Controls.Add(this.cmbBank);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lnkRefresh);
            this.Controls.Add(this.btnSetHW);
            this.Controls.Add(this.btnSetXY);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtY);
            this.Controls.Add(this.txtX);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtWidth);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtHeight);
            this.Controls.Add(this.panelChequeMain);
            this.Name = "frmChequeBook";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cheque Layout";
            this.Load += new System.EventHandler(this.frmChequeBook_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmChequeBook_FormClosed);
            this.panelChequeMain.ResumeLayout(false);
            this.panelChequeMain.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Panel panelChequeMain;
        private System.Windows.Forms.Button btnPrintSample;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.TextBox txtHeight;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtX;
        private System.Windows.Forms.TextBox txtY;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnSetXY;
        private System.Windows.Forms.Button btnSetHW;
        private System.Windows.Forms.LinkLabel lnkRefresh;
        private System.Windows.Forms.Button btnSaveLayout;
        private System.Windows.Forms.ComboBox cmbBank;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtChqNoTo;
        private System.Windows.Forms.TextBox txtChqNoFrom;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtBookName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtWidth;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtPanelWidth;
        private System.Windows.Forms.Button btnSetPanelWidth;
        private System.Windows.Forms.TextBox txtAcPay;
        private System.Windows.Forms.TextBox txtDate;
        private System.Windows.Forms.TextBox txtPayeeName2;
        private System.Windows.Forms.TextBox txtPayeeName1;
        private System.Windows.Forms.TextBox txtTextLine3;
        private System.Windows.Forms.TextBox txtTextLine2;
        private System.Windows.Forms.TextBox txtTextLine1;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.TextBox txtBareer;
        private System.Windows.Forms.TextBox txtPlaceOfIssue;
        private System.Windows.Forms.TextBox txtAmountInWords2;
        private System.Windows.Forms.TextBox txtAmountInWords1;
        private System.Windows.Forms.TextBox panelScroller;
        private System.Windows.Forms.ComboBox cmbAvailBooks;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btnClearLayout;
        private System.Windows.Forms.Button btnSearchLayout;
        private System.Windows.Forms.Button btnLayoutDelete;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtMTop;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtMRight;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chkAcPay;
        private System.Windows.Forms.CheckBox chkDate;
        private System.Windows.Forms.CheckBox chkPayeeName1;
        private System.Windows.Forms.CheckBox chkAmount;
        private System.Windows.Forms.CheckBox chkAmountInWords1;
        private System.Windows.Forms.CheckBox chkPayeeName2;
        private System.Windows.Forms.CheckBox chkAmountInWords2;
        private System.Windows.Forms.CheckBox chkPlaceOfIssue;
        private System.Windows.Forms.CheckBox chkTextLine1;
        private System.Windows.Forms.CheckBox chkTextLine2;
        private System.Windows.Forms.CheckBox chkTextLine3;
        private System.Windows.Forms.CheckBox chkBareer;
        private System.Windows.Forms.ComboBox cmbCurrency;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbAccount;
        private System.Windows.Forms.Label label12;
    }
}

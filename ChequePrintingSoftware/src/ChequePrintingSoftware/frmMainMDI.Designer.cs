namespace ChequePrintingSoftware
{
    partial class frmMainMDI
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
            this.menuStripOE = new System.Windows.Forms.MenuStrip();
            this.registrationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUser = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCompany = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClient = new System.Windows.Forms.ToolStripMenuItem();
            this.bankToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addBankToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.addBankAccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.chequeBoomkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.manageAccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setUpsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.currencySetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printerSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.chequeLayoyutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.setDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintCheque1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPrintCheque = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBulkPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.stopPaymentLtrToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.chequeBookRequestLtrToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.vouchersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importGlientsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.backupDatabaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReportCheque = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReportAccount = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutUsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.webSupportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.cmbBookName = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbAccount = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.cmbBank = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dgCheques = new System.Windows.Forms.DataGridView();
            this.ChequePrintedId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChequeNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PrintedDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Amount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChequeStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsPrinted = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gpFilterCheques = new System.Windows.Forms.GroupBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.menuStripOE.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCheques)).BeginInit();
            this.gpFilterCheques.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStripOE
            // 
            this.menuStripOE.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.menuStripOE.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.registrationToolStripMenuItem,
            this.bankToolStripMenuItem,
            this.setUpsToolStripMenuItem,
            this.mnuPrintCheque1,
            this.manageToolStripMenuItem,
            this.reportToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.mnuExit});
            this.menuStripOE.Location = new System.Drawing.Point(0, 0);
            this.menuStripOE.Name = "menuStripOE";
            this.menuStripOE.Size = new System.Drawing.Size(936, 24);
            this.menuStripOE.TabIndex = 0;
            this.menuStripOE.Text = "menuStrip1";
            // 
            // registrationToolStripMenuItem
            // 
            this.registrationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuUser,
            this.mnuCompany,
            this.mnuClient});
            this.registrationToolStripMenuItem.Name = "registrationToolStripMenuItem";
            this.registrationToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
            this.registrationToolStripMenuItem.Text = "Register";
            // 
            // mnuUser
            // 
            this.mnuUser.Name = "mnuUser";
            this.mnuUser.Size = new System.Drawing.Size(152, 22);
            this.mnuUser.Text = "User";
            this.mnuUser.Click += new System.EventHandler(this.mnuUser_Click);
            // 
            // mnuCompany
            // 
            this.mnuCompany.Name = "mnuCompany";
            this.mnuCompany.Size = new System.Drawing.Size(152, 22);
            this.mnuCompany.Text = "Company";
            this.mnuCompany.Click += new System.EventHandler(this.mnuCompany_Click);
            // 
            // mnuClient
            // 
            this.mnuClient.Name = "mnuClient";
            this.mnuClient.ShortcutKeyDisplayString = "";
            this.mnuClient.Size = new System.Drawing.Size(152, 22);
            this.mnuClient.Text = "Client";
            this.mnuClient.Click += new System.EventHandler(this.mnuClient_Click);
            // 
            // bankToolStripMenuItem
            // 
            this.bankToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addBankToolStripMenuItem,
            this.addBankAccountToolStripMenuItem,
            this.toolStripMenuItem7,
            this.chequeBoomkToolStripMenuItem,
            this.toolStripMenuItem8,
            this.manageAccountToolStripMenuItem});
            this.bankToolStripMenuItem.Name = "bankToolStripMenuItem";
            this.bankToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.bankToolStripMenuItem.Text = "Bank";
            // 
            // addBankToolStripMenuItem
            // 
            this.addBankToolStripMenuItem.Name = "addBankToolStripMenuItem";
            this.addBankToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.addBankToolStripMenuItem.Text = "Add Bank";
            this.addBankToolStripMenuItem.Click += new System.EventHandler(this.mnuBank_Click);
            // 
            // addBankAccountToolStripMenuItem
            // 
            this.addBankAccountToolStripMenuItem.Name = "addBankAccountToolStripMenuItem";
            this.addBankAccountToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.addBankAccountToolStripMenuItem.Text = "Add Bank Account";
            this.addBankAccountToolStripMenuItem.Click += new System.EventHandler(this.mnuBankAccount_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(195, 6);
            // 
            // chequeBoomkToolStripMenuItem
            // 
            this.chequeBoomkToolStripMenuItem.Name = "chequeBoomkToolStripMenuItem";
            this.chequeBoomkToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.chequeBoomkToolStripMenuItem.Text = "Add Cheque Book";
            this.chequeBoomkToolStripMenuItem.Click += new System.EventHandler(this.mnuCheckLayout_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(195, 6);
            // 
            // manageAccountToolStripMenuItem
            // 
            this.manageAccountToolStripMenuItem.Name = "manageAccountToolStripMenuItem";
            this.manageAccountToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.manageAccountToolStripMenuItem.Text = "Manage Account";
            this.manageAccountToolStripMenuItem.Click += new System.EventHandler(this.mnuManageAccount_Click);
            // 
            // setUpsToolStripMenuItem
            // 
            this.setUpsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.currencySetupToolStripMenuItem,
            this.printerSetupToolStripMenuItem,
            this.toolStripSeparator1,
            this.chequeLayoyutToolStripMenuItem,
            this.toolStripMenuItem6,
            this.setDatabaseToolStripMenuItem});
            this.setUpsToolStripMenuItem.Name = "setUpsToolStripMenuItem";
            this.setUpsToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            this.setUpsToolStripMenuItem.Text = "Setups";
            // 
            // currencySetupToolStripMenuItem
            // 
            this.currencySetupToolStripMenuItem.Name = "currencySetupToolStripMenuItem";
            this.currencySetupToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.currencySetupToolStripMenuItem.Text = "Currency Setup";
            this.currencySetupToolStripMenuItem.Click += new System.EventHandler(this.mnuCurrencySetup_Click);
            // 
            // printerSetupToolStripMenuItem
            // 
            this.printerSetupToolStripMenuItem.Name = "printerSetupToolStripMenuItem";
            this.printerSetupToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.printerSetupToolStripMenuItem.Text = "Printer Setup";
            this.printerSetupToolStripMenuItem.Click += new System.EventHandler(this.mnuPrinterSetup_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(180, 6);
            // 
            // chequeLayoyutToolStripMenuItem
            // 
            this.chequeLayoyutToolStripMenuItem.Name = "chequeLayoyutToolStripMenuItem";
            this.chequeLayoyutToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.chequeLayoyutToolStripMenuItem.Text = "Cheque Layout";
            this.chequeLayoyutToolStripMenuItem.Click += new System.EventHandler(this.mnuCheckLayout_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(180, 6);
            // 
            // setDatabaseToolStripMenuItem
            // 
            this.setDatabaseToolStripMenuItem.Name = "setDatabaseToolStripMenuItem";
            this.setDatabaseToolStripMenuItem.Size = new System.Drawing.Size(183, 22);
            this.setDatabaseToolStripMenuItem.Text = "Set Database";
            this.setDatabaseToolStripMenuItem.Click += new System.EventHandler(this.mnuDbConnection_Click);
            // 
            // mnuPrintCheque1
            // 
            this.mnuPrintCheque1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPrintCheque,
            this.mnuBulkPrint,
            this.toolStripMenuItem3,
            this.stopPaymentLtrToolStripMenuItem,
            this.chequeBookRequestLtrToolStripMenuItem,
            this.toolStripMenuItem4,
            this.vouchersToolStripMenuItem});
            this.mnuPrintCheque1.Name = "mnuPrintCheque1";
            this.mnuPrintCheque1.Size = new System.Drawing.Size(48, 20);
            this.mnuPrintCheque1.Text = "Print";
            // 
            // mnuPrintCheque
            // 
            this.mnuPrintCheque.Name = "mnuPrintCheque";
            this.mnuPrintCheque.Size = new System.Drawing.Size(247, 22);
            this.mnuPrintCheque.Text = "Cheque";
            this.mnuPrintCheque.Click += new System.EventHandler(this.mnuPrintCheque_Click);
            // 
            // mnuBulkPrint
            // 
            this.mnuBulkPrint.Name = "mnuBulkPrint";
            this.mnuBulkPrint.Size = new System.Drawing.Size(247, 22);
            this.mnuBulkPrint.Text = "Bulk Cheque";
            this.mnuBulkPrint.Click += new System.EventHandler(this.mnuBulkPrint_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(244, 6);
            // 
            // stopPaymentLtrToolStripMenuItem
            // 
            this.stopPaymentLtrToolStripMenuItem.Name = "stopPaymentLtrToolStripMenuItem";
            this.stopPaymentLtrToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.stopPaymentLtrToolStripMenuItem.Text = "Stop Payment Ltr";
            this.stopPaymentLtrToolStripMenuItem.Click += new System.EventHandler(this.mnuStopPaymentLetter_Click);
            // 
            // chequeBookRequestLtrToolStripMenuItem
            // 
            this.chequeBookRequestLtrToolStripMenuItem.Name = "chequeBookRequestLtrToolStripMenuItem";
            this.chequeBookRequestLtrToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.chequeBookRequestLtrToolStripMenuItem.Text = "Cheque Book Request Ltr";
            this.chequeBookRequestLtrToolStripMenuItem.Click += new System.EventHandler(this.mnuChequeBookRequest_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(244, 6);
            // 
            // vouchersToolStripMenuItem
            // 
            this.vouchersToolStripMenuItem.Name = "vouchersToolStripMenuItem";
            this.vouchersToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
            this.vouchersToolStripMenuItem.Text = "Vouchers";
            this.vouchersToolStripMenuItem.Click += new System.EventHandler(this.mnuVoucher_Click);
            // 
            // manageToolStripMenuItem
            // 
            this.manageToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importGlientsToolStripMenuItem,
            this.toolStripMenuItem5,
            this.backupDatabaseToolStripMenuItem});
            this.manageToolStripMenuItem.Name = "manageToolStripMenuItem";
            this.manageToolStripMenuItem.Size = new System.Drawing.Size(69, 20);
            this.manageToolStripMenuItem.Text = "Manage";
            // 
            // importGlientsToolStripMenuItem
            // 
            this.importGlientsToolStripMenuItem.Name = "importGlientsToolStripMenuItem";
            this.importGlientsToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.importGlientsToolStripMenuItem.Text = "Import Clients";
            this.importGlientsToolStripMenuItem.Click += new System.EventHandler(this.mnuImportClients_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(193, 6);
            // 
            // backupDatabaseToolStripMenuItem
            // 
            this.backupDatabaseToolStripMenuItem.Name = "backupDatabaseToolStripMenuItem";
            this.backupDatabaseToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.backupDatabaseToolStripMenuItem.Text = "Backup Database";
            this.backupDatabaseToolStripMenuItem.Click += new System.EventHandler(this.mnuBackUp_Click);
            // 
            // reportToolStripMenuItem
            // 
            this.reportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuReportCheque,
            this.mnuReportAccount});
            this.reportToolStripMenuItem.Name = "reportToolStripMenuItem";
            this.reportToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.reportToolStripMenuItem.Text = "Report";
            // 
            // mnuReportCheque
            // 
            this.mnuReportCheque.Name = "mnuReportCheque";
            this.mnuReportCheque.Size = new System.Drawing.Size(182, 22);
            this.mnuReportCheque.Text = "Cheque Details";
            this.mnuReportCheque.Click += new System.EventHandler(this.mnuReportCheque_Click);
            // 
            // mnuReportAccount
            // 
            this.mnuReportAccount.Name = "mnuReportAccount";
            this.mnuReportAccount.Size = new System.Drawing.Size(182, 22);
            this.mnuReportAccount.Text = "Bank Balance";
            this.mnuReportAccount.Click += new System.EventHandler(this.mnuReportAccount_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.aboutUsToolStripMenuItem,
            this.toolStripMenuItem1,
            this.mnuRegister,
            this.toolStripMenuItem2,
            this.webSupportToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(47, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(169, 22);
            this.helpToolStripMenuItem1.Text = "Help";
            // 
            // aboutUsToolStripMenuItem
            // 
            this.aboutUsToolStripMenuItem.Name = "aboutUsToolStripMenuItem";
            this.aboutUsToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.aboutUsToolStripMenuItem.Text = "About Us";
            this.aboutUsToolStripMenuItem.Click += new System.EventHandler(this.aboutUsToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(166, 6);
            // 
            // mnuRegister
            // 
            this.mnuRegister.Name = "mnuRegister";
            this.mnuRegister.Size = new System.Drawing.Size(169, 22);
            this.mnuRegister.Text = "Registration";
            this.mnuRegister.Click += new System.EventHandler(this.mnuRegister_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(166, 6);
            // 
            // webSupportToolStripMenuItem
            // 
            this.webSupportToolStripMenuItem.Name = "webSupportToolStripMenuItem";
            this.webSupportToolStripMenuItem.Size = new System.Drawing.Size(169, 22);
            this.webSupportToolStripMenuItem.Text = "Web Support";
            this.webSupportToolStripMenuItem.Click += new System.EventHandler(this.webSupportToolStripMenuItem_Click);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(42, 20);
            this.mnuExit.Text = "E&xit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // cmbBookName
            // 
            this.cmbBookName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBookName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBookName.BackColor = System.Drawing.SystemColors.Info;
            this.cmbBookName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBookName.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmbBookName.FormattingEnabled = true;
            this.cmbBookName.Location = new System.Drawing.Point(626, 15);
            this.cmbBookName.Name = "cmbBookName";
            this.cmbBookName.Size = new System.Drawing.Size(192, 21);
            this.cmbBookName.TabIndex = 217;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.White;
            this.label7.Location = new System.Drawing.Point(532, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 13);
            this.label7.TabIndex = 216;
            this.label7.Text = "Book Name :";
            // 
            // cmbAccount
            // 
            this.cmbAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbAccount.BackColor = System.Drawing.SystemColors.Info;
            this.cmbAccount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccount.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmbAccount.FormattingEnabled = true;
            this.cmbAccount.Location = new System.Drawing.Point(346, 14);
            this.cmbAccount.Name = "cmbAccount";
            this.cmbAccount.Size = new System.Drawing.Size(180, 21);
            this.cmbAccount.TabIndex = 214;
            this.cmbAccount.SelectedIndexChanged += new System.EventHandler(this.cmbAccount_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(273, 18);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(67, 13);
            this.label12.TabIndex = 215;
            this.label12.Text = "Account :";
            // 
            // cmbBank
            // 
            this.cmbBank.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBank.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbBank.BackColor = System.Drawing.SystemColors.Info;
            this.cmbBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBank.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.cmbBank.FormattingEnabled = true;
            this.cmbBank.Location = new System.Drawing.Point(61, 14);
            this.cmbBank.Name = "cmbBank";
            this.cmbBank.Size = new System.Drawing.Size(203, 21);
            this.cmbBank.TabIndex = 212;
            this.cmbBank.SelectedIndexChanged += new System.EventHandler(this.cmbBank_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(8, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 213;
            this.label3.Text = "Bank :";
            // 
            // dgCheques
            // 
            this.dgCheques.AllowUserToAddRows = false;
            this.dgCheques.AllowUserToDeleteRows = false;
            this.dgCheques.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgCheques.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgCheques.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ChequePrintedId,
            this.ChequeNo,
            this.PrintedDate,
            this.Amount,
            this.ChequeStatus,
            this.IsPrinted});
            this.dgCheques.Location = new System.Drawing.Point(62, 102);
            this.dgCheques.MultiSelect = false;
            this.dgCheques.Name = "dgCheques";
            this.dgCheques.ReadOnly = true;
            this.dgCheques.RowHeadersVisible = false;
            this.dgCheques.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgCheques.Size = new System.Drawing.Size(832, 370);
            this.dgCheques.TabIndex = 211;
            this.dgCheques.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgCheques_CellMouseDoubleClick);
            this.dgCheques.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgCheques_KeyDown);
            // 
            // ChequePrintedId
            // 
            this.ChequePrintedId.HeaderText = "ChequePrintedId";
            this.ChequePrintedId.Name = "ChequePrintedId";
            this.ChequePrintedId.ReadOnly = true;
            // 
            // ChequeNo
            // 
            this.ChequeNo.HeaderText = "ChequeNo";
            this.ChequeNo.Name = "ChequeNo";
            this.ChequeNo.ReadOnly = true;
            this.ChequeNo.Width = 120;
            // 
            // PrintedDate
            // 
            this.PrintedDate.HeaderText = "PrintedDate";
            this.PrintedDate.Name = "PrintedDate";
            this.PrintedDate.ReadOnly = true;
            this.PrintedDate.Width = 200;
            // 
            // Amount
            // 
            this.Amount.HeaderText = "Amount";
            this.Amount.Name = "Amount";
            this.Amount.ReadOnly = true;
            this.Amount.Width = 120;
            // 
            // ChequeStatus
            // 
            this.ChequeStatus.HeaderText = "ChequeStatus";
            this.ChequeStatus.Name = "ChequeStatus";
            this.ChequeStatus.ReadOnly = true;
            this.ChequeStatus.Width = 120;
            // 
            // IsPrinted
            // 
            this.IsPrinted.HeaderText = "IsPrinted";
            this.IsPrinted.Name = "IsPrinted";
            this.IsPrinted.ReadOnly = true;
            // 
            // gpFilterCheques
            // 
            this.gpFilterCheques.BackColor = System.Drawing.Color.Transparent;
            this.gpFilterCheques.Controls.Add(this.btnSearch);
            this.gpFilterCheques.Controls.Add(this.cmbBookName);
            this.gpFilterCheques.Controls.Add(this.label3);
            this.gpFilterCheques.Controls.Add(this.label7);
            this.gpFilterCheques.Controls.Add(this.cmbBank);
            this.gpFilterCheques.Controls.Add(this.cmbAccount);
            this.gpFilterCheques.Controls.Add(this.label12);
            this.gpFilterCheques.Location = new System.Drawing.Point(62, 27);
            this.gpFilterCheques.Name = "gpFilterCheques";
            this.gpFilterCheques.Size = new System.Drawing.Size(832, 69);
            this.gpFilterCheques.TabIndex = 218;
            this.gpFilterCheques.TabStop = false;
            // 
            // btnSearch
            // 
            this.btnSearch.BackColor = System.Drawing.Color.Green;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(743, 40);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 218;
            this.btnSearch.Text = "Search";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Left;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripSeparator2,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripSeparator3,
            this.toolStripButton7,
            this.toolStripButton8});
            this.toolStrip1.Location = new System.Drawing.Point(0, 24);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0);
            this.toolStrip1.Size = new System.Drawing.Size(49, 477);
            this.toolStrip1.TabIndex = 220;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = global::ChequePrintingSoftware.Properties.Resources.addUser;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(48, 36);
            this.toolStripButton1.Text = "Add User";
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.toolStripButton1.Click += new System.EventHandler(this.mnuUser_Click);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = global::ChequePrintingSoftware.Properties.Resources.addCompany;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(48, 36);
            this.toolStripButton2.Text = "Add Company";
            this.toolStripButton2.Click += new System.EventHandler(this.mnuCompany_Click);
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = global::ChequePrintingSoftware.Properties.Resources.addClient;
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(48, 36);
            this.toolStripButton3.Text = "Add Client";
            this.toolStripButton3.Click += new System.EventHandler(this.mnuClient_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(48, 6);
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = global::ChequePrintingSoftware.Properties.Resources.addBank;
            this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton4.Name = "toolStripButton4";
            this.toolStripButton4.Size = new System.Drawing.Size(48, 36);
            this.toolStripButton4.Text = "Add Bank";
            this.toolStripButton4.Click += new System.EventHandler(this.mnuBank_Click);
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton5.Image = global::ChequePrintingSoftware.Properties.Resources.addBankAccount;
            this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton5.Name = "toolStripButton5";
            this.toolStripButton5.Size = new System.Drawing.Size(48, 36);
            this.toolStripButton5.Text = "Add Bank Account";
            this.toolStripButton5.Click += new System.EventHandler(this.mnuBankAccount_Click);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = global::ChequePrintingSoftware.Properties.Resources.addChequeBook;
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(48, 36);
            this.toolStripButton6.Text = "Add Cheque Book";
            this.toolStripButton6.Click += new System.EventHandler(this.mnuCheckLayout_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(48, 6);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Image = global::ChequePrintingSoftware.Properties.Resources.aboutUs;
            this.toolStripButton7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(48, 28);
            this.toolStripButton7.Text = "About";
            this.toolStripButton7.Click += new System.EventHandler(this.aboutUsToolStripMenuItem_Click);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton8.Image = global::ChequePrintingSoftware.Properties.Resources.exit;
            this.toolStripButton8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(48, 26);
            this.toolStripButton8.Text = "Exit";
            this.toolStripButton8.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // frmMainMDI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(936, 501);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.gpFilterCheques);
            this.Controls.Add(this.dgCheques);
            this.Controls.Add(this.menuStripOE);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStripOE;
            this.Name = "frmMainMDI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Title";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMainMDI_Load);
            this.MdiChildActivate += new System.EventHandler(this.frmMainMDI_MdiChildActivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMainMDI_FormClosing);
            this.menuStripOE.ResumeLayout(false);
            this.menuStripOE.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgCheques)).EndInit();
            this.gpFilterCheques.ResumeLayout(false);
            this.gpFilterCheques.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.MenuStrip menuStripOE;
        private System.Windows.Forms.ToolStripMenuItem registrationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuClient;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintCheque1;
        private System.Windows.Forms.ToolStripMenuItem mnuCompany;
        private System.Windows.Forms.ToolStripMenuItem mnuBulkPrint;
        private System.Windows.Forms.ToolStripMenuItem mnuPrintCheque;
        private System.Windows.Forms.ToolStripMenuItem mnuUser;
        private System.Windows.Forms.ComboBox cmbBookName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbAccount;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbBank;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView dgCheques;
        private System.Windows.Forms.GroupBox gpFilterCheques;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.ToolStripMenuItem reportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuReportCheque;
        private System.Windows.Forms.ToolStripMenuItem mnuReportAccount;
        private System.Windows.Forms.ToolStripMenuItem bankToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addBankToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addBankAccountToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manageAccountToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chequeBoomkToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setUpsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem currencySetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem printerSetupToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chequeLayoyutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stopPaymentLtrToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem chequeBookRequestLtrToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem vouchersToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem importGlientsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem backupDatabaseToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aboutUsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuRegister;
        private System.Windows.Forms.ToolStripMenuItem webSupportToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem6;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem7;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem8;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolStripButton4;
        private System.Windows.Forms.ToolStripButton toolStripButton5;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChequePrintedId;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChequeNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn PrintedDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Amount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChequeStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsPrinted;
    }
}

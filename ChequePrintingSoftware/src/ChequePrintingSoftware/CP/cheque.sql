-- The cheque database: Access's kinds of column written so SQLite keeps them (INT for Long
-- Integer, DOUBLE, TEXT, DATETIME, autonumber keys). The build makes CP/cheque.accdb from it.
CREATE TABLE tblUserMaster (UserId INTEGER PRIMARY KEY AUTOINCREMENT, UserName TEXT, [Password] TEXT, UserStatus TEXT);
CREATE TABLE tblCompanyMaster (CompanyId INTEGER PRIMARY KEY AUTOINCREMENT, CompanyName TEXT);
CREATE TABLE tblClientMaster (ClientId INTEGER PRIMARY KEY AUTOINCREMENT, ClientName TEXT, Address TEXT, ContactNo TEXT);
CREATE TABLE tblBankMaster (BankId INTEGER PRIMARY KEY AUTOINCREMENT, BankName TEXT);
CREATE TABLE tblAccountMaster (AccountId INTEGER PRIMARY KEY AUTOINCREMENT, BankId INT, CompanyId INT, AccountNo TEXT);
CREATE TABLE tblCurrencyMaster (CurrencyId INTEGER PRIMARY KEY AUTOINCREMENT, ShortName TEXT, [Currency] TEXT, SubCurrency TEXT, Symbol TEXT, IsMillion INT, IsOnly INT, IsDefault INT);
CREATE TABLE tblChequeBook (ChequeBookId INTEGER PRIMARY KEY AUTOINCREMENT, BankId INT, AccountId INT, ChequeBookName TEXT, Width INT, Height INT, MTop DOUBLE, MRight DOUBLE, NoStart INT, NoEnd INT, CurrencyId INT);
CREATE TABLE tblChequePerticulars (ChequePerticularsId INTEGER PRIMARY KEY AUTOINCREMENT, ChequeBookId INT, PerticularsId INT, PerticularsName TEXT, X INT, Y INT, Width INT, IsTaken INT);
CREATE TABLE tblChequePrinted (ChequePrintedId INTEGER PRIMARY KEY AUTOINCREMENT, ChequeBookId INT, ChequeNo INT, ChequeStatus TEXT, IsPrinted TEXT, ClientId INT, CurrencyId INT, PrintedDate DATETIME, Amount DOUBLE);
CREATE TABLE tblBankAccount (BankAccountId INTEGER PRIMARY KEY AUTOINCREMENT, BankId INT, AccountId INT, ChequePrintedId INT, Perticulars TEXT, CD TEXT, Amount DOUBLE, BADate DATETIME);

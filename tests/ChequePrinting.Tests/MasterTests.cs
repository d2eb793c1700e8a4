/*
 * Runs each master record through its business class against a fresh database from TestDb. Each
 * test inserts a record and lists it into a DataSet passed by ref. It then copies the row's id
 * into the object, so that the update and delete act on that row, and reads the results back with
 * plain SQL through TestDb.Scalar. An availability check returns true when another row already
 * holds the value, and false for the row whose id is set, so an edit may keep its own name. The
 * currency test follows its flags into GlobalVar, and the client tests cover the search and a CSV
 * import driven through the upload form's private members.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Business_Layer;
using ChequePrintingSoftware;
using Modules;
using Xunit;

namespace ChequePrinting.Tests
{
    public class MasterTests
    {
        [Fact]
        public void UserIsSavedListedEditedAndDeleted()
        {
            TestDb.Create();
            clsUser user = new clsUser { UserName = "clerk", Password = "secret" };
            Assert.True(user.InsertUser());
            // True means the name is taken, here by the row just inserted.
            Assert.True(user.CheckAvailability("clerk"));

            DataSet list = new DataSet();
            Assert.True(user.GetUserSearch(ref list, ""));
            // The fresh table holds only this user, so the first row is this user, and its id aims
            // the update, get and delete below at it.
            user.UserId = (int)list.Tables[0].Rows[0]["UserId"];
            // Once its own id is set, the user may keep its name, so the check reports the name as
            // free.
            Assert.False(user.CheckAvailabilityForUpdate("clerk"));
            user.Password = "changed";
            Assert.True(user.UpdateUser());
            DataSet one = new DataSet();
            Assert.True(user.GetUser(ref one, user.UserId));
            Assert.Equal("changed", one.Tables[0].Rows[0]["Password"]);

            Assert.True(user.DeleteUser());
            // SQLite returns COUNT(*) as a 64-bit integer, hence the long literal.
            Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM tblUserMaster"));
        }

        [Fact]
        public void CompanyNameIsUniqueAndItsRowEditedAndDeleted()
        {
            TestDb.Create();
            clsCompany company = new clsCompany { CompanyName = "Acme" };
            Assert.True(company.InsertCompany());
            Assert.True(company.CheckAvailability("Acme"));

            DataSet list = new DataSet();
            Assert.True(company.GetCompany(ref list));
            company.CompanyId = (int)list.Tables[0].Rows[0]["CompanyId"];
            // The row being edited may keep its own name.
            Assert.False(company.CheckAvailability("Acme"));
            company.CompanyName = "Acme Ltd";
            Assert.True(company.UpdateCompany());
            Assert.Equal("Acme Ltd", TestDb.Scalar("SELECT CompanyName FROM tblCompanyMaster"));

            Assert.True(company.DeleteCompany());
            // GetCompany reports false once the table has no rows.
            Assert.False(company.GetCompany(ref list));
        }

        [Fact]
        public void BankIsSavedEditedAndDeleted()
        {
            TestDb.Create();
            clsBank bank = new clsBank { BankName = "First Bank" };
            Assert.True(bank.InsertBank());
            DataSet list = new DataSet();
            Assert.True(bank.GetBank(ref list));
            bank.BankId = (int)list.Tables[0].Rows[0]["BankId"];
            bank.BankName = "Second Bank";
            Assert.True(bank.UpdateBank());
            Assert.Equal("Second Bank", TestDb.Scalar("SELECT BankName FROM tblBankMaster"));
            Assert.True(bank.DeleteBank());
            Assert.Equal(0L, TestDb.Scalar("SELECT COUNT(*) FROM tblBankMaster"));
        }

        [Fact]
        public void AccountIsListedWithItsBankAndCompanyAndUniqueInItsBank()
        {
            TestDb.Create();
            // The account below refers to these seeded rows as banks 1 and 2 and company 1, the
            // first ids in fresh tables.
            TestDb.Scalar("INSERT INTO tblBankMaster (BankName) VALUES ('First Bank'); INSERT INTO tblBankMaster (BankName) VALUES ('Other Bank'); INSERT INTO tblCompanyMaster (CompanyName) VALUES ('Acme')");
            clsAccount account = new clsAccount { BankId = 1, CompanyId = 1, AccountNo = "12345" };
            Assert.True(account.InsertAccount());

            DataSet list = new DataSet();
            Assert.True(account.GetAccount(ref list));
            // The listing joins in the bank and company names.
            Assert.Equal("First Bank", list.Tables[0].Rows[0]["BankName"]);
            Assert.Equal("Acme", list.Tables[0].Rows[0]["CompanyName"]);
            Assert.True(account.CheckAvailability("12345"));
            account.BankId = 2;
            // Account numbers are unique only within a bank, so the same number under bank 2 is
            // free.
            Assert.False(account.CheckAvailability("12345"));

            account.AccountId = (int)list.Tables[0].Rows[0]["AccountId"];
            // BankId is still 2 from the check above, so the update moves the account to that
            // bank.
            Assert.True(account.UpdateAccount());
            Assert.Equal(2, Convert.ToInt32(TestDb.Scalar("SELECT BankId FROM tblAccountMaster")));
            Assert.True(account.DeleteAccount());
            Assert.False(account.GetAccount(ref list));
        }

        [Fact]
        public void CurrencyFlagsReachTheChequeWordingAndOnlyOneIsDefault()
        {
            TestDb.Create();
            clsCurrency currency = new clsCurrency { ShortName = "USD", Currency = "Dollar", SubCurrency = "Cent", Symbol = "$", IsMillion = 1, IsOnly = 0, IsDefault = 1 };
            Assert.True(currency.InsertCurrency());
            Assert.True(currency.CheckAvailability("USD"));
            // Loads currency "1", the USD row just inserted, into GlobalVar's isMillion, isOnly
            // and currency.
            new clsCheque().setCurrencyData("1");
            Assert.True(GlobalVar.isMillion);
            Assert.False(GlobalVar.isOnly);
            Assert.Equal("Dollar", GlobalVar.currency);

            clsCurrency rupee = new clsCurrency { ShortName = "INR", Currency = "Rupee", SubCurrency = "Paise", Symbol = "Rs", IsDefault = 1 };
            Assert.True(rupee.InsertCurrency());
            // Marking a second currency as default clears the flag on the first.
            Assert.Equal(0, Convert.ToInt32(TestDb.Scalar("SELECT IsDefault FROM tblCurrencyMaster WHERE ShortName = 'USD'")));

            currency.CurrencyId = 1;
            currency.IsDefault = 0;
            currency.Symbol = "US$";
            Assert.True(currency.UpdateCurrency());
            // Clearing USD's own flag leaves INR as the default.
            Assert.Equal(1, Convert.ToInt32(TestDb.Scalar("SELECT IsDefault FROM tblCurrencyMaster WHERE ShortName = 'INR'")));
            Assert.True(currency.DeleteCurrency());
            Assert.Equal(1L, TestDb.Scalar("SELECT COUNT(*) FROM tblCurrencyMaster"));
        }

        [Fact]
        public void ClientIsFoundByTheSearchEditedAndDeleted()
        {
            TestDb.Create();
            clsClient client = new clsClient { ClientName = "Jane Roe", Address = "1 High St", ContactNo = "0123456" };
            Assert.True(client.InsertClient());
            // A second client that the search below must leave out.
            new clsClient { ClientName = "John Doe", Address = "", ContactNo = "999" }.InsertClient();

            DataSet found = new DataSet();
            // The name part "Roe" and the contact part "0123" match Jane Roe alone.
            Assert.True(new clsCheque().GetClientSearch(ref found, "Roe", "0123"));
            Assert.Equal(1, found.Tables[0].Rows.Count);
            client.ClientId = (int)found.Tables[0].Rows[0]["ClientId"];
            // "John Doe" belongs to another row, so it counts as taken. "Jane Roe" is this row's
            // own name, so it counts as free.
            Assert.True(client.CheckAvailabilityForUpdate("John Doe"));
            Assert.False(client.CheckAvailabilityForUpdate("Jane Roe"));

            client.Address = "2 Low St";
            Assert.True(client.UpdateClient());
            Assert.Equal("2 Low St", TestDb.Scalar("SELECT Address FROM tblClientMaster WHERE ClientName = 'Jane Roe'"));
            Assert.True(client.DeleteClient());
            // After the delete, the search finds nothing and reports false.
            Assert.False(new clsCheque().GetClientSearch(ref found, "Roe", ""));
        }

        [Fact]
        public void CsvImportInsertsNewNamesAndSkipsBlankAndExistingOnes()
        {
            string folder = TestDb.Create();
            new clsClient { ClientName = "Old Client", Address = "Here", ContactNo = "1" }.InsertClient();
            string csv = Path.Combine(folder, "clients.csv");
            // A header, then four rows: a new name, a blank name, a name already stored with
            // another address, and a new name with no address.
            File.WriteAllText(csv, "Name,Address,ContactNo\nNew One,1 Road,111\n,No Name,222\nOld Client,Elsewhere,333\nNew Two,,444\n");

            using (frmUploadClient form = new frmUploadClient())
            using (Timer closer = new Timer { Interval = 200 })
            {
                // The import ends with a modal "File Imported Successfully..." box; close it.
                string shown = null;
                // Any modal form other than the upload form is the import's box, and its caption
                // is kept for the assert.
                closer.Tick += delegate
                {
                    foreach (Form open in Application.OpenForms)
                        if (open != form && open.Modal)
                        {
                            shown = open.Text;
                            open.Close();
                            // Stops after one close, because closing a form changes the collection
                            // being looped over.
                            break;
                        }
                };
                closer.Start();
                BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                ((TextBox)typeof(frmUploadClient).GetField("txtUploadPath", flags).GetValue(form)).Text = csv;
                // The handler runs the whole import and returns only after the box is closed.
                typeof(frmUploadClient).GetMethod("btnUpload_Click", flags).Invoke(form, new object[] { null, EventArgs.Empty });
                Assert.Equal("Upload Message", shown);
            }

            // The count is the old row plus the two new names, because the blank name and the
            // existing name are skipped.
            Assert.Equal(3L, TestDb.Scalar("SELECT COUNT(*) FROM tblClientMaster"));
            // The existing client keeps its old address, so the import did not overwrite it.
            Assert.Equal(1L, TestDb.Scalar("SELECT COUNT(*) FROM tblClientMaster WHERE ClientName = 'Old Client' AND Address = 'Here'"));
            // An empty address does not stop a row from being imported.
            Assert.Equal("444", TestDb.Scalar("SELECT ContactNo FROM tblClientMaster WHERE ClientName = 'New Two'"));
        }
    }
}

/*
 * Checks login, the stored licence and three licence or setup forms against a fresh database from
 * TestDb and the live configuration store. The form tests go through Click, which fills a private
 * text box by reflection, runs the private click handler and catches the message box that the
 * handler raises. Any test that can touch the stored licence or data source reads those values
 * first, then compares them or puts them back, since the store outlives the test.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Business_Layer;
using ChequePrintingSoftware;
using CryptoGraphy;
using Modules;
using Xunit;

namespace ChequePrinting.Tests
{
    public class LicenceTests
    {
        /// <summary>
        /// Reaches the forms' private control fields and event handlers.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Each call gives a new object that carries only a name and a password, so a login check
        /// sees just these two values.
        /// </summary>
        static clsUser User(string name, string password)
        {
            return new clsUser { UserName = name, Password = password };
        }

        /// <summary>
        /// Reads one stored setting under the company and software names in GlobalVar. Tests read
        /// these values before and after a step to show that nothing changed.
        /// </summary>
        static string Registry(string key)
        {
            return ConfigurationInfo.GetKeyValue(key, GlobalVar.mstrCompName, GlobalVar.mstrSoftwareName);
        }

        /// <summary>Types the text into the form's box, clicks the button and returns the message box's text, closing the box.</summary>
        static string Click(Form form, string box, string text, string button)
        {
            ((TextBox)form.GetType().GetField(box, Private).GetValue(form)).Text = text;
            // Stays null if the handler returns without showing a box.
            string message = null;
            // A Windows Forms timer ticks on the UI thread, so it still fires inside the modal
            // box's own message loop while the handler call below is blocked.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form open in Application.OpenForms)
                    if (open.GetType().Name == "MessageBoxForm")
                    {
                        // Closing a form changes Application.OpenForms, so the timer stops and the
                        // loop returns at once instead of going on through the collection.
                        timer.Stop();
                        message = (string)open.GetType().GetField("msgbox_text", Private).GetValue(open);
                        open.Close();
                        return;
                    }
            };
            timer.Start();
            // The handler gets a null sender and empty arguments, and the call returns only after
            // the box is closed.
            form.GetType().GetMethod(button, Private).Invoke(form, new object[] { null, EventArgs.Empty });
            // Covers the case where no box appeared and the timer is still running.
            timer.Stop();
            return message;
        }

        [Fact]
        public void FirstUserIsSavedAndLogsInThenAWrongPasswordIsRefused()
        {
            TestDb.Create();
            clsUser user = User("admin", "secret");
            // The login form's path with no user yet.
            Assert.Equal(0, user.getUserCount());
            Assert.True(user.InsertUser());
            Assert.True(user.CheckLogin());
            Assert.Equal(1, user.getUserCount());

            // A wrong password and an unknown name are both refused.
            Assert.False(User("admin", "wrong").CheckLogin());
            Assert.False(User("someone", "secret").CheckLogin());
        }

        [Fact]
        public void InactivatedUsersCannotLogInUntilActivatedAgain()
        {
            TestDb.Create();
            Assert.True(User("admin", "secret").InsertUser());

            // A user object with no name acts on every user row, so even the correct password
            // fails until the users are activated again.
            Assert.True(new clsUser().InactivateAllUsers());
            Assert.False(User("admin", "secret").CheckLogin());

            Assert.True(new clsUser().ActivateAllUsers());
            Assert.True(User("admin", "secret").CheckLogin());
        }

        [Fact]
        public void RegistryKeepsTheLicence()
        {
            string type = Registry("SoftwareType"), status = Registry("SoftwareStatus");
            try
            {
                GlobalVar.setWindowsConfig(GlobalVar.fullKeyWord, "running");
                // Blanking these statics makes the asserts show that getWindowsConfig reloaded
                // them from the store, with the full keyword read back as "full".
                GlobalVar.softwareType = GlobalVar.softwareExpiryStatus = "";
                GlobalVar.getWindowsConfig();
                Assert.Equal("full", GlobalVar.softwareType);
                Assert.Equal("running", GlobalVar.softwareExpiryStatus);
            }
            finally
            {
                // Puts back the original licence values even when an assert fails.
                GlobalVar.setWindowsConfig(type, status);
            }
        }

        [Fact]
        public void ReactivationRefusesAWrongKeyAndChangesNothing()
        {
            TestDb.Create();
            Assert.True(User("admin", "secret").InsertUser());
            // With every user inactive, the final login check shows that a refused key reactivated
            // no one.
            Assert.True(new clsUser().InactivateAllUsers());
            string type = Registry("SoftwareType"), status = Registry("SoftwareStatus");

            using (frmReactivateSoftware form = new frmReactivateSoftware())
            {
                // A lone space gets the same reply as no key at all.
                Assert.Equal("Please Enter Unlock Key", Click(form, "txtUnlockKey", " ", "btnActivate_Click"));
                Assert.Equal("Invalid Unlock Key", Click(form, "txtUnlockKey", "not-the-key", "btnActivate_Click"));
            }
            Assert.Equal(type, Registry("SoftwareType"));
            Assert.Equal(status, Registry("SoftwareStatus"));
            Assert.False(User("admin", "secret").CheckLogin());
        }

        [Fact]
        public void RegistrationRefusesAWrongKeyAndChangesNothing()
        {
            string type = Registry("SoftwareType"), status = Registry("SoftwareStatus");
            using (frmRegister form = new frmRegister())
            {
                Assert.Equal("Please Enter Serial Key", Click(form, "txtSerialKey", "", "btnRegister_Click"));
                Assert.Equal("Invalid Serial Key", Click(form, "txtSerialKey", "not-the-key", "btnRegister_Click"));
            }
            Assert.Equal(type, Registry("SoftwareType"));
            Assert.Equal(status, Registry("SoftwareStatus"));
        }

        [Fact]
        public void DatabaseFormRefusesAFolderWithoutTheDatabase()
        {
            string folder = TestDb.Create();
            string stored = Registry("DataSource");
            // A new, empty temporary folder, so it cannot hold the database the form looks for.
            string empty = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "cheque-none-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(empty);

            using (frmDbConfig form = new frmDbConfig(true))
            {
                // Only the opening of the message is checked.
                Assert.StartsWith("Database Not Found", Click(form, "txtDataSource", empty, "btnSave_Click"));
                Assert.Equal("Please Enter Data Source", Click(form, "txtDataSource", "  ", "btnSave_Click"));
            }
            // After both refusals, GlobalVar.dataSource still points at the test folder and the
            // stored data source is unchanged.
            Assert.Equal(folder, GlobalVar.dataSource);
            Assert.Equal(stored, Registry("DataSource"));
        }
    }
}

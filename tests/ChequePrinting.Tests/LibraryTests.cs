/*
 * Covers the shared helpers: date and e-mail validation, keystroke filtering by input type,
 * rounding and number formatting, SetForm's handling of a missing icon, the common connection
 * string, and the serial and unlock keys. None of these tests touches the database. Tests that
 * change static ConfigurationInfo settings save the old values first and restore them in a finally
 * block, so tests that run later see the settings unchanged.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CommonClassLibrary.CommonClassLibrary;
using CryptoGraphy;
using Xunit;

namespace ChequePrinting.Tests
{
    public class LibraryTests
    {
        [Fact]
        public void ValidateDateKnowsMonthLengthsLeapYearsAndTheShape()
        {
            clsValidators validators = new clsValidators();
            // Dates must be dd/MM/yyyy with a real day for that month: April has 30 days, and
            // month 13 fails.
            Assert.True(validators.ValidateDate("31/01/2024"));
            Assert.True(validators.ValidateDate("30/04/2024"));
            Assert.False(validators.ValidateDate("31/04/2024"));
            Assert.False(validators.ValidateDate("01/13/2024"));
            // February 29 passes in 2024 and 2000 but fails in 1900 and 2023, because a century
            // year is a leap year only when divisible by 400.
            Assert.True(validators.ValidateDate("29/02/2024"));
            Assert.True(validators.ValidateDate("29/02/2000"));
            Assert.False(validators.ValidateDate("29/02/1900"));
            Assert.False(validators.ValidateDate("29/02/2023"));
            // Single-digit day or month and the year-first form are refused by shape alone.
            Assert.False(validators.ValidateDate("1/2/2024"));
            Assert.False(validators.ValidateDate("2024-02-29"));
        }

        [Fact]
        public void ValidateKeyFiltersByInputType()
        {
            clsGeneral general = new clsGeneral();
            // The quote and the square brackets come back as 0 for both general and alphanumeric
            // input; an accepted key comes back as a character code.
            foreach (int refused in new[] { '\'', '[', ']' })
            {
                Assert.Equal(0, general.ValidateKey(refused, EnumInputType.itGeneral, false));
                Assert.Equal(0, general.ValidateKey(refused, EnumInputType.itAlphanumeric, false));
            }
            Assert.Equal('5', general.ValidateKey('5', EnumInputType.itInteger, false));
            Assert.Equal(0, general.ValidateKey('a', EnumInputType.itInteger, false));
            Assert.Equal('a', general.ValidateKey('a', EnumInputType.itAlphanumeric, false));
            // Tax-formula input turns 'b' into 'B' and refuses 'c'.
            Assert.Equal('B', general.ValidateKey('b', EnumInputType.itTaxFormula, false));
            Assert.Equal(0, general.ValidateKey('c', EnumInputType.itTaxFormula, false));
        }

        [Fact]
        public void RoundingGoesHalfAwayFromZeroAndFormatsWithTheCallersDigits()
        {
            // The clsMain here sets 2 money digits, which the call with true and 0 below still
            // rounds to.
            clsGeneral general = new clsGeneral { objMain = new clsMain { mintMoneyRoundingDigits = 2 } };
            // 2.125 is exact in binary, so this is a true tie; it goes up to 2.13, and -2.125 goes
            // to -2.13, away from zero.
            Assert.Equal(2.13, general.GetRoundingData(2.125, false, 2));
            Assert.Equal(-2.13, general.GetRoundingData(-2.125, false, 2));
            Assert.Equal(2.12, general.GetRoundingData(2.124, true, 0));
            // 1234.5 is formatted with two decimals as "1234.50".
            Assert.Equal("1234.50", general.GetFormattedData(1234.5, true, 0));
        }

        [Fact]
        public void GetFormatStringGivesTheDecimalPart()
        {
            clsGeneral general = new clsGeneral();
            // The result is a dot followed by one zero per digit; zero or fewer digits give an
            // empty string.
            Assert.Equal(".000", general.GetFormatString(3));
            Assert.Equal("", general.GetFormatString(0));
            Assert.Equal("", general.GetFormatString(-1));
        }

        [Fact]
        public void ValidateEmailWantsAnAtADotAndAShortEnding()
        {
            clsGeneral general = new clsGeneral();
            Assert.True(general.ValidateEmail("someone@example.com"));
            // An empty address passes, so a blank field is accepted.
            Assert.True(general.ValidateEmail(""));
            Assert.False(general.ValidateEmail("someone.example.com"));
            // Without a dot after the @ there is no ending, so the address fails.
            Assert.False(general.ValidateEmail("someone@example"));
            // The ending is what follows the last dot, so a dot before the @ and endings of two or
            // four letters pass.
            Assert.True(general.ValidateEmail("some.one@example.info"));
            Assert.True(general.ValidateEmail("someone@example.in"));
            Assert.False(general.ValidateEmail("someone@example.c"));
        }

        [Fact]
        public void SetFormShowsTheErrorOfAMissingIconInsteadOfThrowing()
        {
            // mstrCompName becomes the caption of the error box, which is how the loop below finds
            // it.
            clsMain main = new clsMain { mstrCompName = "LibraryTests box" };
            using (Form form = new Form())
                main.SetForm(form, "missing.ico", "", false, "");

            // The message opens on a worker thread; close it once it is seen.
            Form box = null;
            // Polls up to 100 times at 100 ms, about ten seconds, before giving up.
            for (int i = 0; i < 100 && box == null; i++)
            {
                Thread.Sleep(100);
                box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "LibraryTests box");
            }
            Assert.NotNull(box);
            // The box belongs to the worker thread, so it is closed on that thread through Invoke.
            box.Invoke(new Action(box.Close));
        }

        [Fact]
        public void CommonConnectionStringIsMadeFromTheSettings()
        {
            // The three settings are static, so their old values are saved and written back in the
            // finally block.
            string server = ConfigurationInfo.DatabaseServer, user = ConfigurationInfo.DatabaseUserID, password = ConfigurationInfo.DatabasePassword;
            try
            {
                ConfigurationInfo.DatabaseServer = "dbhost";
                ConfigurationInfo.DatabaseUserID = "clerk";
                ConfigurationInfo.DatabasePassword = "pw";
                // The database name VATS_Common is fixed, and the other parts come from the three
                // settings just set.
                Assert.Equal("Server=dbhost;Database=VATS_Common;uid=clerk;pwd=pw;integrated security=FALSE;", ConfigurationInfo.CommonConnectionString);
            }
            finally
            {
                ConfigurationInfo.DatabaseServer = server;
                ConfigurationInfo.DatabaseUserID = user;
                ConfigurationInfo.DatabasePassword = password;
            }
        }

        [Fact]
        public void KeysAreStableForOneNameAndDifferBetweenNames()
        {
            // Both key kinds depend only on the name: the same name gives the same key, and
            // different names give different keys.
            Assert.Equal(ConfigurationInfo.getSerialKey("LibraryTests A"), ConfigurationInfo.getSerialKey("LibraryTests A"));
            Assert.NotEqual(ConfigurationInfo.getSerialKey("LibraryTests A"), ConfigurationInfo.getSerialKey("LibraryTests B"));
            Assert.Equal(ConfigurationInfo.getUnlockKey("LibraryTests A"), ConfigurationInfo.getUnlockKey("LibraryTests A"));
            Assert.NotEqual(ConfigurationInfo.getUnlockKey("LibraryTests A"), ConfigurationInfo.getUnlockKey("LibraryTests B"));
        }
    }
}

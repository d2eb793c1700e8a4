// Runs each CommonClassLibrary call once on made input and prints what came back. Needs a display
// (xvfb-run -a), the local SMTP server on 127.0.0.1:2525 (App.config) and unixODBC (see README).
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using CommonClassLibrary.CommonClassLibrary;

namespace CommonClassLibrary.Example
{
    internal static class Program
    {
        private static string Run(string file, string args, string input = null)
        {
            // UseShellExecute must be false to redirect the child's streams; standard input is
            // redirected only when there is text to send.
            ProcessStartInfo info = new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardInput = input != null };
            using (Process p = Process.Start(info))
            {
                // Closing standard input after writing tells the child that the input has ended,
                // so a tool that reads until end of input (odbcinst -i -r here) can finish.
                if (input != null) { p.StandardInput.Write(input); p.StandardInput.Close(); }
                // Reading all of the output before WaitForExit keeps a child that fills its output
                // pipe from blocking forever while this process waits for it to exit.
                string output = p.StandardOutput.ReadToEnd().Trim();
                p.WaitForExit();
                return output;
            }
        }

        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the thread that creates the form and
        /// the message boxes below.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            clsValidators validators = new clsValidators();
            foreach (string date in new[] { "15/08/2024", "29/02/2024", "29/02/2023", "2024-08-15" })
            {
                // dtDate starts as today's date and goes in by ref, so printing it after the call
                // shows whether ReturnDateFromString replaced it, for each of the four inputs.
                string dtDate = DateTime.Today.ToString();
                bool returned = validators.ReturnDateFromString(date, ref dtDate);
                Console.WriteLine("ValidateDate(\"{0}\") = {1}; ReturnDateFromString = {2}, {3}", date, validators.ValidateDate(date), returned, dtDate);
            }
            DateTime day = new DateTime(2024, 2, 15);
            Console.WriteLine("GetFirstDateOfMonth(15/02/2024) = {0:dd/MM/yyyy}; GetLastDateOfMonth = {1:dd/MM/yyyy}", validators.GetFirstDateOfMonth(day), validators.GetLastDateOfMonth(day));
            // now goes in by ref as the default DateTime and is printed next to the call's result.
            DateTime now = default;
            Console.WriteLine("GetStringDate() = {0}; GetServerDateTime = {1}, {2}", validators.GetStringDate(), validators.GetServerDateTime(ref now), now);

            // These are the rounding digits (money 2, quantity 3) and percentage range (0 to 100)
            // that the printed labels below name; general is given them through objMain.
            clsMain main = new clsMain { mstrCompName = "Example Ltd", mintMoneyRoundingDigits = 2, mintQtyRoundingDigits = 3, mintPercentageMin = 0, mintPercentageMax = 100 };
            clsGeneral general = new clsGeneral { objMain = main };
            foreach (EnumInputType type in new[] { EnumInputType.itInteger, EnumInputType.itAlphanumeric, EnumInputType.itTaxFormula, EnumInputType.itPhone })
            {
                Console.Write("ValidateKey {0}:", type);
                // Each of the six keys is tried against every input type, giving one line of
                // key->result pairs per type.
                foreach (char key in "7ab(-'")
                    Console.Write(" {0}->{1}", key, general.ValidateKey(key, type, false));
                Console.WriteLine();
            }
            // The four addresses differ only in their domain: a plain one, one without a dot, one
            // without @, and one ending in .info.
            foreach (string mail in new[] { "someone@example.com", "someone@example", "someone.example.com", "someone@example.info" })
                Console.WriteLine("ValidateEmail(\"{0}\") = {1}", mail, general.ValidateEmail(mail));
            Console.WriteLine("ValidatePercentage(12.5) = {0}; (150) = {1}", general.ValidatePercentage(12.5), general.ValidatePercentage(150));
            // The second call passes false and a digit count of 1, the counterpart of the first
            // call's true and 0.
            Console.WriteLine("GetRoundingData(2.125, money digits 2) = {0}; (-2.125, 1 digit) = {1}", general.GetRoundingData(2.125, true, 0), general.GetRoundingData(-2.125, false, 1));
            Console.WriteLine("GetRoundingQty(1.23456, qty digits 3) = {0}", general.GetRoundingQty(1.23456, true, 0));
            Console.WriteLine("GetFormattedData(1234.5, money digits 2) = {0}; GetFormattedQty(0.5, qty digits 3) = {1}", general.GetFormattedData(1234.5, true, 0), general.GetFormattedQty(0.5, true, 0));
            Console.WriteLine("GetFormatString(3) = \"{0}\"; (0) = \"{1}\"; (-1) = \"{2}\"", general.GetFormatString(3), general.GetFormatString(0), general.GetFormatString(-1));

            Form form = new Form();
            main.SetForm(form, "icon.ico", "background.png", true, "DejaVu Sans");
            // A null BackgroundImage is printed as none instead of its size.
            Console.WriteLine("SetForm: icon {0}, background {1}, font {2}", form.Icon.Size, form.BackgroundImage == null ? "none" : form.BackgroundImage.Size.ToString(), form.Font.Name);

            MenuStrip menu = new MenuStrip();
            // Two top items, File and Edit, each with sub-items, so that GetMenuStripItem has to
            // search inside the drop-downs to find mnuOpen and mnuCopy.
            ToolStripMenuItem file = new ToolStripMenuItem("File") { Name = "mnuFile" }, edit = new ToolStripMenuItem("Edit") { Name = "mnuEdit" };
            file.DropDownItems.Add(new ToolStripMenuItem("New") { Name = "mnuNew" });
            file.DropDownItems.Add(new ToolStripMenuItem("Open") { Name = "mnuOpen" });
            edit.DropDownItems.Add(new ToolStripMenuItem("Copy") { Name = "mnuCopy" });
            menu.Items.AddRange(new ToolStripItem[] { file, edit });
            Console.WriteLine("GetMenuStripItem(\"mnuOpen\", true) = {0}", main.GetMenuStripItem(menu, "mnuOpen", true).Text);
            // The Enabled states of New and Open are printed after both calls, showing what the
            // bool argument did to the items around the one found.
            Console.WriteLine("GetMenuStripItem(\"mnuCopy\", false) = {0}; New enabled {1}, Open enabled {2}", main.GetMenuStripItem(menu, "mnuCopy", false).Text, file.DropDownItems[0].Enabled, file.DropDownItems[1].Enabled);

            // The driver "SQL Server": FreeTDS with the setup routine stand-in built beside this program.
            Run("odbcinst", "-i -d -r", "[SQL Server]\nDescription=FreeTDS with a ConfigDSN stand-in\nDriver=libtdsodbc.so\nSetup=" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libsqlsrvsetup.so") + "\n");
            Console.WriteLine("Build_SystemDSN(\"ExampleDSN\", \"sqlhost\", \"ExampleDb\") = {0}", main.Build_SystemDSN("ExampleDSN", "sqlhost", "ExampleDb"));
            // The first listing has its newlines replaced so all data sources fit on one line; the
            // second shows the entries stored for ExampleDSN.
            Console.WriteLine("odbcinst -q -s: {0}\n{1}", Run("odbcinst", "-q -s").Replace("\n", " "), Run("odbcinst", "-q -s -n ExampleDSN"));

            // The loopback address is where the header says the SMTP server listens.
            main.mstrHostName = "127.0.0.1";
            Console.WriteLine("SendEmailMessage = {0}", main.SendEmailMessage("example@example.com", "someone@example.com", "other@example.com", "Example message", "Sent by CommonClassLibrary.Example.", new string[0]));

            // The message boxes do not block; the sleeps keep them on screen, and Environment.Exit
            // ends the process without waiting for them to be closed.
            main.objAsmMsg.DisplayMessage("A message from the example", clsAsyMessagebox.MsgBoxType.Information, "Example Ltd", false);
            Thread.Sleep(1000);
            main.objAsmMsg.DisplayError("An error from the example");
            Console.WriteLine("DisplayMessage and DisplayError: shown without waiting; closing in 5 s");
            Thread.Sleep(5000);
            Environment.Exit(0);
        }
    }
}

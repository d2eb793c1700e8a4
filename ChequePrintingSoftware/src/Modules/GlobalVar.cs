using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using CommonClassLibrary.CommonClassLibrary;
using CryptoGraphy;

namespace Modules
{
    /// <summary>
    /// Shared state of the program: its names, the licence and database settings kept in the
    /// registry, the cheque layout being edited and the currency wording of the chosen book.
    /// </summary>
    static class GlobalVar
    {
        #region Names

        // The company key under which the registry keeps the settings, and the message caption.
        public static string mstrCompName = "Cheque Printing";
        public static string msgBoxTitle = "Cheque Printing Software";
        // The main window's title and the application key in the registry.
        public static string mstrSoftwareName = "Cheque Printing Software";
        // The product name that the status check sends and the serial and unlock keys are made for.
        public static string softwareEdition = "ChequePrintingSoftware";

        #endregion

        #region Licence and settings

        public static string trialKeyWord = "trial";
        public static string fullKeyWord = "full";
        public static string softwareType = string.Empty;
        public static string softwareExpiryStatus = string.Empty;
        public static string macAddress = string.Empty;
        // The printer chosen in Printer Setup; empty prints on the default printer.
        public static string printerName = string.Empty;

        public static void getWindowsConfig()
        {
            softwareType = ConfigurationInfo.GetKeyValue("SoftwareType", mstrCompName, mstrSoftwareName);
            softwareExpiryStatus = ConfigurationInfo.GetKeyValue("SoftwareStatus", mstrCompName, mstrSoftwareName);
            dataSource = ConfigurationInfo.GetKeyValue("DataSource", mstrCompName, mstrSoftwareName);
            printerName = ConfigurationInfo.GetKeyValue("PrinterName", mstrCompName, mstrSoftwareName);
        }

        public static void setWindowsConfig(string type, string status)
        {
            ConfigurationInfo.SetKeyValue("SoftwareType", type, mstrCompName, mstrSoftwareName);
            ConfigurationInfo.SetKeyValue("SoftwareStatus", status, mstrCompName, mstrSoftwareName);
            softwareType = type;
            softwareExpiryStatus = status;
        }

        #endregion

        #region Database

        public static string dataSource = string.Empty;
        public static string dbPassword = "YOUR_DATABASE_PASSWORD";
        public static string connectionString = string.Empty;

        public static void setConnectionString()
        {
            connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + "\\\\" + dataSource + @"\CP\cheque.accdb;Persist Security Info=False;Jet OLEDB:Database Password=" + dbPassword;
        }

        public static bool checkDbConfig()
        {
            try
            {
                setConnectionString();
                using (OleDbConnection cn = new OleDbConnection(connectionString))
                {
                    cn.Open();
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        #endregion

        #region Users

        private const string cryptoKey = "<crypto-key>";

        /// <summary>
        /// TripleDES of the text with the key (its MD5 hash when useHashing), as Base64; the same
        /// text always gives the same result.
        /// </summary>
        public static string Encrypt(string toEncrypt, bool useHashing)
        {
            byte[] keyArray;
            byte[] toEncryptArray = Encoding.UTF8.GetBytes(toEncrypt);
            if (useHashing)
            {
                using (MD5 md5 = MD5.Create())
                    keyArray = md5.ComputeHash(Encoding.UTF8.GetBytes(cryptoKey));
            }
            else
                keyArray = Encoding.UTF8.GetBytes(cryptoKey.PadRight(24).Substring(0, 24));

            using (TripleDES tdes = TripleDES.Create())
            {
                tdes.Key = keyArray;
                tdes.Mode = CipherMode.ECB;
                tdes.Padding = PaddingMode.PKCS7;
                byte[] resultArray = tdes.CreateEncryptor().TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
                return Convert.ToBase64String(resultArray, 0, resultArray.Length);
            }
        }

        private static readonly Random random = new Random();

        public static string GetRandomString(int length, bool lowerCase)
        {
            StringBuilder builder = new StringBuilder(length);
            for (int i = 0; i < length; i++)
                builder.Append((char)random.Next('A', 'Z' + 1));
            return lowerCase ? builder.ToString().ToLower() : builder.ToString();
        }

        #endregion

        #region Layout

        public static int totalChqPerticularNumber = 12;
        // Each entry: IsTaken ("1"/"0"), X, Y, width, control name.
        public static List<string[]> collLabelXY = new List<string[]>();
        public static int chqMaxWidth = 775;
        public static int chqMaxHeight = 377;
        public static int chqLabelMaxX = 700;
        public static int chqLabelMaxY = 355;
        public static Color labelColor = Color.LightYellow;
        public static Color scrollerColor = Color.SteelBlue;
        public static int layoutID = 0;

        public static int mmToPixel(string mm)
        {
            return (int)Math.Round(double.Parse(mm) * 96 / 25.4);
        }

        public static double PixelToMM(int pixel)
        {
            return Math.Round(pixel * 25.4 / 96, 2);
        }

        public static double PixelToMM(string pixel)
        {
            return PixelToMM(int.Parse(pixel));
        }

        #endregion

        #region Main window, reports and currency

        public static Color unused = Color.White;
        public static Color issued = Color.LightGreen;
        public static Color clear = Color.LightBlue;
        public static Color returns = Color.Orange;
        public static Color stop = Color.LightCoral;
        public static Color cancel = Color.LightGray;

        public static int clientID = 0;

        public enum enReportType { rptCheque, rptAccount }
        public static enReportType ReportName;

        public static bool isMillion = false;
        public static bool isOnly = false;
        public static string currency = string.Empty;
        public static string subCurrency = string.Empty;
        public static string currSymbol = string.Empty;

        private static readonly string[] ones = { "", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        private static readonly string[] tens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

        /// <summary>
        /// The amount in words in the chosen currency's wording: lakh and crore, or million and
        /// billion when isMillion; the currency, then the sub-currency for the paise or cents;
        /// "Only" at the end when isOnly. 1250.50 reads "One Thousand Two Hundred Fifty Rupees and
        /// Fifty Paise Only".
        /// </summary>
        public static string AmountInWords(decimal amount)
        {
            amount = Math.Round(amount, 2);
            long whole = (long)Math.Floor(amount);
            int fraction = (int)Math.Round((amount - whole) * 100);
            string words = NumberInWords(whole) + " " + currency;
            if (fraction > 0)
                words += " and " + NumberInWords(fraction) + " " + subCurrency;
            if (isOnly)
                words += " Only";
            return words.Trim();
        }

        /// <summary>
        /// Splits the words after the last word that still fits the first line's box (its width,
        /// measured in its font); the rest goes on the second line.
        /// </summary>
        public static string[] SplitWords(string words, Control firstLine)
        {
            string[] parts = words.Split(' ');
            string first = string.Empty;
            int i = 0;
            for (; i < parts.Length; i++)
            {
                string next = (first + " " + parts[i]).Trim();
                if (TextRenderer.MeasureText(next, firstLine.Font).Width > firstLine.Width)
                    break;
                first = next;
            }
            return new[] { first, string.Join(" ", parts, i, parts.Length - i) };
        }

        /// <summary>
        /// The cheque panel as it prints: each shown field's text where the layout puts it (Mono's
        /// DrawToBitmap leaves a TextBox's text out), the margins in millimetres taken off its
        /// size, then a quarter turn clockwise, as frmChequeBook's Print Sample turns its layout.
        /// </summary>
        public static Bitmap ChequeImage(Control panel, string mTop, string mRight)
        {
            int mtop = mTop.Trim() == "" ? 0 : mmToPixel(mTop.Trim());
            int mright = mRight.Trim() == "" ? 0 : mmToPixel(mRight.Trim());
            Bitmap image = new Bitmap(panel.Width - mtop, panel.Height - mright);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(Color.White);
                foreach (Control field in panel.Controls)
                    if (field.Visible) g.DrawString(field.Text, field.Font, Brushes.Black, field.Location);
            }
            image.RotateFlip(RotateFlipType.Rotate90FlipNone);
            return image;
        }

        private static string NumberInWords(long number)
        {
            if (number == 0)
                return "Zero";
            long[] units = isMillion ? new long[] { 1000000000, 1000000, 1000, 100 } : new long[] { 10000000, 100000, 1000, 100 };
            string[] names = isMillion ? new[] { "Billion", "Million", "Thousand", "Hundred" } : new[] { "Crore", "Lakh", "Thousand", "Hundred" };
            StringBuilder words = new StringBuilder();
            for (int i = 0; i < units.Length; i++)
            {
                if (number >= units[i])
                {
                    words.Append(NumberInWords(number / units[i])).Append(' ').Append(names[i]).Append(' ');
                    number %= units[i];
                }
            }
            if (number >= 20)
            {
                words.Append(tens[number / 10]).Append(' ');
                number %= 10;
            }
            if (number > 0)
                words.Append(ones[number]);
            return words.ToString().Trim();
        }

        public static clsGeneral objGeneral = new clsGeneral();
        public static clsAsyMessagebox objMsgBox = new clsAsyMessagebox();

        #endregion
    }
}

/*
 * Checks and converts dates written as dd/mm/yyyy, and computes month boundaries and the current
 * date. ValidateDate gates ReturnDateFromString. LeapYear gives February's length to both
 * ValidateDate and GetLastDateOfMonth, which repeat the same month-length table. The class keeps
 * no state.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace CommonClassLibrary.CommonClassLibrary
{
    public class clsValidators
    {
        /// <summary>
        /// Returns false and leaves dtDate as it is when strDate fails ValidateDate. Otherwise
        /// dtDate's incoming text is parsed first. Only when its date is not DateTime.MinValue is
        /// it replaced; a null dtDate converts to MinValue and stays null, yet the result is still
        /// true.
        /// </summary>
        public bool ReturnDateFromString(string strDate, ref string dtDate)
        {
            if (!ValidateDate(strDate)) {
                return false;
            }

            if (Convert.ToDateTime(dtDate).Date.CompareTo(DateTime.MinValue) != 0)
            {
                // "05/03/2024" gives year 2024, month 3 from positions 4–5 and day 5, so
                // DateSerial(2024, 3, 5); the string form follows the current culture.
                dtDate = Conversions.ToString(DateAndTime.DateSerial(Conversions.ToInteger(Strings.Right(strDate, 4)), Conversions.ToInteger(Strings.Mid(strDate, 4, 2)), Conversions.ToInteger(Strings.Left(strDate, 2))));
            }
            return true;
        }

        /// <summary>
        /// Accepts only ten characters with slashes at positions 3 and 6, counted from 1, a month
        /// of 1 to 12 and a day within that month; the year is not range-checked. Non-numeric parts
        /// such as "ab/03/2024" make ToInteger throw instead of returning false.
        /// </summary>
        public bool ValidateDate(string strDate)
        {
            if (Strings.Len(strDate) != 10) return false;
            if (Operators.CompareString(Strings.Mid(strDate, 3, 1), "/", false) == 0 & Operators.CompareString(Strings.Mid(strDate, 6, 1), "/", false) == 0)
            {
                int dd = Conversions.ToInteger(Strings.Left(strDate, 2));
                int mm = Conversions.ToInteger(Strings.Mid(strDate, 4, 2));
                int yyyy = Conversions.ToInteger(Strings.Right(strDate, 4));

                if (mm < 1 | mm > 12) return false;

                if (dd < 1) return false;

                int endDD = default;
                switch (mm)
                {
                    case 1:
                    case 3:
                    case 5:
                    case 7:
                    case 8:
                    case 10:
                    case 12:
                        endDD = 31;
                        break;
                    case 4:
                    case 6:
                    case 9:
                    case 11:
                        endDD = 30;
                        break;
                    case 2:

                        // "29/02/1900" fails because 1900 is not a leap year, while "29/02/2000"
                        // passes.
                        if (LeapYear(yyyy))
                        {
                            endDD = 29;
                        }
                        else
                        {
                            endDD = 28;
                        }
                        break;
                }

                if (dd > endDD) {
                    return false;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Divisible by 4 and not by 100 unless also by 400, so 2024 and 2000 are leap years and
        /// 1900 is not.
        /// </summary>
        private bool LeapYear(long YYYY)
        {
            return YYYY % 4 == 0 & (YYYY % 100 != 0 | YYYY % 400 == 0);
        }

        public bool GetServerDateTime(ref DateTime dtmDateTime)
        {
            // Reads the local clock, and the method always returns true.
            dtmDateTime = DateAndTime.Now;
            return true;
        }

        /// <summary>
        /// Keeps year and month and drops the time of day: 10 Feb 2024 15:00 gives 29 Feb 2024 at
        /// midnight.
        /// </summary>
        public DateTime GetLastDateOfMonth(DateTime dtDate)
        {
            int endDD = default, mm;
            int yyyy = DateAndTime.Year(dtDate);
            mm = DateAndTime.Month(dtDate);
            switch (mm)
            {
                case 1:
                case 3:
                case 5:
                case 7:
                case 8:
                case 10:
                case 12:
                    endDD = 31;
                    break;
                case 4:
                case 6:
                case 9:
                case 11:
                    endDD = 30;
                    break;
                case 2:

                    if (LeapYear(yyyy))
                    {
                        endDD = 29;
                    }
                    else
                    {
                        endDD = 28;
                    }
                    break;
            }

            return DateAndTime.DateSerial(yyyy, mm, endDD);
        }

        public DateTime GetFirstDateOfMonth(DateTime dtDate)
        {
            return DateAndTime.DateSerial(DateAndTime.Year(dtDate), DateAndTime.Month(dtDate), 1);
        }


        /// <summary>
        /// Joins day, month and year without padding or separators, so 5 March 2024 gives "532024"
        /// and 15 November 2024 gives "15112024".
        /// </summary>
        public string GetStringDate()
        {
            string functionReturnValue;
            try
            {
                functionReturnValue = Convert.ToString(DateAndTime.Now.Day) + Convert.ToString(DateAndTime.Now.Month) + Convert.ToString(DateAndTime.Now.Year);
            }
            catch (Exception)
            {
                functionReturnValue = string.Empty;
            }

            return functionReturnValue;
        }
    }
}

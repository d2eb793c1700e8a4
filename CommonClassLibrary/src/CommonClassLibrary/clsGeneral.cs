/*
 * Decides keystroke by keystroke what a data-entry control accepts, checks e-mail text and
 * percentage values, and rounds and formats money and quantity amounts. ValidateKey stands alone:
 * a first switch refuses three characters for every input type, then a switch on EnumInputType
 * applies that type's allowed set, and most types also push a Tab through SendKeys so focus moves
 * on. The two rounding methods and the two formatting methods each take their digit count either
 * from objMain or from the count passed in. The formatting pair builds its pattern with
 * GetFormatString. ValidateEmail and ValidatePercentage are independent checks that return true or
 * false.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace CommonClassLibrary.CommonClassLibrary {
    /// <summary>
    /// Key filtering, e-mail and percentage checks, and rounding and formatting of amounts and
    /// quantities. Methods that read objMain need the caller to set it first, or they throw
    /// NullReferenceException.
    /// </summary>
    public class clsGeneral {
        public short KeyAscii;
        /// <summary>
        /// Supplies the percentage limits and the money and quantity rounding digit counts;
        /// ValidateKey, ValidateEmail and GetFormatString never read it, so they work before it is
        /// set.
        /// </summary>
        public clsMain objMain; // CommonClassLibrary.clsMain, set by the caller
        /// <summary>
        /// ExactSpelling makes the runtime bind the export name exactly as written, with no A or W
        /// suffix search; the window handle comes back as a 32-bit int.
        /// </summary>
        [DllImport("user32", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        private static extern int GetDesktopWindow();

        /// <summary>
        /// Returns the character code to keep, or 0 to drop the key. For most types Enter (13) and
        /// Escape (27) return 0 and send a Tab, which moves focus to the next control. bitAbs is
        /// not read.
        /// </summary>
        public int ValidateKey(int intKey, EnumInputType itVal, bool bitAbs) {
            // Apostrophe (39) and square brackets (91, 93) are refused for every input type before
            // the per-type rules run.
            switch (intKey) {
                // Returning here skips the per-type switch, so even itGeneral, itEnter and
                // itBlank, which otherwise let unknown keys through, cannot accept these three
                // characters.
                case 39:
                    return 0;
                case 91:
                    return 0;
                case 93:
                    return 0;
            }

            // result starts at 0, so a type whose inner switch has no default (itCheckBox,
            // itComboBox, itOptionBox) drops unlisted keys, and an EnumInputType value with no
            // case below returns 0 for every key.
            int result = default;
            // Apart from itGeneral, itEnter and itBlank, which pass unknown keys through, each
            // type returns 0 for any key its branch does not accept.
            switch (itVal) {
                case EnumInputType.itInteger: {
                        switch (intKey) {
                            // Digits 0-9, plus backspace (8) and period (46), are the only keys
                            // kept.
                            case >= 48 when intKey <= 57:
                                result = intKey;
                                break;
                            case 13:
                            case 27:
                                result = 0;
                                // SendKeys.Send queues the Tab and returns without waiting for it
                                // to be processed, unlike SendKeys.SendWait, so the focus change
                                // happens after this call has already returned 0.
                                SendKeys.Send("{tab}");
                                break;
                            case 8:
                            // Backspace (8) is kept so text can be deleted, and the period (46) is
                            // kept alongside it.
                            case 46:
                                result = intKey;
                                break;
                            // The minus sign (45) lands here, so an integer field cannot take a
                            // leading '-'.
                            default:
                                result = 0;
                                break;
                        }

                        break;
                    }

                // Phone fields also keep space, hyphen and parentheses (32, 45, 40, 41) besides
                // digits, backspace and period.
                case EnumInputType.itPhone: {
                        // Example: '(' is 40 and '-' is 45, both returned as typed; a letter such
                        // as 'A' (65) hits the default and returns 0.
                        switch (intKey) {
                            case 48:
                            case 49:
                            case 50:
                            case 51:
                            case 52:
                            case 53:
                            case 54:
                            case 55:
                            case 56:
                            case 57:
                                result = intKey;
                                break;
                            case 13:
                            case 27:
                                result = 0;
                                SendKeys.Send("{tab}");
                                break;
                            case 8:
                            case 32:
                            case 45:
                            case 40:
                            case 41:
                            case 46:
                                result = intKey;
                                break;
                            default:
                                result = 0;
                                break;
                        }

                        break;
                    }

                // Digits, letters, backspace and every other code not caught by the first switch
                // or by the pipe case come back unchanged; for example 'a' (97) returns 97.
                case EnumInputType.itGeneral: {
                        switch (intKey) {
                            case 13:
                            case 27:
                                result = 0;
                                SendKeys.Send("{tab}");
                                break;
                            // Case 39 never runs here, because the first switch already returned 0
                            // for it; only the pipe (124) is dropped by this branch.
                            case 39:
                            case 124:
                                result = 0;
                                break;
                            default:
                                result = intKey;
                                break;
                        }

                        break;
                    }

                // Lower-case letters fall to the default branch, where they are upper-cased only
                // to test the range; the original code is returned, so case is kept.
                case EnumInputType.itAlphanumeric: {
                        // Digits and upper-case A-Z match directly; space (32) and punctuation
                        // fall to the default branch and fail the A-Z test there, so they return
                        // 0.
                        switch (intKey) {
                            case >= 48 when intKey <= 57:
                                result = intKey;
                                break;
                            case >= 65 when intKey <= 90:
                                result = intKey;
                                break;
                            case 13:
                            case 27: {
                                    result = 0;
                                    SendKeys.Send("{tab}");
                                    break;
                                }

                            case 8: {
                                    result = intKey;
                                    break;
                                }

                            default: {
                                    int intUpperKey;
                                    // Chr, StrConv with vbUpperCase and Asc map the code to its
                                    // upper-case letter's code: 'q' (113) becomes 81, inside
                                    // 65..90, so 113 itself is returned.
                                    intUpperKey = Strings.Asc(Strings.StrConv(Conversions.ToString(Strings.Chr(intKey)), Constants.vbUpperCase));
                                    switch (intUpperKey) {
                                        case >= 65 when intUpperKey <= 90:
                                            result = intKey;
                                            break;
                                        default:
                                            result = 0;
                                            break;
                                    }

                                    break;
                                }
                        }

                        break;
                    }

                // Only space passes. Enter sends Tab but leaves result at 0, and every other key
                // is also 0.
                case EnumInputType.itCheckBox: {
                        // Escape (27) has no case here, so unlike most types it neither passes nor
                        // moves focus.
                        switch (intKey) {
                            case 13: {
                                    SendKeys.Send("{tab}");
                                    break;
                                }

                            case 32: {
                                    result = intKey;
                                    break;
                                }
                        }

                        break;
                    }

                // Enter returns 13 and also sends Tab, so the combo box still sees Enter. Every
                // other key returns 0.
                case EnumInputType.itComboBox: {
                        // Escape has no case here either, so it returns 0 without a Tab being
                        // sent.
                        switch (intKey) {
                            case 13: {
                                    result = intKey;
                                    SendKeys.Send("{tab}");
                                    break;
                                }
                        }

                        break;
                    }

                // itEnter and itBlank act the same: only Enter is changed into Tab, and Escape
                // passes through.
                case EnumInputType.itEnter: {
                        switch (intKey) {
                            case 13: {
                                    result = 0;
                                    SendKeys.Send("{tab}");
                                    break;
                                }

                            default: {
                                    result = intKey;
                                    break;
                                }
                        }

                        break;
                    }

                case EnumInputType.itBlank: {
                        switch (intKey) {
                            case 13: {
                                    result = 0;
                                    SendKeys.Send("{tab}");
                                    break;
                                }

                            default: {
                                    result = intKey;
                                    break;
                                }
                        }

                        break;
                    }

                // Money allows space and a minus sign; itAbsMoney below drops the minus (45).
                case EnumInputType.itMoney: {
                        // Only the set of characters is checked, not how many periods or minus
                        // signs are typed or where; typing '-' (45) and then '1' (49) returns both
                        // codes unchanged.
                        switch (intKey) {
                            case 46:
                            case 32:
                            case 45:
                            case 8:
                            case 48:
                            case 49:
                            case 50:
                            case 51:
                            case 52:
                            case 53:
                            case 54:
                            case 55:
                            case 56:
                            case 57: {
                                    result = intKey;
                                    break;
                                }

                            case 27:
                            case 13: {
                                    result = 0;
                                    SendKeys.Send("{tab}");
                                    break;
                                }

                            default: {
                                    result = 0;
                                    break;
                                }
                        }

                        break;
                    }

                // Besides digits, the period, hyphen, backspace, '$' (36) and '#' (35) pass.
                case EnumInputType.itFloat: {
                        // The comma (44) is not listed, so it reaches the default and returns 0;
                        // letters are refused the same way.
                        switch (intKey) {
                            case 48:
                            case 49:
                            case 50:
                            case 51:
                            case 52:
                            case 53:
                            case 54:
                            case 55:
                            case 56:
                            case 57: {
                                    result = intKey;
                                    break;
                                }

                            case 46:
                            case 36:
                            case 35:
                            case 45:
                            case 8: {
                                    result = intKey;
                                    break;
                                }

                            case 27:
                            case 13: {
                                    result = 0;
                                    SendKeys.Send("{tab}");
                                    break;
                                }

                            default: {
                                    result = 0;
                                    break;
                                }
                        }

                        break;
                    }

                // Letters are checked after upper-casing but returned as typed. Backspace, space,
                // period and hyphen also pass.
                case EnumInputType.itAplha: {
                        // Upper-casing runs before the switch, so backspace, space, period and
                        // hyphen are compared after conversion; upper-casing leaves them
                        // unchanged, so 8, 32, 46 and 45 still match. Example: 'z' (122) converts
                        // to 90 and returns 122.
                        int intUpperKey;
                        intUpperKey = Strings.Asc(Strings.StrConv(Conversions.ToString(Strings.Chr(intKey)), Constants.vbUpperCase));
                        switch (intUpperKey) {
                            case >= 65 when intUpperKey <= 90:
                                result = intKey;
                                break;
                            case 8:
                            case 32:
                            case 46:
                            case 45: {
                                    result = intKey;
                                    break;
                                }

                            case 27:
                            case 13: {
                                    result = 0;
                                    SendKeys.Send("{tab}");
                                    break;
                                }

                            default: {
                                    result = 0;
                                    break;
                                }
                        }

                        break;
                    }

                // Only upper-case A-Z pass; lower-case letters are not converted and return 0.
                case EnumInputType.itUpper: {
                        // Example: 'a' (97) is outside 65..90 and hits the default, so it returns
                        // 0 rather than 65.
                        switch (intKey) {
                            case >= 65 when intKey <= 90:
                                result = intKey;
                                break;
                            case 8:
                            case 32:
                            case 46:
                            case 45: {
                                    result = intKey;
                                    break;
                                }

                            case 27:
                            case 13: {
                                    result = 0;
                                    SendKeys.Send("{tab}");
                                    break;
                                }

                            default: {
                                    result = 0;
                                    break;
                                }
                        }

                        break;
                    }

                // Only Enter is handled; every other key returns 0.
                case EnumInputType.itOptionBox: {
                        // Escape and space have no case, so both return 0 and no Tab is sent.
                        switch (intKey) {
                            case 13: {
                                    result = 0;
                                    SendKeys.Send("{tab}");
                                    break;
                                }
                        }

                        break;
                    }

                // Upper-case letters pass, but only 'b' and 'i' are lifted to 'B' and 'I' (98 to
                // 66, 105 to 73); other lower-case letters are dropped. Parentheses, *, +, /,
                // space, -, backspace and period are kept.
                case EnumInputType.itTaxFormula: {
                        // Example: 'b' (98) returns 66, the code of 'B'; 'c' (99) reaches the
                        // default and returns 0.
                        switch (intKey) {
                            case 65:
                            case 66:
                            case 67:
                            case 68:
                            case 69:
                            case 70:
                            case 71:
                            case 72:
                            case 73:
                            case 74:
                            case 75:
                            case 76:
                            case 77:
                            case 78:
                            case 79:
                            case 80:
                            case 81:
                            case 82:
                            case 83:
                            case 84:
                            case 85:
                            case 86:
                            case 87:
                            case 88:
                            case 89:
                            case 90: {
                                    result = intKey;
                                    break;
                                }

                            case 98: {
                                    result = 66;
                                    break;
                                }

                            case 105: {
                                    result = 73;
                                    break;
                                }

                            case 40:
                            case 41:
                            case 42:
                            case 43:
                            case 47:
                            case 32:
                            case 45:
                            case 8:
                            case 46: {
                                    result = intKey;
                                    break;
                                }

                            case 27:
                            case 13: {
                                    result = 0;
                                    SendKeys.Send("{tab}");
                                    break;
                                }

                            default: {
                                    result = 0;
                                    break;
                                }
                        }

                        break;
                    }

                // Unlike itAbsFloat, space (32) is accepted here besides digits, period and
                // backspace.
                case EnumInputType.itAbsMoney: {
                        switch (intKey) {
                            case 48:
                            case 49:
                            case 50:
                            case 51:
                            case 52:
                            case 53:
                            case 54:
                            case 55:
                            case 56:
                            case 57: {
                                    result = intKey;
                                    break;
                                }

                            case 46:
                            case 32:
                            case 8: {
                                    result = intKey;
                                    break;
                                }

                            case 27:
                            case 13: {
                                    result = 0;
                                    SendKeys.Send("{tab}");
                                    break;
                                }

                            default: {
                                    result = 0;
                                    break;
                                }
                        }

                        break;
                    }

                // Only digits, backspace and period pass, so a minus sign cannot be typed.
                case EnumInputType.itAbsFloat: {
                        switch (intKey) {
                            case >= 48 when intKey <= 57:
                                result = intKey;
                                break;
                            case 8:
                            case 46:
                                result = intKey;
                                break;
                            case 27:
                            case 13: {
                                    result = 0;
                                    SendKeys.Send("{tab}");
                                    break;
                                }

                            default: {
                                    result = 0;
                                    break;
                                }
                        }

                        break;
                    }
            }

            // Every per-type branch breaks out to here; only the first switch returns early.
            return result;
        }

        /// <summary>
        /// result starts true and the checks run only on non-empty text, so empty or all-blank
        /// input counts as valid.
        /// </summary>
        public bool ValidateEmail(string strValue) {
            bool result = true;
            strValue = Strings.Trim(strValue);
            // CompareString with false compares as binary text; after Trim this is just a test for
            // an empty string.
            if (Operators.CompareString(strValue, "", false) != 0) {
                // InStr is 1-based and returns 0 when the text is not found, so 0 here means there
                // is no '@'.
                if (Strings.InStr(strValue, "@") == 0) {
                    result = false;
                } else if (Strings.InStr(strValue, ".") == 0) {
                    result = false;
                } else if (Strings.Len(Strings.Right(strValue, checked(Strings.Len(strValue) - Strings.InStrRev(strValue, ".", -1, Microsoft.VisualBasic.CompareMethod.Binary)))) >= 2 & Strings.Len(Strings.Right(strValue, checked(Strings.Len(strValue) - Strings.InStrRev(strValue, ".", -1, Microsoft.VisualBasic.CompareMethod.Binary)))) <= 5) {
                    result = true;
                } else {
                    result = false;
                }
            }

            return result;
        }

        /// <summary>
        /// Inclusive range check against objMain limits: a value equal to the minimum or maximum is
        /// valid.
        /// </summary>
        public bool ValidatePercentage(double dblData) {
            // The | operator evaluates both comparisons. Example: with a minimum of 0 and a
            // maximum of 100, 100 is valid and 100.01 is not.
            if (dblData < objMain.mintPercentageMin | dblData > objMain.mintPercentageMax)
                return false;

            return true;
        }

        /// <summary>
        /// Rounds half away from zero: Sign/2 adds +0.5 or -0.5 before Fix cuts toward zero. With 2
        /// digits, 2.345 becomes Fix(234.5+0.5)/100 = 2.35 and -2.345 becomes -2.35; zero gets no
        /// offset. Binary doubles may land a hair below .5 and round down.
        /// </summary>
        public double GetRoundingData(double dblData, bool blnGeneral, int intDecimalDigits) {
            double result;
            // blnGeneral picks the money digits from objMain; otherwise intDecimalDigits is used.
            double dblHalf = Math.Sign(dblData) / 2d;
            double dblScale;
            // Both branches use the same expression; only the source of the digit count differs.
            if (blnGeneral) {
                dblScale = Math.Pow(10d, objMain.mintMoneyRoundingDigits);
                // Example: if objMain holds 2 money digits, 0.004 scales to 0.4, adding 0.5 gives
                // 0.9, and Fix gives 0, so the result is 0.
                result = Conversion.Fix(dblData * dblScale + dblHalf) / dblScale;
            } else {
                // A digit count of 0 gives a scale of 1, so 2.5 becomes Fix(2.5 + 0.5) = 3.
                dblScale = Math.Pow(10d, intDecimalDigits);
                result = Conversion.Fix(dblData * dblScale + dblHalf) / dblScale;
            }

            return result;
        }

        /// <summary>
        /// Same half-away-from-zero rounding as GetRoundingData, but with objMain's quantity digits
        /// when blnGeneral is set.
        /// </summary>
        public double GetRoundingQty(double fltQty, bool blnGeneral, int intDecimalDigits) {
            double result;
            // Sign returns -1, 0 or 1, so dblHalf is -0.5, 0 or 0.5; a quantity of -1.5 at 0
            // digits becomes Fix(-1.5 - 0.5) = -2.
            double dblHalf = Math.Sign(fltQty) / 2d;
            double dblScale;
            if (blnGeneral) {
                // Example: with 3 quantity digits, 1.2346 becomes Fix(1234.6 + 0.5) / 1000 =
                // 1.235.
                dblScale = Math.Pow(10d, objMain.mintQtyRoundingDigits);
                result = Conversion.Fix(fltQty * dblScale + dblHalf) / dblScale;
            } else {
                dblScale = Math.Pow(10d, intDecimalDigits);
                result = Conversion.Fix(fltQty * dblScale + dblHalf) / dblScale;
            }

            return result;
        }

        /// <summary>
        /// The pattern has one mandatory integer digit, so 0.5 at 2 digits formats as "0.50" and
        /// values under 1 keep their leading zero.
        /// </summary>
        public string GetFormattedData(double dblData, bool blnGeneral, int intDecimalDigits) {
            string result;
            if (blnGeneral) {
                // In the pattern each # prints a digit only when one is needed and the final 0
                // forces one; the decimal part from GetFormatString also rounds the printed value
                // to that many places, so 1234.5 at 2 digits gives "1234.50". The pattern has no
                // thousands separator, and the period prints as the current culture's decimal
                // separator.
                result = Strings.Format(dblData, "###########0" + GetFormatString(objMain.mintMoneyRoundingDigits));
            } else {
                result = Strings.Format(dblData, "###########0" + GetFormatString(intDecimalDigits));
            }

            return result;
        }

        /// <summary>
        /// Same as GetFormattedData, but uses the quantity digit count when blnGeneral is set.
        /// </summary>
        public string GetFormattedQty(double dblData, bool blnGeneral, int intDecimalDigits) {
            string result;
            if (blnGeneral) {
                // Example: with 0 quantity digits the pattern is just "###########0", so 7 formats
                // as "7" with no decimal point.
                result = Strings.Format(dblData, "###########0" + GetFormatString(objMain.mintQtyRoundingDigits));
            } else {
                result = Strings.Format(dblData, "###########0" + GetFormatString(intDecimalDigits));
            }

            return result;
        }

        /// <summary>
        /// Builds the decimal part of the pattern: 3 gives ".000" and 0 gives "". A negative count
        /// also gives "", because the loop does not run.
        /// </summary>
        public string GetFormatString(int intDecimalDigits) {
            int intCtr;
            string strDecimals = "";
            // The period is added only for a positive count, so a count of 0 never leaves a bare
            // '.' in the pattern.
            if (intDecimalDigits > 0) {
                strDecimals = ".";
            }

            // Example: a count of 2 runs the loop for 1 and 2, appending two zeros to give ".00".
            for (intCtr = 1; intCtr <= intDecimalDigits; intCtr++) {
                strDecimals += "0";
            }

            return strDecimals;
        }
    }
}

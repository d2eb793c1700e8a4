/*
 * Numbers the kinds of input a field can take, 1 to 17 in order; no member is 0, so a
 * default-initialized value matches none of them.
 */
using Microsoft.VisualBasic;

namespace CommonClassLibrary.CommonClassLibrary
{
    public enum EnumInputType
    {
        itInteger = 1,
        itPhone = 2,
        itAlphanumeric = 3,
        itCheckBox = 4,
        itComboBox = 5,
        itEnter = 6,
        itMoney = 7,
        itAplha = 8,
        itUpper = 9,
        itOptionBox = 10,
        itTaxFormula = 11,
        itRevEnter = 12,
        itFloat = 13,
        itBlank = 14,
        itAbsMoney = 15,
        itAbsFloat = 16,
        itGeneral = 17
    }
}

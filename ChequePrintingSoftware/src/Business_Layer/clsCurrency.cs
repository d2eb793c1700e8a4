/*
 * Keeps one currency's names, symbol and flags in fields the caller sets, and writes, lists or
 * checks them in tblCurrencyMaster. Insert and update pass Save a flag that is true when the row
 * is being made the default. In that case Save first clears IsDefault on every row, then runs the
 * main statement in the same transaction on the instance's connection object. Both changes
 * therefore commit together or roll back together. Errors show a message box and return false.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace Business_Layer
{
    /// <summary>
    /// tblCurrencyMaster. IsMillion, IsOnly and IsDefault are kept as 1 and 0, which the cheque
    /// screens compare with "1".
    /// </summary>
    class clsCurrency
    {
        /// <summary>
        /// All methods share this connection object, and both statements of a save run inside one
        /// transaction on it.
        /// </summary>
        Connection_Layer.clsConnectionOLEDB ObjClsConn = new Connection_Layer.clsConnectionOLEDB();

        private string strQuery = string.Empty;

        private int currencyId;

        public int CurrencyId
        {
            get { return currencyId; }
            set { currencyId = value; }
        }
        private string shortName;

        public string ShortName
        {
            get { return shortName; }
            set { shortName = value; }
        }
        private string currency;

        public string Currency
        {
            get { return currency; }
            set { currency = value; }
        }
        private string subCurrency;

        public string SubCurrency
        {
            get { return subCurrency; }
            set { subCurrency = value; }
        }
        private string symbol;

        public string Symbol
        {
            get { return symbol; }
            set { symbol = value; }
        }
        private int isMillion;

        public int IsMillion
        {
            get { return isMillion; }
            set { isMillion = value; }
        }
        private int isOnly;

        public int IsOnly
        {
            get { return isOnly; }
            set { isOnly = value; }
        }
        private int isDefault;

        public int IsDefault
        {
            get { return isDefault; }
            set { isDefault = value; }
        }

        public bool InsertCurrency()
        {
            // Example: saving with IsDefault 1 clears the flag on all rows, then writes the new
            // row with 1, leaving it the only default. With IsDefault 0, no other row changes.
            return Save(isDefault == 1, "INSERT INTO tblCurrencyMaster (ShortName, [Currency], SubCurrency, Symbol, IsMillion, IsOnly, IsDefault) VALUES(?, ?, ?, ?, ?, ?, ?)", shortName, currency, subCurrency, symbol, isMillion, isOnly, isDefault);
        }

        public bool UpdateCurrency()
        {
            // On update, the clear also hits the row being edited. The update then sets that row
            // back to 1 through its own IsDefault value.
            return Save(isDefault == 1, "UPDATE tblCurrencyMaster SET ShortName = ?, [Currency] = ?, SubCurrency = ?, Symbol = ?, IsMillion = ?, IsOnly = ?, IsDefault = ? WHERE CurrencyId = ?", shortName, currency, subCurrency, symbol, isMillion, isOnly, isDefault, currencyId);
        }

        public bool DeleteCurrency()
        {
            // Delete never clears the other flags, so deleting the default row leaves no row
            // marked.
            return Save(false, "DELETE FROM tblCurrencyMaster WHERE CurrencyId = ?", currencyId);
        }

        private bool Save(bool clearDefault, string query, params object[] values)
        {
            try
            {
                this.ObjClsConn.OpenConnection();
                this.ObjClsConn.BeginTransaction();
                // Only one currency is the default: a new default clears the flag on the others
                // first, in the same transaction.
                if (clearDefault && !this.ObjClsConn.ExcecuteCmd("UPDATE tblCurrencyMaster SET IsDefault = 0"))
                {
                    // A failed clear rolls back before the main statement runs, so neither change
                    // is kept.
                    this.ObjClsConn.RollBackTransaction();
                    return false;
                }
                this.strQuery = query;
                // The values pass through in the caller's order, which must match the ? marks.
                if (!this.ObjClsConn.ExcecuteCmd(strQuery, values))
                {
                    this.ObjClsConn.RollBackTransaction();
                    return false;
                }
                else
                {
                    this.ObjClsConn.CommitTransaction();
                    return true;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        public bool GetCurrency(ref DataSet dstTemp)
        {
            try
            {
                // Rows sort by short name. An empty table returns false, the same as an error.
                this.strQuery = "SELECT CurrencyId, ShortName, [Currency], SubCurrency, Symbol, IsMillion, IsOnly, IsDefault FROM tblCurrencyMaster ORDER BY ShortName";
                dstTemp = this.ObjClsConn.Execute(strQuery);
                if (dstTemp.Tables[0].Rows.Count > 0)
                { return true; }
                else
                { return false; }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Whether another currency has this short name. The row being edited (CurrencyId) is left
        /// out, so a CurrencyId of 0 checks every row.
        /// </summary>
        public bool CheckAvailability(string shortName)
        {
            try
            {
                // Example: with USD stored under CurrencyId 1, checking USD gives true when
                // CurrencyId is 0 or 3 and false when it is 1.
                this.strQuery = "SELECT ShortName FROM tblCurrencyMaster WHERE ShortName = ? AND CurrencyId <> ?";
                DataSet dstTemp = this.ObjClsConn.Execute(strQuery, shortName, currencyId);
                if (dstTemp.Tables[0].Rows.Count > 0)
                { return true; }
                else
                { return false; }
            }
            catch (Exception ex)
            {
                // Returning false on error reads the same as a short name that is free.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}

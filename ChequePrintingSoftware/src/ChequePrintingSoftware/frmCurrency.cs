/*
 * A form for adding, editing and deleting currencies, kept in a grid. The single clsCurrency
 * object does the database calls and also carries the row being worked on. Clicking a grid row
 * copies that row and its CurrencyId into the form. Save validates the fields, copies them into
 * the object and checks that the short name is not taken. It then inserts when CurrencyId is 0 and
 * updates otherwise. Save, Delete and Load all end in btnClear_Click, which resets to a new
 * currency and refills the grid from GetCurrency.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Business_Layer;
using Modules;

namespace ChequePrintingSoftware
{
    public partial class frmCurrency : Form
    {
        /// <summary>
        /// Also holds the row being edited: a CurrencyId of 0 means a new currency.
        /// </summary>
        private clsCurrency objClsCurrency = new clsCurrency();
        /// <summary>
        /// Filled by GetCurrency in btnClear_Click; its first table is bound to the grid.
        /// </summary>
        private DataSet dstGeneral = new DataSet();

        public frmCurrency()
        {
            InitializeComponent();
        }

        private void frmCurrency_Load(object sender, EventArgs e)
        {
            // Reusing Clear starts the form in new-currency mode with the grid already filled.
            btnClear_Click(sender, e);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // RecValid has already moved the focus to the first empty required field.
                if (!RecValid())
                    return;
                objClsCurrency.ShortName = txtShortName.Text.Trim();
                objClsCurrency.Currency = txtCurrency.Text.Trim();
                objClsCurrency.SubCurrency = txtSubCurrency.Text.Trim();
                objClsCurrency.Symbol = txtSymbol.Text.Trim();
                // The flags are kept as 1 and 0.
                objClsCurrency.IsMillion = chkIsMillion.Checked ? 1 : 0;
                objClsCurrency.IsOnly = chkIsOnly.Checked ? 1 : 0;
                objClsCurrency.IsDefault = chkIsDefault.Checked ? 1 : 0;
                // The check runs before both insert and update and uses the trimmed short name.
                if (objClsCurrency.CheckAvailability(objClsCurrency.ShortName))
                {
                    MessageBox.Show("Short Name Already Exists...", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtShortName.Focus();
                    return;
                }
                // After Clear, CurrencyId is 0, so the save inserts; after a row with CurrencyId 5
                // is clicked, the save updates currency 5.
                bool flgResult = objClsCurrency.CurrencyId == 0 ? objClsCurrency.InsertCurrency() : objClsCurrency.UpdateCurrency();
                if (flgResult == false)
                {
                    txtShortName.Focus(); return;
                }
                MessageBox.Show("Currency Saved Successfully", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                // Clearing sets CurrencyId back to 0, so the next save inserts, and it reloads the
                // grid so the saved row shows.
                btnClear_Click(sender, e);
            }
            catch
            {
            }
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Only a currency picked from the grid can be deleted; a new one with CurrencyId 0
                // is ignored.
                if (objClsCurrency.CurrencyId == 0)
                    return;
                if (DialogResult.Yes != MessageBox.Show("Are you Sure ?", GlobalVar.msgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    return;
                if (objClsCurrency.DeleteCurrency() == false)
                    return;
                MessageBox.Show("Currency Deleted Successfully", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                btnClear_Click(sender, e);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Empties the fields, falls back to a new currency and lists the currencies again.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Without this reset, a later save would update the last row clicked instead of
                // inserting.
                objClsCurrency.CurrencyId = 0;
                txtShortName.Text = ""; txtCurrency.Text = ""; txtSubCurrency.Text = ""; txtSymbol.Text = "";
                chkIsMillion.Checked = false; chkIsOnly.Checked = false; chkIsDefault.Checked = false;
                // Delete stays off until dgvCurrency_CellClick picks a row.
                btnDelete.Enabled = false;
                objClsCurrency.GetCurrency(ref dstGeneral);
                dgvCurrency.DataSource = dstGeneral.Tables[0];
                // The key column is only hidden and stays in the table, where
                // dgvCurrency_CellClick reads it.
                dgvCurrency.Columns["CurrencyId"].Visible = false;
                txtShortName.Focus();
            }
            catch
            {
            }
        }

        private void dgvCurrency_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A RowIndex of -1 is the column header, which holds no currency.
                if (e.RowIndex < 0)
                    return;
                // The values are read from the bound DataRow, so the hidden CurrencyId is still
                // available; the int cast needs that column to hold an Int32.
                DataRow row = ((DataRowView)dgvCurrency.Rows[e.RowIndex].DataBoundItem).Row;
                objClsCurrency.CurrencyId = (int)row["CurrencyId"];
                txtShortName.Text = row["ShortName"].ToString();
                txtCurrency.Text = row["Currency"].ToString();
                txtSubCurrency.Text = row["SubCurrency"].ToString();
                txtSymbol.Text = row["Symbol"].ToString();
                // Each flag is compared as text against "1", matching the 1 or 0 that Save stores;
                // any other value leaves the box unchecked.
                chkIsMillion.Checked = row["IsMillion"].ToString() == "1";
                chkIsOnly.Checked = row["IsOnly"].ToString() == "1";
                chkIsDefault.Checked = row["IsDefault"].ToString() == "1";
                btnDelete.Enabled = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// Short name, currency and sub currency are required, in that order, after trimming;
        /// symbol and the flags may stay empty. The first blank field gets the focus and false is
        /// returned.
        /// </summary>
        private bool RecValid()
        {
            if (txtShortName.Text.Trim() == "")
            {
                txtShortName.Focus();
                return false;
            }
            if (txtCurrency.Text.Trim() == "")
            {
                txtCurrency.Focus();
                return false;
            }
            if (txtSubCurrency.Text.Trim() == "")
            {
                txtSubCurrency.Focus();
                return false;
            }
            return true;
        }
    }
}

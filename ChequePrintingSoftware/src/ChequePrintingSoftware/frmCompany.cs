/*
 * Lets the user add, rename and delete companies through a single name field and a grid of
 * companies. objClsCompany.CompanyId tracks the current row: a grid click copies the row's id into
 * it, and Clear resets it to 0. Save and Delete read it to choose insert or update, or to skip the
 * delete. Each successful save or delete runs Clear, which reloads the grid through GetCompany.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Business_Layer;
using Modules;

namespace ChequePrintingSoftware
{
    public partial class frmCompany : Form
    {
        /// <summary>
        /// Also holds the row being edited: a CompanyId of 0 means a new company.
        /// </summary>
        private clsCompany objClsCompany = new clsCompany();
        /// <summary>
        /// Filled by GetCompany through ref, and its first table is bound to the grid.
        /// </summary>
        private DataSet dstGeneral = new DataSet();

        public frmCompany()
        {
            InitializeComponent();
        }

        private void frmCompany_Load(object sender, EventArgs e)
        {
            // Load reuses Clear so the form opens empty, with CompanyId at 0 and the grid filled.
            btnClear_Click(sender, e);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (!RecValid())
                    return;
                // Only the name is set here. CompanyId keeps the value left by the last grid click
                // or by Clear.
                objClsCompany.CompanyName = txtCompanyName.Text.Trim();
                if (objClsCompany.CheckAvailability(objClsCompany.CompanyName))
                {
                    MessageBox.Show("Company Name Already Exists...", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    txtCompanyName.Focus();
                    return;
                }
                // A CompanyId set by a grid click leads to UpdateCompany, and 0 leads to
                // InsertCompany. For example, after clicking a row whose id is 5, the save updates
                // company 5.
                bool flgResult = objClsCompany.CompanyId == 0 ? objClsCompany.InsertCompany() : objClsCompany.UpdateCompany();
                if (flgResult == false)
                {
                    // A false result keeps the typed name and shows no message from this form.
                    txtCompanyName.Focus(); return;
                }
                MessageBox.Show("Company Saved Successfully", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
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
                // With no row picked there is nothing to delete.
                if (objClsCompany.CompanyId == 0)
                    return;
                if (DialogResult.Yes != MessageBox.Show("Are you Sure ?", GlobalVar.msgBoxTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    return;
                // DeleteCompany works on the CompanyId already held by objClsCompany, so no id is
                // copied in here.
                if (objClsCompany.DeleteCompany() == false)
                    return;
                MessageBox.Show("Company Deleted Successfully", GlobalVar.msgBoxTitle, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                btnClear_Click(sender, e);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Empties the field, falls back to a new company and lists the companies again.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                objClsCompany.CompanyId = 0;
                txtCompanyName.Text = "";
                btnDelete.Enabled = false;
                objClsCompany.GetCompany(ref dstGeneral);
                dgvCompany.DataSource = dstGeneral.Tables[0];
                // The CompanyId column must exist in the result. It is hidden but kept so row
                // clicks can read it.
                dgvCompany.Columns["CompanyId"].Visible = false;
                txtCompanyName.Focus();
            }
            catch
            {
            }
        }

        private void dgvCompany_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A header click gives RowIndex -1 and is ignored.
                if (e.RowIndex < 0)
                    return;
                DataRow row = ((DataRowView)dgvCompany.Rows[e.RowIndex].DataBoundItem).Row;
                // The cast needs CompanyId to be stored as int. Otherwise it throws before the
                // name box changes, and the catch leaves the form as it was.
                objClsCompany.CompanyId = (int)row["CompanyId"];
                txtCompanyName.Text = row["CompanyName"].ToString();
                btnDelete.Enabled = true;
            }
            catch
            {
            }
        }

        private bool RecValid()
        {
            // A name made only of spaces counts as empty and blocks the save.
            if (txtCompanyName.Text.Trim() == "")
            {
                txtCompanyName.Focus();
                return false;
            }
            return true;
        }
    }
}

/*
 * Lets the user filter cheque books by name and pick one. The pick is returned through
 * GlobalVar.layoutID. Load resets it to 0, so a caller reading it after the form closes sees 0 if
 * nothing was chosen. The grid is re-queried on every text change.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace ChequePrintingSoftware
{
    public partial class frmSearchLayout : Form
    {
        private Business_Layer.clsLayout objClsLayout = new Business_Layer.clsLayout();
        private DataSet dstGeneral = new DataSet();

        public frmSearchLayout()
        {
            InitializeComponent();
        }

        private void frmSearchLayout_Load(object sender, EventArgs e)
        {
            // Closing without a pick leaves layoutID 0.
            Modules.GlobalVar.layoutID = 0;
            fillGrid();
        }

        private void txtBookName_TextChanged(object sender, EventArgs e)
        {
            fillGrid();
        }

        /// <summary>
        /// Replaces the grid source with the first table of the query result.
        /// </summary>
        private void fillGrid()
        {
            objClsLayout.GetLayoutFormSearch(ref dstGeneral, txtBookName.Text.Trim());
            dgLayouts.DataSource = dstGeneral.Tables[0];
            // The hidden column is still read when a row is selected.
            dgLayouts.Columns["ChequeBookId"].Visible = false;
        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            // An empty result has no current row, so selecting does nothing.
            if (dgLayouts.CurrentRow == null)
                return;
            Modules.GlobalVar.layoutID = int.Parse(dgLayouts.CurrentRow.Cells["ChequeBookId"].Value.ToString());
            this.Close();
        }

        private void dgLayouts_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header row gives RowIndex -1 and is ignored.
            if (e.RowIndex >= 0)
                btnSelect_Click(sender, e);
        }

        private void dgLayouts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marking the key handled stops the grid moving to the next row before CurrentRow
                // is read.
                e.Handled = true;
                btnSelect_Click(sender, e);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

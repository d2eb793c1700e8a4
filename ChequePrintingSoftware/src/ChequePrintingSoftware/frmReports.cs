/*
 * Picks a report by GlobalVar.ReportName: rptCheque for that value, rptBankAccount for any other.
 * It then binds the caller-filled dataset and the two text parameters and gives the report to the
 * viewer.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using ChequePrintingSoftware.Reports;
using Modules;

namespace ChequePrintingSoftware
{
    public partial class frmReports : Form
    {
        // Filled by frmReportSelection before Show.
        public DataSet dstReport = new DataSet();
        public string companyName = string.Empty;
        public string dateFromTo = string.Empty;

        public frmReports()
        {
            InitializeComponent();
        }

        private void frmReports_Load(object sender, EventArgs e)
        {
            try
            {
                ReportClass report;
                if (GlobalVar.ReportName == GlobalVar.enReportType.rptCheque)
                    report = new rptCheque();
                else
                    report = new rptBankAccount();
                // The dataset's tables must match what the chosen report expects.
                report.SetDataSource(dstReport);
                report.SetParameterValue("dateFromTo", dateFromTo);
                report.SetParameterValue("companyName", companyName);
                // The viewer is given the report only after data and parameters are set.
                crystalReportViewer1.ReportSource = report;
            }
            catch (Exception ex)
            {
                // Any failure leaves the viewer empty and shows the exception text.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}

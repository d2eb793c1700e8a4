namespace ChequePrintingSoftware.Reports
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>
    /// Typed wrapper over the embedded rptCheque.rpt layout, the Cheque Details report. Its
    /// parameters are named as rptBankAccount's: dateFromTo and companyName.
    /// </summary>
    public class rptCheque : ReportClass
    {
        public rptCheque()
        {
        }

        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        public override string FullResourceName
        {
            get
            {
                return "ChequePrintingSoftware.Reports.rptCheque.rpt";
            }
            set
            {
            }
        }

        public override string ResourceName
        {
            get
            {
                return "rptCheque.rpt";
            }
            set
            {
            }
        }
    }
}

/*
 * Binds the Crystal Reports class for the bank account report to the layout in the embedded
 * resource `rptBankAccount.rpt`. It also exposes typed handles to the report's sections and its
 * two parameter fields. Every accessor reads by fixed position from `ReportDefinition.Sections` or
 * `DataDefinition.ParameterFields`, so the indices must match the order in the `.rpt` design.
 */
namespace ChequePrintingSoftware.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using System.ComponentModel;

    public class rptBankAccount : ReportClass
    {
        public rptBankAccount()
        {
        }

        /// <summary>
        /// Fixed at true; assignments are ignored, as for the resource names below.
        /// </summary>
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

        /// <summary>
        /// The fully qualified name must equal the default namespace plus the folder plus the file
        /// name, or the embedded layout cannot be found at load time.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "ChequePrintingSoftware.Reports.rptBankAccount.rpt";
            }
            set
            {
            }
        }

        public override string ResourceName
        {
            get
            {
                return "rptBankAccount.rpt";
            }
            set
            {
            }
        }

        /// <summary>
        /// The section property names do not follow index order. Section1 is 0, Section2 is 1,
        /// GroupHeaderSection1 is 2, Section3 is 3, GroupFooterSection1 is 4, Section4 is 5 and
        /// Section5 is 6.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section GroupFooterSection1
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1
        {
            get
            {
                return base.ReportDefinition.Sections[2];
            }
        }

        /// <summary>
        /// The date range is parameter 0 and the company name is parameter 1, so callers must set
        /// values through these accessors rather than assume names match positions.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_dateFromTo
        {
            get
            {
                return base.DataDefinition.ParameterFields[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public IParameterField Parameter_companyName
        {
            get
            {
                return base.DataDefinition.ParameterFields[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get
            {
                return base.ReportDefinition.Sections[0];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[5];
            }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get
            {
                return base.ReportDefinition.Sections[6];
            }
        }
    }
}

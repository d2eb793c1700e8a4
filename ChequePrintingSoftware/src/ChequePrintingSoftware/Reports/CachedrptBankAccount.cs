/*
 * Supplies `rptBankAccount` reports to Crystal Reports through `ICachedReport`. Each call to
 * `CreateReport` builds a fresh report that carries this component's `Site`, and the cache
 * settings are fixed.
 */
namespace ChequePrintingSoftware.Reports
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedrptBankAccount : Component, ICachedReport
    {
        public CachedrptBankAccount()
        {
        }

        /// <summary>
        /// Copying `Site` lets the new report resolve designer services through the same container
        /// as this component.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            rptBankAccount rpt = new rptBankAccount();
            rpt.Site = base.Site;
            return rpt;
        }

        /// <summary>
        /// Returning null offers no custom cache key for any request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }

        /// <summary>
        /// The setter discards its value, so the report always stays cacheable.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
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
        /// Like the other settings, assignment is ignored, so database logon info is never shared.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// The timeout is always the library's default constant, whatever is assigned.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }
    }
}

// Stand-in for Crystal Reports, which this machine cannot have: the members that the program's
// report classes and its report form use, with no .rpt layouts. A report keeps the data set and
// the parameter values it is given; the viewer shows those values and the report's data rows in a
// grid.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace CrystalDecisions.Shared
{
    public interface IParameterField
    {
        string Name { get; }
        object CurrentValue { get; }
    }

    public class ExportOptions
    {
    }

    public class RequestContext
    {
    }
}

namespace CrystalDecisions.ReportSource
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;

    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        ReportDocument CreateReport();
        string GetCustomizedCacheKey(RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    using CrystalDecisions.Shared;

    public class Section
    {
        public Section(string name) { Name = name; }

        public string Name { get; private set; }
    }

    public class ReportDefinition
    {
        /// <summary>
        /// This stub always makes seven sections, named Section0 to Section6. Crystal Reports takes
        /// its sections from the loaded .rpt layout.
        /// </summary>
        public ReportDefinition()
        {
            Sections = new List<Section>();
            for (int i = 0; i < 7; i++)
                Sections.Add(new Section("Section" + i));
        }

        public List<Section> Sections { get; private set; }
    }

    public class ParameterField : IParameterField
    {
        public string Name { get; internal set; }
        public object CurrentValue { get; internal set; }
    }

    public class DataDefinition
    {
        public DataDefinition() { ParameterFields = new List<ParameterField>(); }

        public List<ParameterField> ParameterFields { get; private set; }
    }

    public class ReportDocument : Component
    {
        public ReportDocument()
        {
            ReportDefinition = new ReportDefinition();
            DataDefinition = new DataDefinition();
        }

        public ReportDefinition ReportDefinition { get; private set; }
        public DataDefinition DataDefinition { get; private set; }
        public DataSet DataSource { get; private set; }

        public void SetDataSource(DataSet dataSet)
        {
            DataSource = dataSet;
        }

        /// <summary>
        /// For a name the report does not define, this stub adds a new parameter field and does not
        /// fail. Crystal Reports throws for an unknown parameter name.
        /// </summary>
        public void SetParameterValue(string name, object value)
        {
            ParameterField field = DataDefinition.ParameterFields.Find(p => p.Name == name);
            if (field == null)
            {
                field = new ParameterField { Name = name };
                DataDefinition.ParameterFields.Add(field);
            }
            field.CurrentValue = value;
        }
    }

    public class ReportClass : ReportDocument
    {
        public virtual bool NewGenerator { get; set; }
        public virtual string FullResourceName { get; set; }
        public virtual string ResourceName { get; set; }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    using CrystalDecisions.CrystalReports.Engine;

    /// <summary>Shows the report's parameter values above a grid of its data rows.</summary>
    public class CrystalReportViewer : UserControl
    {
        private readonly Label lblParameters = new Label();
        private readonly DataGridView dgRows = new DataGridView();
        private object reportSource;

        public CrystalReportViewer()
        {
            lblParameters.Dock = DockStyle.Top;
            lblParameters.Height = 40;
            dgRows.Dock = DockStyle.Fill;
            dgRows.ReadOnly = true;
            dgRows.AllowUserToAddRows = false;
            Controls.Add(dgRows);
            Controls.Add(lblParameters);
        }

        public string ParameterText { get { return lblParameters.Text; } }
        public DataGridView Grid { get { return dgRows; } }

        public object ReportSource
        {
            get { return reportSource; }
            // This viewer only lists each parameter as "name: value" and binds the data set's
            // first table, or nothing. Crystal's viewer renders the report layout.
            set
            {
                reportSource = value;
                ReportDocument report = value as ReportDocument;
                List<string> lines = new List<string>();
                if (report != null)
                    foreach (ParameterField field in report.DataDefinition.ParameterFields)
                        lines.Add(field.Name + ": " + field.CurrentValue);
                lblParameters.Text = string.Join(Environment.NewLine, lines);
                dgRows.DataSource = report != null && report.DataSource != null && report.DataSource.Tables.Count > 0 ? report.DataSource.Tables[0] : null;
            }
        }
    }
}

// Stand-in for Microsoft ReportViewer (Microsoft.Reporting.WinForms), the Windows-only RDLC report
// control; no package of it runs under Mono. It is a plain control: each parameter the program
// sets is shown as a caption line, and each data source it adds as a grid below them;
// RefreshReport redraws from them. The RDLC layout renderer is not rebuilt: a missing .rdlc file is
// no error, Render gives no pages, and every value shown is computed by the program's own code.
// SubreportProcessing is raised for each sub-report that the report's .rdlc file names, when the
// file is there. Only the members the program calls are here.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public enum ProcessingMode { Local, Remote }

    public enum DisplayMode { Normal, PrintLayout }

    public enum ZoomMode { FullPage, PageWidth, Percent }

    public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding, string mimeType, bool willSeek);

    public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);

    public sealed class Warning
    {
        internal Warning(string message) { Message = message; }

        public string Message { get; private set; }
    }

    public sealed class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Values = new List<string> { value };
        }

        public string Name { get; set; }

        public List<string> Values { get; private set; }
    }

    public sealed class ReportDataSource
    {
        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }

    public sealed class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public sealed class SubreportProcessingEventArgs : EventArgs
    {
        internal SubreportProcessingEventArgs(string reportPath)
        {
            ReportPath = reportPath;
            DataSources = new ReportDataSourceCollection();
        }

        /// <summary>The sub-report's name as the report names it.</summary>
        public string ReportPath { get; private set; }

        public ReportDataSourceCollection DataSources { get; private set; }
    }

    public sealed class LocalReport
    {
        private readonly List<ReportParameter> m_parameters = new List<ReportParameter>();

        public LocalReport()
        {
            DataSources = new ReportDataSourceCollection();
        }

        public string ReportPath { get; set; }

        public ReportDataSourceCollection DataSources { get; private set; }

        public event SubreportProcessingEventHandler SubreportProcessing;

        /// <summary>Sets the parameters; a parameter set again keeps its last value.</summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            foreach (ReportParameter p in parameters)
            {
                m_parameters.RemoveAll(o => o.Name == p.Name);
                m_parameters.Add(p);
            }
        }

        internal IList<ReportParameter> Parameters { get { return m_parameters; } }

        /// <summary>
        /// The layout renderer is not rebuilt: no page is rendered, and the warning says so.
        /// </summary>
        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            warnings = new[] { new Warning("RDLC 版式未实现，" + format + " 格式没有输出页面。") };
        }

        /// <summary>
        /// The sub-reports that the .rdlc file names, each with the data sources the program's
        /// SubreportProcessing handler gives it.
        /// </summary>
        internal IList<SubreportProcessingEventArgs> ProcessSubreports()
        {
            List<SubreportProcessingEventArgs> result = new List<SubreportProcessingEventArgs>();
            string path = (ReportPath ?? "").Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(path))
                return result;
            XDocument doc = XDocument.Load(path);
            foreach (XElement sub in doc.Descendants().Where(e => e.Name.LocalName == "Subreport"))
            {
                XElement name = sub.Elements().FirstOrDefault(e => e.Name.LocalName == "ReportName");
                if (name == null) continue;
                SubreportProcessingEventArgs args = new SubreportProcessingEventArgs(name.Value);
                if (SubreportProcessing != null)
                    SubreportProcessing(this, args);
                result.Add(args);
            }
            return result;
        }
    }

    public class ReportViewer : UserControl
    {
        private readonly Panel m_pPage;

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            ProcessingMode = ProcessingMode.Local;
            ZoomMode = ZoomMode.PageWidth;
            BackColor = Color.White;
            m_pPage = new Panel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.White };
            Controls.Add(m_pPage);
        }

        public LocalReport LocalReport { get; private set; }

        public ProcessingMode ProcessingMode { get; set; }

        public ZoomMode ZoomMode { get; set; }

        public bool ShowContextMenu { get; set; }

        public DisplayMode DisplayMode { get; private set; }

        public void SetDisplayMode(DisplayMode mode)
        {
            DisplayMode = mode;
        }

        /// <summary>Empties the view.</summary>
        public void Clear()
        {
            m_pPage.Controls.Clear();
        }

        /// <summary>
        /// Redraws from the report's parameters and data sources: a caption line per parameter,
        /// then a captioned grid per data source (the sub-reports' after the report's own).
        /// </summary>
        public void RefreshReport()
        {
            Clear();
            List<Control> parts = new List<Control>();
            foreach (ReportParameter p in LocalReport.Parameters)
                parts.Add(new Label { AutoSize = true, Padding = new Padding(0, 2, 0, 2), Text = p.Name + ": " + string.Join(", ", p.Values) });
            List<ReportDataSource> sources = LocalReport.DataSources.ToList();
            foreach (SubreportProcessingEventArgs sub in LocalReport.ProcessSubreports())
                sources.AddRange(sub.DataSources);
            foreach (ReportDataSource source in sources)
            {
                parts.Add(new Label { AutoSize = true, Padding = new Padding(0, 10, 0, 2), Font = new Font(Font, FontStyle.Bold), Text = source.Name });
                parts.Add(CreateGrid(source.Value));
            }
            int top = 8;
            foreach (Control part in parts)
            {
                part.Location = new Point(8, top);
                m_pPage.Controls.Add(part);
                top += part.Height;
            }
        }

        private Control CreateGrid(object value)
        {
            DataGridView grid = new DataGridView
            {
                ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, BackgroundColor = Color.White,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells, ScrollBars = ScrollBars.Horizontal,
                Width = Math.Max(200, m_pPage.ClientSize.Width - 24), Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right
            };
            grid.DataBindingComplete += (s, e) => grid.AutoResizeColumns(); // Mono's grid sizes no column to its cells by itself: sized once its rows are bound
            grid.DataSource = value;
            int rows = value is DataTable ? ((DataTable)value).Rows.Count : 0;
            grid.Height = grid.ColumnHeadersHeight + Math.Max(rows, 1) * grid.RowTemplate.Height + 20;
            return grid;
        }
    }
}

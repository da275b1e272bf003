// Stand-in for Microsoft.Reporting.WinForms (ReportViewer, LocalReport): a plain stand-in that
// keeps the report name, data sources and parameters it is given. It renders no report layout:
// Render(format, deviceInfo) returns a plain UTF-8 text dump of the report's parameters and data
// sources (whatever the format asked for), the page-stream Render produces no pages (it never
// calls the stream callback), and the viewer shows the same text dump on RefreshReport.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public enum DisplayMode { PrintLayout }

    public enum ZoomMode { Percent }

    public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding, string mimeType, bool willSeek);

    public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);

    public class Warning
    {
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        public object Value { get; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Values.Add(value);
        }

        public string Name { get; }
        public List<string> Values { get; } = new List<string>();
    }

    public class SubreportProcessingEventArgs : EventArgs
    {
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();
    }

    public class LocalReport
    {
        private readonly List<ReportParameter> parameters = new List<ReportParameter>();

        public string ReportEmbeddedResource { get; set; }
        public bool EnableExternalImages { get; set; }
        public ReportDataSourceCollection DataSources { get; } = new ReportDataSourceCollection();

        public event SubreportProcessingEventHandler SubreportProcessing;

        /// <summary>Keeps the parameters; one of the same name is replaced.</summary>
        public void SetParameters(IEnumerable<ReportParameter> values)
        {
            foreach (ReportParameter parameter in values)
            {
                parameters.RemoveAll(p => p.Name == parameter.Name);
                parameters.Add(parameter);
            }
        }

        /// <summary>The text dump of the report (see the top of this file), as UTF-8 bytes.</summary>
        public byte[] Render(string format, string deviceInfo)
        {
            return Encoding.UTF8.GetBytes(Dump());
        }

        /// <summary>Produces no pages: createStream is never called and there are no warnings.</summary>
        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            warnings = new Warning[0];
        }

        /// <summary>
        /// Lists the report name, the parameters, the data sources and those that the
        /// SubreportProcessing handlers add, one line per item with its property values.
        /// </summary>
        internal string Dump()
        {
            var text = new StringBuilder();
            text.AppendLine("Report: " + ReportEmbeddedResource);
            foreach (ReportParameter parameter in parameters)
                text.AppendLine("Parameter " + parameter.Name + ": " + string.Join(", ", parameter.Values));
            var subreport = new SubreportProcessingEventArgs();
            SubreportProcessing?.Invoke(this, subreport);
            foreach (ReportDataSource source in DataSources) DumpSource(text, source);
            foreach (ReportDataSource source in subreport.DataSources) DumpSource(text, source);
            return text.ToString();
        }

        private static void DumpSource(StringBuilder text, ReportDataSource source)
        {
            text.AppendLine("Data source " + source.Name + ":");
            if (!(source.Value is IEnumerable items) || source.Value is string)
            {
                text.AppendLine("  " + source.Value);
                return;
            }
            foreach (object item in items)
            {
                var fields = new List<string>();
                foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(item))
                    fields.Add(property.Name + "=" + property.GetValue(item));
                text.AppendLine("  " + (fields.Count == 0 ? Convert.ToString(item) : string.Join("; ", fields)));
            }
        }
    }

    /// <summary>
    /// The printer the viewer would print to. A plain holder, so that setting a printer name
    /// does not query the machine's printing system.
    /// </summary>
    public class ReportPrinterSettings
    {
        public string PrinterName { get; set; } = "";
        public short Copies { get; set; } = 1;
    }

    public class ServerReport
    {
        public string BearerToken { get; set; }
    }

    /// <summary>The viewer control: keeps its settings and shows the local report's text dump.</summary>
    public class ReportViewer : UserControl
    {
        private readonly TextBox view = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill };
        private DisplayMode displayMode;
        private PageSettings pageSettings;

        public ReportViewer()
        {
            Controls.Add(view);
        }

        public LocalReport LocalReport { get; } = new LocalReport();
        public ServerReport ServerReport { get; } = new ServerReport();
        public ReportPrinterSettings PrinterSettings { get; } = new ReportPrinterSettings();
        public ZoomMode ZoomMode { get; set; }

        public void SetDisplayMode(DisplayMode mode)
        {
            displayMode = mode;
        }

        public void SetPageSettings(PageSettings settings)
        {
            pageSettings = settings;
        }

        /// <summary>Clears the shown report.</summary>
        public void Clear()
        {
            view.Text = "";
        }

        public void RefreshReport()
        {
            view.Text = LocalReport.Dump();
        }
    }
}

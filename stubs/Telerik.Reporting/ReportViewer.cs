// Stand-in for the Telerik Reporting WinForms viewer (not available here): shows the report's text pages in a read-only text box.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.Reporting;

namespace Telerik.ReportViewer.WinForms
{
    public enum ViewMode { Interactive, PrintLayout }

    public class ReportViewer : UserControl
    {
        readonly System.Windows.Forms.TextBox box = new System.Windows.Forms.TextBox
        {
            Multiline = true, ReadOnly = true, WordWrap = false, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill,
            Font = new Font(FontFamily.GenericMonospace, 9f), BackColor = Color.White,
        };

        public ReportViewer() { Controls.Add(box); }

        public ReportSource ReportSource { get; set; }
        public ViewMode ViewMode { get; set; }
        public object AccessibilityKeyMap { get; set; }
        /// <summary>The text currently shown.</summary>
        public string DisplayedText => box.Text;

        /// <summary>Lays out ReportSource's report again; pages are separated by a dashed line.</summary>
        public void RefreshReport()
        {
            var r = (ReportSource as InstanceReportSource)?.ReportDocument;
            box.Text = r == null ? "" : string.Join(Environment.NewLine + new string('-', 60) + Environment.NewLine,
                TextReport.Pages(r).Select(p => string.Join(Environment.NewLine, p)));
        }
    }
}

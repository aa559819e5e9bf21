// Stand-in for Telerik Reporting (not available here): renders a report's text to a minimal PDF, or prints it through System.Drawing.Printing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Telerik.Reporting.Processing
{
    /// <summary>
    /// Only the document bytes are kept; Telerik's RenderingResult also reports the MIME type, file
    /// extension, document name and any processing errors.
    /// </summary>
    public class RenderingResult { public byte[] DocumentBytes { get; internal set; } }

    public class ReportProcessor
    {
        /// <summary>Controller used by PrintReport; the default shows no dialog.</summary>
        public PrintController PrintController { get; set; } = new StandardPrintController();

        /// <summary>Only "PDF" is supported; deviceInfo is ignored.</summary>
        public RenderingResult RenderReport(string format, ReportSource reportSource, Hashtable deviceInfo)
        {
            if (!string.Equals(format, "PDF", StringComparison.OrdinalIgnoreCase)) throw new NotSupportedException("Format de rendu non géré: " + format);
            var r = Doc(reportSource);
            return new RenderingResult { DocumentBytes = Pdf(TextReport.Pages(r), r) };
        }

        public void PrintReport(ReportSource reportSource, PrinterSettings printerSettings) => PrintReport(Doc(reportSource), printerSettings);

        /// <summary>Prints the report's text pages on the given printer (its Copies included).</summary>
        public void PrintReport(Report report, PrinterSettings printerSettings)
        {
            // Prints the same plain text lines as the PDF in one Arial size, with no item
            // positions, fonts, colours or images, unlike Telerik, which prints the rendered
            // report layout.
            var pages = TextReport.Pages(report);
            int i = 0;
            using (var doc = new PrintDocument())
            using (var font = new Font("Arial", (float)TextReport.FontSize))
            {
                doc.PrinterSettings = printerSettings;
                doc.DocumentName = report.Name ?? "Rapport";
                doc.DefaultPageSettings.Landscape = report.PageSettings.Landscape;
                doc.PrintController = PrintController ?? new StandardPrintController();
                var m = report.PageSettings.Margins;
                doc.PrintPage += (o, e) =>
                {
                    // Laid out in points as in the PDF: the report's margins, one line every Leading points.
                    e.Graphics.PageUnit = GraphicsUnit.Point;
                    float y = (float)m.Top.Points;
                    foreach (var line in pages[i]) { e.Graphics.DrawString(line, font, Brushes.Black, (float)m.Left.Points, y); y += (float)TextReport.Leading; }
                    e.HasMorePages = ++i < pages.Count;
                };
                doc.Print();
            }
        }

        /// <summary>
        /// Only an InstanceReportSource is accepted and any other source throws ArgumentException,
        /// whereas Telerik's processor also resolves type, URI and XML report sources.
        /// </summary>
        static Report Doc(ReportSource s) => (s as InstanceReportSource)?.ReportDocument ?? throw new ArgumentException("Source de rapport sans document.");

        /// <summary>A text-only PDF: Helvetica in WinAnsiEncoding, one page per text page.</summary>
        static byte[] Pdf(List<List<string>> pages, Report r)
        {
            var ms = new MemoryStream();
            var offsets = new List<long>();
            Action<string> w = x => { var b = Encoding.ASCII.GetBytes(x); ms.Write(b, 0, b.Length); };
            Action<string> obj = body => { offsets.Add(ms.Position); w(offsets.Count + " 0 obj\n" + body + "\nendobj\n"); };
            Func<double, string> num = d => d.ToString("0.##", CultureInfo.InvariantCulture);
            var (pw, ph) = TextReport.PageSize(r);
            var m = r.PageSettings.Margins;
            w("%PDF-1.4\n");
            obj("<< /Type /Catalog /Pages 2 0 R >>");
            obj("<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((_, k) => (4 + 2 * k) + " 0 R")) + "] /Count " + pages.Count + " >>");
            obj("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            for (int k = 0; k < pages.Count; k++)
            {
                obj("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 " + num(pw) + " " + num(ph) + "] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * k) + " 0 R >>");
                var sb = new StringBuilder("BT /F1 " + num(TextReport.FontSize) + " Tf " + num(TextReport.Leading) + " TL " + num(m.Left.Points) + " " + num(ph - m.Top.Points - TextReport.FontSize) + " Td\n");
                foreach (var line in pages[k]) sb.Append('(').Append(Escape(line)).Append(") Tj T*\n");
                sb.Append("ET");
                obj("<< /Length " + sb.Length + " >>\nstream\n" + sb + "\nendstream");
            }
            long xref = ms.Position;
            w("xref\n0 " + (offsets.Count + 1) + "\n0000000000 65535 f \n");
            foreach (var o in offsets) w(o.ToString("D10") + " 00000 n \n");
            w("trailer\n<< /Size " + (offsets.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            return ms.ToArray();
        }

        // Characters of WinAnsiEncoding codes 0x80-0x9F ('\0' where unused).
        const string Ansi80 = "€\0‚ƒ„…†‡ˆ‰Š‹Œ\0Ž\0\0‘’“”•–—˜™š›œ\0žŸ";

        /// <summary>A PDF string body: ASCII as is, other characters as octal WinAnsi codes ('?' when absent).</summary>
        static string Escape(string line)
        {
            var sb = new StringBuilder();
            foreach (char ch in line)
            {
                if (ch == '\\' || ch == '(' || ch == ')') sb.Append('\\').Append(ch);
                else if (ch >= ' ' && ch < 127) sb.Append(ch);
                else if (ch < ' ') sb.Append(' ');
                else
                {
                    int code = ch >= '\u00A0' && ch <= '\u00FF' ? ch : ch == '\u202F' || ch == '\u2009' ? 0xA0 : Ansi80.IndexOf(ch) is int k && k >= 0 ? 0x80 + k : '?';
                    sb.Append(code == '?' ? "?" : "\\" + Convert.ToString(code, 8));
                }
            }
            return sb.ToString();
        }
    }
}

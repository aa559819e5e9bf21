// Stand-in for Telerik Reporting (not available here): the report object model that report classes build in InitializeComponent.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using Telerik.Reporting.Drawing;

namespace Telerik.Reporting
{
    public class ReportItemBase : ISupportInitialize
    {
        public string Name { get; set; }
        public List<ReportItemBase> Items { get; } = new List<ReportItemBase>();
        public Style Style { get; } = new Style();
        public string StyleName { get; set; }
        /// <summary>Items of a section are written top to bottom, then left to right.</summary>
        public PointU Location { get; set; }
        public SizeU Size { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class ReportSectionBase : ReportItemBase { public Unit Height { get; set; } }
    public class PageHeaderSection : ReportSectionBase { }
    public class PageFooterSection : ReportSectionBase { }
    public class ReportHeaderSection : ReportSectionBase { }
    public class ReportFooterSection : ReportSectionBase { }
    public class DetailSection : ReportSectionBase { }
    public class GroupHeaderSection : ReportSectionBase { public bool PrintOnEveryPage { get; set; } }
    public class GroupFooterSection : ReportSectionBase { }

    public class Report : ReportItemBase
    {
        /// <summary>An ObjectDataSource, a list or a single object; the detail section repeats for each item.</summary>
        public object DataSource { get; set; }
        /// <summary>Raised before processing when DataSource is still null; the sender is the report.</summary>
        public event EventHandler NeedDataSource;
        public List<Group> Groups { get; } = new List<Group>();
        public ReportPageSettings PageSettings { get; } = new ReportPageSettings();
        public List<StyleRule> StyleSheet { get; } = new List<StyleRule>();
        public Unit Width { get; set; }
        internal void OnNeedDataSource() => NeedDataSource?.Invoke(this, EventArgs.Empty);
    }

    public class ReportPageSettings
    {
        public bool Landscape { get; set; }
        public MarginsU Margins { get; set; } = new MarginsU(Unit.Cm(1), Unit.Cm(1), Unit.Cm(1), Unit.Cm(1));
        /// <summary>Only A4 is laid out; other sizes are treated as A4.</summary>
        public PaperKind PaperKind { get; set; } = PaperKind.A4;
    }

    /// <summary>Header and footer around the detail items sharing the same value of the Groupings expressions (none: one group for all).</summary>
    public class Group
    {
        public string Name { get; set; }
        public GroupHeaderSection GroupHeader { get; set; }
        public GroupFooterSection GroupFooter { get; set; }
        public List<Grouping> Groupings { get; } = new List<Grouping>();
    }

    public class Grouping { public Grouping(string expression) { Expression = expression; } public string Expression { get; } }

    public class TextBox : ReportItemBase
    {
        /// <summary>Literal text, or an expression when it starts with '='.</summary>
        public string Value { get; set; }
        /// <summary>Composite format applied to the value, e.g. "{0:C2}".</summary>
        public string Format { get; set; }
        public bool Multiline { get; set; }
    }

    /// <summary>Images are not rendered by this stand-in.</summary>
    public class PictureBox : ReportItemBase
    {
        public object Value { get; set; }
        public string MimeType { get; set; }
        public ImageSizeMode Sizing { get; set; }
    }

    /// <summary>Column headers come from ColumnGroups[i].ReportItem; the body rows repeat for each item of DataSource
    /// (an ObjectDataSource, a list, or an "= Fields..." expression read from the enclosing item).</summary>
    public class Table : ReportItemBase
    {
        public TableBody Body { get; } = new TableBody();
        public List<TableGroup> ColumnGroups { get; } = new List<TableGroup>();
        public List<TableGroup> RowGroups { get; } = new List<TableGroup>();
        public object DataSource { get; set; }
        public bool ColumnHeadersPrintOnEveryPage { get; set; }
        public bool RowHeadersPrintOnEveryPage { get; set; }
        public bool KeepTogether { get; set; }
    }

    public class TableBody
    {
        readonly Dictionary<(int, int), ReportItemBase> cells = new Dictionary<(int, int), ReportItemBase>();
        public List<TableBodyColumn> Columns { get; } = new List<TableBodyColumn>();
        public List<TableBodyRow> Rows { get; } = new List<TableBodyRow>();
        public void SetCellContent(int row, int column, ReportItemBase item) => cells[(row, column)] = item;
        internal ReportItemBase GetCell(int row, int column) => cells.TryGetValue((row, column), out var i) ? i : null;
    }

    public class TableBodyColumn { public TableBodyColumn(Unit width) { Width = width; } public Unit Width { get; } }
    public class TableBodyRow { public TableBodyRow(Unit height) { Height = height; } public Unit Height { get; } }

    public class TableGroup
    {
        public string Name { get; set; }
        public ReportItemBase ReportItem { get; set; }
        public List<Grouping> Groupings { get; } = new List<Grouping>();
    }

    public class ObjectDataSource
    {
        public string Name { get; set; }
        /// <summary>The object or list to show; a Type (design-time placeholder) means no data.</summary>
        public object DataSource { get; set; }
    }

    public abstract class ReportSource { }
    public class InstanceReportSource : ReportSource { public Report ReportDocument { get; set; } }
}

// Stand-in for Telerik Reporting (not available here): lays a report out as plain text pages, evaluating each text box against the report's data.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Telerik.Reporting.Drawing;

namespace Telerik.Reporting
{
    /// <summary>Data a text box expression is evaluated against.</summary>
    internal class Ctx
    {
        public object Item; public IList Scope; public int PageNumber = 1, PageCount = 1;
        public Ctx(object item, IList scope) { Item = item; Scope = scope; }
    }

    internal static class TextReport
    {
        /// <summary>
        /// Every line uses this one font size and line spacing; each item's Style.Font, colours,
        /// borders, padding and alignment are ignored, while Telerik draws each item with its own
        /// style.
        /// </summary>
        internal const double FontSize = 10, Leading = 12;

        /// <summary>A4 size in points, turned when the report is landscape.</summary>
        internal static (double w, double h) PageSize(Report r) => r.PageSettings.Landscape ? (842, 595) : (595, 842);

        /// <summary>The report as pages of text lines: page header, body lines (report header, groups, detail, report footer), page footer at the bottom.</summary>
        internal static List<List<string>> Pages(Report r)
        {
            if (r.DataSource == null) r.OnNeedDataSource();
            var data = Data(r.DataSource, null);
            var first = data.Count > 0 ? data[0] : null;
            var body = new List<string>();
            foreach (var s in r.Items.OfType<ReportHeaderSection>()) Section(s, new Ctx(first, data), body);
            Groups(r, 0, data, body);
            foreach (var s in r.Items.OfType<ReportFooterSection>()) Section(s, new Ctx(first, data), body);

            var (w, h) = PageSize(r);
            var m = r.PageSettings.Margins;
            // Item widths and X positions only set the order of texts on a line, and text wraps at
            // a character count estimated from the page width, whereas Telerik places each item at
            // its own Location and Size.
            int width = (int)((w - m.Left.Points - m.Right.Points) / (FontSize * 0.55));
            Func<int, int, (List<string>, List<string>)> frame = (n, count) =>
            {
                List<string> head = new List<string>(), foot = new List<string>();
                var c = new Ctx(first, data) { PageNumber = n, PageCount = count };
                foreach (var s in r.Items.OfType<PageHeaderSection>()) Section(s, c, head);
                foreach (var s in r.Items.OfType<PageFooterSection>()) Section(s, c, foot);
                return (Wrap(head, width), Wrap(foot, width));
            };
            body = Wrap(body, width);
            var (h1, f1) = frame(1, 1);
            int perPage = Math.Max(10, (int)((h - m.Top.Points - m.Bottom.Points - FontSize) / Leading) + 1 - h1.Count - f1.Count);
            int pageCount = Math.Max(1, (body.Count + perPage - 1) / perPage);
            var pages = new List<List<string>>();
            for (int n = 1; n <= pageCount; n++)
            {
                var (head, foot) = frame(n, pageCount);
                var chunk = body.Skip((n - 1) * perPage).Take(perPage).ToList();
                // Group headers with PrintOnEveryPage and table headers with
                // ColumnHeadersPrintOnEveryPage are written once into the body before it is cut
                // into pages, so they are not repeated after a page break as Telerik repeats them,
                // and KeepTogether is not honoured either.
                pages.Add(head.Concat(chunk).Concat(Enumerable.Repeat("", perPage - chunk.Count)).Concat(foot).ToList());
            }
            return pages;
        }

        static List<string> Wrap(List<string> lines, int width)
        {
            var res = new List<string>();
            foreach (var line in lines)
            {
                var l = line;
                for (; l.Length > width; )
                {
                    int cut = l.LastIndexOf(' ', width);
                    if (cut <= 0) cut = width;
                    res.Add(l.Substring(0, cut)); l = l.Substring(cut).TrimStart();
                }
                res.Add(l);
            }
            return res;
        }

        /// <summary>Nested report groups (outer first); each group's items are those sharing the group key, in order of first appearance.</summary>
        static void Groups(Report r, int level, IList items, List<string> res)
        {
            if (level == r.Groups.Count)
            {
                foreach (var it in items)
                    foreach (var d in r.Items.OfType<DetailSection>()) Section(d, new Ctx(it, items), res);
                return;
            }
            var g = r.Groups[level];
            var keys = g.Groupings.Where(x => !string.IsNullOrWhiteSpace(x.Expression)).ToList();
            foreach (var part in items.Cast<object>().GroupBy(it => string.Join("\u0001", keys.Select(k => Str(Eval(k.Expression, new Ctx(it, items)))))))
            {
                var list = part.ToList();
                var c = new Ctx(list[0], list);
                Section(g.GroupHeader, c, res);
                Groups(r, level + 1, list, res);
                Section(g.GroupFooter, c, res);
            }
        }

        static void Section(ReportSectionBase s, Ctx c, List<string> res)
        {
            if (s != null && s.Style.Visible) res.AddRange(Block(s.Items, c));
        }

        /// <summary>Items whose tops are within 0.25 cm of the first one share a line, left to right; a table writes its own lines.</summary>
        static List<string> Block(IEnumerable<ReportItemBase> items, Ctx c)
        {
            var res = new List<string>();
            var texts = new List<string>();
            double top = double.NaN;
            Action flush = () => { if (texts.Count > 0) res.AddRange(string.Join("  ", texts).Replace("\r\n", "\n").Split('\n')); texts.Clear(); };
            var sorted = items.Where(i => i.Style.Visible).OrderBy(i => i.Location.Y.Points).ToList();
            for (int k = 0; k < sorted.Count; )
            {
                top = sorted[k].Location.Y.Points;
                var row = sorted.Skip(k).TakeWhile(i => i.Location.Y.Points - top <= Unit.Cm(0.25).Points).ToList();
                k += row.Count;
                foreach (var it in row.OrderBy(i => i.Location.X.Points))
                {
                    // Only text boxes and tables produce output here; any other item type is
                    // skipped.
                    if (it is TextBox tb) { var s = Text(tb, c); if (s.Length > 0) texts.Add(s); }
                    else if (it is Table t) { flush(); res.AddRange(TableLines(t, c)); }
                }
                flush();
            }
            return res;
        }

        /// <summary>A header line from the column groups, then each body row for each item of the table's data.</summary>
        static List<string> TableLines(Table t, Ctx c)
        {
            var res = new List<string>();
            var heads = t.ColumnGroups.Select(g => Cell(g.ReportItem, c)).ToList();
            if (heads.Any(s => s.Length > 0)) res.Add(string.Join(" | ", heads));
            var data = t.DataSource == null ? new List<object> { c.Item } : Data(t.DataSource, c);
            foreach (var it in data)
            {
                var ic = new Ctx(it, data) { PageNumber = c.PageNumber, PageCount = c.PageCount };
                for (int r = 0; r < t.Body.Rows.Count; r++)
                    res.Add(string.Join(" | ", Enumerable.Range(0, t.Body.Columns.Count).Select(col => Cell(t.Body.GetCell(r, col), ic))));
            }
            return res;
        }

        static string Cell(ReportItemBase item, Ctx c) =>
            item is TextBox tb && tb.Style.Visible ? Text(tb, c).Replace("\r\n", " ").Replace('\n', ' ') : "";

        /// <summary>The objects a data source stands for: an ObjectDataSource's content, an "=" expression's result, a list's items, or a single object.</summary>
        internal static IList Data(object ds, Ctx c)
        {
            if (ds is ObjectDataSource o) ds = o.DataSource;
            if (ds is string s && s.TrimStart().StartsWith("=")) ds = Eval(s, c ?? new Ctx(null, null));
            if (ds == null || ds is Type) return new List<object>();
            if (ds is IEnumerable e && !(ds is string)) return e.Cast<object>().ToList();
            return new List<object> { ds };
        }

        internal static string Text(TextBox tb, Ctx c)
        {
            var v = tb.Value ?? "";
            object val = v;
            if (v.TrimStart().StartsWith("="))
            {
                try { val = Eval(v, c); }
                catch (Exception ex) { return "#ERROR# " + ex.Message; }
            }
            return string.IsNullOrEmpty(tb.Format) ? Str(val) : string.Format(CultureInfo.CurrentCulture, tb.Format, val);
        }

        internal static string Str(object o) => Convert.ToString(o, CultureInfo.CurrentCulture) ?? "";

        /// <summary>Evaluates an expression, with or without its leading '='.</summary>
        internal static object Eval(string expr, Ctx c) => new Expr(expr.TrimStart().TrimStart('='), c).Run();

        /// <summary>Expressions: literals, Fields.a.b paths, PageNumber, PageCount, NOW(), IIf(c, a, b), Sum(x) over the current
        /// group or table items, '+' (text when either side is text, else a number sum), comparisons = &lt;&gt; &lt; &gt; &lt;= &gt;=, parentheses.</summary>
        class Expr
        {
            readonly string s; readonly Ctx c; int p;
            public Expr(string s, Ctx c) { this.s = s; this.c = c; }

            public object Run()
            {
                var v = Cmp();
                Ws();
                if (p < s.Length) throw new FormatException("expression invalide: " + s);
                return v;
            }

            void Ws() { while (p < s.Length && char.IsWhiteSpace(s[p])) p++; }
            static bool IsId(char ch) => char.IsLetterOrDigit(ch) || ch == '_';

            bool Eat(string t)
            {
                Ws();
                if (string.Compare(s, p, t, 0, t.Length, StringComparison.Ordinal) != 0) return false;
                p += t.Length;
                return true;
            }

            void Expect(string t) { if (!Eat(t)) throw new FormatException("'" + t + "' attendu: " + s); }

            string Id()
            {
                Ws();
                int b = p;
                while (p < s.Length && IsId(s[p])) p++;
                if (p == b) throw new FormatException("nom attendu: " + s);
                return s.Substring(b, p - b);
            }

            object Cmp()
            {
                var a = Add();
                foreach (var op in new[] { "<=", ">=", "<>", "=", "<", ">" })
                    if (Eat(op))
                    {
                        int k = Compare(a, Add());
                        switch (op) { case "=": return k == 0; case "<>": return k != 0; case "<": return k < 0; case ">": return k > 0; case "<=": return k <= 0; default: return k >= 0; }
                    }
                return a;
            }

            object Add()
            {
                var a = Prim();
                while (Eat("+"))
                {
                    var b = Prim();
                    a = a is string || b is string ? Str(a) + Str(b) : Sum(a, b);
                }
                return a;
            }

            object Prim()
            {
                Ws();
                if (p >= s.Length) throw new FormatException("expression incomplète: " + s);
                char ch = s[p];
                if (ch == '(') { p++; var v = Cmp(); Expect(")"); return v; }
                if (ch == '"' || ch == '\'')
                {
                    var sb = new System.Text.StringBuilder();
                    for (p++; ; p++)
                    {
                        if (p >= s.Length) throw new FormatException("texte non terminé: " + s);
                        if (s[p] == ch) { if (p + 1 < s.Length && s[p + 1] == ch) p++; else { p++; return sb.ToString(); } }
                        sb.Append(s[p]);
                    }
                }
                if (char.IsDigit(ch))
                {
                    int b = p;
                    while (p < s.Length && (char.IsDigit(s[p]) || s[p] == '.')) p++;
                    var n = s.Substring(b, p - b);
                    return int.TryParse(n, NumberStyles.None, CultureInfo.InvariantCulture, out var i) ? i : (object)decimal.Parse(n, CultureInfo.InvariantCulture);
                }
                var id = Id();
                if (Eat("("))
                {
                    if (id.Equals("Sum", StringComparison.OrdinalIgnoreCase)) return Aggregate();
                    var args = new List<object>();
                    if (!Eat(")")) { do args.Add(Cmp()); while (Eat(",")); Expect(")"); }
                    // Any function other than Sum, IIf and NOW throws here, which Text turns into
                    // a '#ERROR#' line, while Telerik's expression engine also provides functions
                    // such as Count, Avg and Format.
                    switch (id.ToUpperInvariant())
                    {
                        case "IIF" when args.Count == 3: return Bool(args[0]) ? args[1] : args[2];
                        case "NOW" when args.Count == 0: return DateTime.Now;
                    }
                    throw new FormatException("fonction inconnue: " + id);
                }
                switch (id)
                {
                    case "Fields":
                        object o = c.Item;
                        while (Eat(".")) o = Member(o, Id());
                        return o;
                    case "PageNumber": return c.PageNumber;
                    case "PageCount": return c.PageCount;
                    case "True": case "true": return true;
                    case "False": case "false": return false;
                    case "Nothing": case "null": return null;
                }
                throw new FormatException("nom inconnu: " + id);
            }

            /// <summary>Sum(x): x evaluated for each item of the current scope (group, table or report data).</summary>
            object Aggregate()
            {
                int start = p, end = p;
                object total = null;
                var item = c.Item;
                foreach (var it in c.Scope ?? new object[0])
                {
                    p = start; c.Item = it;
                    var v = Cmp();
                    end = p;
                    if (v != null) total = total == null ? v : Sum(total, v);
                }
                c.Item = null;
                if (end == start) { Cmp(); end = p; }
                c.Item = item; p = end;
                Expect(")");
                return total ?? 0;
            }

            static object Member(object o, string name)
            {
                if (o == null) return null;
                var t = o.GetType();
                const BindingFlags f = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;
                var pi = t.GetProperty(name, f);
                if (pi != null) return pi.GetValue(o, null);
                var fi = t.GetField(name, f);
                if (fi != null) return fi.GetValue(o);
                throw new MissingMemberException("champ inconnu: " + t.Name + "." + name);
            }
        }

        static bool IsNum(object o) => o != null && Type.GetTypeCode(o.GetType()) >= TypeCode.SByte && Type.GetTypeCode(o.GetType()) <= TypeCode.Decimal;

        static object Sum(object a, object b)
        {
            if (a == null || b == null) return null;
            if (!IsNum(a) || !IsNum(b)) throw new InvalidOperationException("addition impossible: " + a.GetType().Name + " + " + b.GetType().Name);
            if (a is double || a is float || b is double || b is float) return Convert.ToDouble(a) + Convert.ToDouble(b);
            return Convert.ToDecimal(a) + Convert.ToDecimal(b);
        }

        static int Compare(object a, object b)
        {
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (IsNum(a) && IsNum(b)) return Convert.ToDouble(a).CompareTo(Convert.ToDouble(b));
            if (a is string || b is string) return string.Compare(Str(a), Str(b), StringComparison.CurrentCulture);
            return ((IComparable)a).CompareTo(b);
        }

        static bool Bool(object o) => o is bool b ? b : o != null && Convert.ToBoolean(o, CultureInfo.InvariantCulture);
    }
}

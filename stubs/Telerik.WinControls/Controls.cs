// Stand-in for Telerik UI for WinForms (not available here): the simple Rad controls, each over its WinForms control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.Enumerations;

namespace Telerik.WinControls.UI
{
    public class RadForm : Form, ISupportInitialize
    {
        /// <summary>
        /// Only stored: no theme is applied here, whereas Telerik restyles the form to the named
        /// theme.
        /// </summary>
        public string ThemeName { get; set; }
        public RootRadElement RootElement { get; } = new RootRadElement();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        /// <summary>A key that matches a RadButton shortcut in this form clicks that button.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData) => RadButton.ClickShortcut(this, keyData) || base.ProcessCmdKey(ref msg, keyData);
    }

    public class RadButtonElement : RadElement
    {
        public List<RadShortcut> Shortcuts { get; } = new List<RadShortcut>();
    }

    public class RadButton : Button, ISupportInitialize
    {
        public RadButtonElement ButtonElement { get; } = new RadButtonElement();
        public string ThemeName { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        /// <summary>Clicks the first enabled, visible button under root whose shortcut is keyData.</summary>
        internal static bool ClickShortcut(Control root, Keys keyData)
        {
            foreach (Control c in root.Controls)
            {
                if (c is RadButton b && b.Enabled && b.Visible && b.ButtonElement.Shortcuts.Any(s => s.IsMatch(keyData))) { b.PerformClick(); return true; }
                if (ClickShortcut(c, keyData)) return true;
            }
            return false;
        }
    }

    public class RadLabel : Label, ISupportInitialize
    {
        public RadLabel() { AutoSize = true; }
        public ContentAlignment TextAlignment { get => TextAlign; set => TextAlign = value; }
        public string ThemeName { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadTextBox : TextBox, ISupportInitialize
    {
        /// <summary>
        /// Only stored: an empty box shows no hint text here, whereas Telerik draws NullText as a
        /// watermark.
        /// </summary>
        public string NullText { get; set; }
        public RootRadElement RootElement { get; } = new RootRadElement();
        public string ThemeName { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadCheckBox : CheckBox, ISupportInitialize
    {
        public ToggleState ToggleState
        {
            get => CheckState == CheckState.Indeterminate ? ToggleState.Indeterminate : Checked ? ToggleState.On : ToggleState.Off;
            set => CheckState = value == ToggleState.On ? CheckState.Checked : value == ToggleState.Off ? CheckState.Unchecked : CheckState.Indeterminate;
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadGroupBox : GroupBox, ISupportInitialize
    {
        public string HeaderText { get => Text; set => Text = value; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadDateTimePicker : DateTimePicker, ISupportInitialize
    {
        /// <summary>Text that is not a date (in the current or the Belgian culture) leaves Value unchanged.</summary>
        public override string Text
        {
            get => base.Text;
            set
            {
                if (DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d) || DateTime.TryParse(value, CultureInfo.GetCultureInfo("fr-BE"), DateTimeStyles.None, out d))
                    Value = d;
            }
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public enum BrowseEditorDialogType { OpenFileDialog, FolderBrowseDialog, FolderBrowserDialog = FolderBrowseDialog }

    /// <summary>A text box and a "..." button that picks a folder (or a file) into Value.</summary>
    public class RadBrowseEditor : UserControl, ISupportInitialize
    {
        readonly TextBox box = new TextBox { Dock = DockStyle.Fill };
        public RadBrowseEditor()
        {
            var b = new Button { Text = "...", Dock = DockStyle.Right, Width = 26 };
            b.Click += (s, e) => Browse();
            Controls.Add(box);
            Controls.Add(b);
            Height = box.PreferredHeight;
            box.TextChanged += (s, e) => ValueChanged?.Invoke(this, EventArgs.Empty);
        }
        public BrowseEditorDialogType DialogType { get; set; }
        public string Value { get => box.Text; set => box.Text = value ?? ""; }
        public event EventHandler ValueChanged;
        void Browse()
        {
            if (DialogType == BrowseEditorDialogType.OpenFileDialog)
                using (var d = new OpenFileDialog { FileName = Value }) { if (d.ShowDialog(this) == DialogResult.OK) Value = d.FileName; }
            else
                using (var d = new FolderBrowserDialog { SelectedPath = Value }) { if (d.ShowDialog(this) == DialogResult.OK) Value = d.SelectedPath; }
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public enum StripViewButtons { None, Scroll, Close, ItemList, All }

    public class RadPageViewStripElement : RadElement
    {
        public StripViewButtons StripButtons { get; set; }
    }

    public class RadPageView : TabControl, ISupportInitialize
    {
        readonly RadPageViewStripElement strip = new RadPageViewStripElement();
        public IReadOnlyList<RadPageViewPage> Pages => TabPages.OfType<RadPageViewPage>().ToList();
        public RadPageViewPage SelectedPage { get => SelectedTab as RadPageViewPage; set => SelectedTab = value; }
        /// <summary>
        /// The index is ignored and the strip element is always returned; Telerik returns the root
        /// element's child at that index.
        /// </summary>
        public RadElement GetChildAt(int index) => strip;
        public string ThemeName { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadPageViewPage : TabPage
    {
        public SizeF ItemSize { get; set; }
    }

    public class RadMenu : MenuStrip, ISupportInitialize
    {
        public string ThemeName { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadMenuItem : RadItem
    {
        public ToolStripItemCollection Items => DropDownItems;
    }

    public class RadContextMenu : ContextMenuStrip
    {
        public RadContextMenu(IContainer container) : base(container) { }
    }

    /// <summary>A tool bar: the buttons of every strip of every row, put on the bar by EndInit.</summary>
    public class RadCommandBar : ToolStrip, ISupportInitialize
    {
        public RadCollection<CommandBarRowElement> Rows { get; } = new RadCollection<CommandBarRowElement>();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit()
        {
            // Rows and items added after EndInit never reach the bar here, whereas Telerik's
            // command bar shows them as they are added.
            Items.Clear();
            foreach (var strip in Rows.SelectMany(r => r.Strips)) Items.AddRange(strip.Items.ToArray());
        }
    }

    public class CommandBarRowElement : RadElement
    {
        public string Name { get; set; }
        public Size MinSize { get; set; }
        public RadCollection<CommandBarStripElement> Strips { get; } = new RadCollection<CommandBarStripElement>();
    }

    public class CommandBarStripElement : RadElement
    {
        public string Name { get; set; }
        public string DisplayName { get; set; }
        public RadCollection<RadCommandBarBaseItem> Items { get; } = new RadCollection<RadCommandBarBaseItem>();
    }

    public class RadCommandBarBaseItem : ToolStripButton
    {
        public string DisplayName { get; set; }
        public bool VisibleInOverflowMenu { get; set; } = true;
        public bool DrawImage { get => DisplayStyle != ToolStripItemDisplayStyle.Text; set => Show(value, DrawText); }
        public bool DrawText { get => DisplayStyle != ToolStripItemDisplayStyle.Image; set => Show(DrawImage, value); }
        void Show(bool image, bool text) => DisplayStyle = image && text ? ToolStripItemDisplayStyle.ImageAndText : image ? ToolStripItemDisplayStyle.Image : text ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.None;
    }

    public class CommandBarButton : RadCommandBarBaseItem { }

    public class CommandBarSeparator : RadCommandBarBaseItem
    {
        public CommandBarSeparator() { AutoSize = false; Width = 6; Enabled = false; }
        protected override void OnPaint(PaintEventArgs e) => e.Graphics.DrawLine(SystemPens.ControlDark, Width / 2, 3, Width / 2, Height - 3);
    }

    public enum MaskType { None, Standard, Numeric, DateTime }

    /// <summary>
    /// A text box. With MaskType.Numeric and a mask "N0", "N2", "N4" it holds a number: Text is that
    /// number written in Culture with the mask's decimals (group separators unless TextMaskFormat
    /// excludes literals), so typed or assigned text always reads back as a valid number.
    /// </summary>
    public class RadMaskedEditBox : TextBox, ISupportInitialize
    {
        decimal number;
        CultureInfo culture;
        bool numeric, raw;
        public string Mask { get; set; } = "";
        /// <summary>
        /// Only Numeric is handled; any other type leaves the text unmasked, whereas Telerik
        /// enforces Standard and DateTime masks.
        /// </summary>
        public MaskType MaskType { get => numeric ? MaskType.Numeric : MaskType.Standard; set { numeric = value == MaskType.Numeric; if (numeric) Show(); } }
        public CultureInfo Culture { get => culture ?? CultureInfo.CurrentCulture; set { culture = value; if (numeric) Show(); } }
        public MaskFormat TextMaskFormat { get; set; } = MaskFormat.IncludeLiterals;
        int Decimals => Mask != null && Mask.Length > 1 && int.TryParse(Mask.Substring(1), out var d) ? d : 0;
        string Format(bool groups) => number.ToString((groups ? "N" : "F") + Decimals, Culture);
        bool Literals => TextMaskFormat == MaskFormat.IncludeLiterals || TextMaskFormat == MaskFormat.IncludePromptAndLiterals;

        public override string Text
        {
            get => numeric && !raw ? Format(Literals) : base.Text;
            set { if (numeric) { number = Parse(value); Show(); } else base.Text = value; }
        }

        /// <summary>The number as text in Culture without group separators (or the plain text).</summary>
        public object Value { get => numeric ? Format(false) : base.Text; set => Text = Convert.ToString(value, Culture); }

        /// <summary>Writes the number into the box; the base setter compares with Text, so Text reads the box meanwhile.</summary>
        void Show() { raw = true; base.Text = Format(true); raw = false; }

        /// <summary>
        /// Reads text in Culture; a lone group separator not followed by exactly three digits is
        /// taken as the decimal separator ("12,5" in en-US is 12.5). Unreadable text gives 0.
        /// </summary>
        decimal Parse(string s)
        {
            s = (s ?? "").Trim();
            var nf = Culture.NumberFormat;
            int g = s.LastIndexOf(nf.NumberGroupSeparator, StringComparison.Ordinal);
            if (!s.Contains(nf.NumberDecimalSeparator) && g >= 0 && s.Length - g - nf.NumberGroupSeparator.Length != 3)
                s = s.Remove(g, nf.NumberGroupSeparator.Length).Insert(g, nf.NumberDecimalSeparator);
            return decimal.TryParse(s, NumberStyles.Number, Culture, out var d) ? Math.Round(d, Decimals) : 0m;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            if (numeric) number = Parse(base.Text);
            base.OnTextChanged(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            var nf = Culture.NumberFormat;
            if (numeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && e.KeyChar != '-'
                && !(Decimals > 0 && (nf.NumberDecimalSeparator + nf.NumberGroupSeparator).IndexOf(e.KeyChar) >= 0))
                e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            if (numeric) Show();
            base.OnLeave(e);
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

// Stand-in for Telerik UI for WinForms (not available here): element tree, themes, shortcuts, localization.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Telerik.WinControls
{
    /// <summary>Part of a control's look; only stores what the designer code sets.</summary>
    public class RadElement
    {
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        public object Shape { get; set; }
        public bool ShowItemToolTips { get; set; }
    }

    public class RootRadElement : RadElement
    {
        public bool ApplyShapeToControl { get; set; }
        public bool StretchVertically { get; set; }
    }

    /// <summary>A menu entry; RadMenuItem derives from it so RadItem[] feeds ToolStrip collections.</summary>
    public class RadItem : ToolStripMenuItem { }

    public enum RadDropDownStyle { DropDown, DropDownList }

    /// <summary>A key combination that clicks its button (see RadForm.ProcessCmdKey).</summary>
    public class RadShortcut
    {
        public Keys Modifiers { get; }
        public Keys[] KeyMappings { get; }
        public RadShortcut(Keys modifiers, params Keys[] keys) { Modifiers = modifiers; KeyMappings = keys; }
        public bool IsMatch(Keys keyData) => Array.Exists(KeyMappings, k => (Modifiers | k) == keyData);
    }

    public static class ThemeResolutionService
    {
        public static string ApplicationThemeName { get; set; }
    }

    /// <summary>A Collection with AddRange that tells its owner when it changes.</summary>
    public class RadCollection<T> : Collection<T>
    {
        internal Action<T> Added;
        public void AddRange(params T[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Added?.Invoke(item); }
    }
}

namespace Telerik.WinControls.Enumerations
{
    public enum ToggleState { Off, On, Indeterminate }
}

namespace Telerik.WinControls.Themes
{
    public class Windows7Theme : Component { public string ThemeName => "Windows7"; }
}

namespace Telerik.WinControls.Primitives
{
    public class FillPrimitive : RadElement { }
}

namespace Telerik.WinControls.Localization
{
    /// <summary>Holds the provider in use for one kind of captions.</summary>
    public class LocalizationProvider<T> where T : class
    {
        public static T CurrentProvider { get; set; }
    }
}

namespace Telerik.WinControls.Data
{
    public class SortDescriptor
    {
        public SortDescriptor() { }
        public SortDescriptor(string propertyName, ListSortDirection direction) { PropertyName = propertyName; Direction = direction; }
        /// <summary>Name of the sorted grid column.</summary>
        public string PropertyName { get; set; }
        public ListSortDirection Direction { get; set; }
    }
}

namespace Telerik.WinControls.UI.Data
{
    public class PositionChangedEventArgs : EventArgs
    {
        public PositionChangedEventArgs(int position) { Position = position; }
        public int Position { get; }
    }

    public delegate void PositionChangedEventHandler(object sender, PositionChangedEventArgs e);
}

namespace Telerik.WinControls.UI.Localization
{
    /// <summary>Grid captions; the grid asks the current provider for the texts it shows.</summary>
    public class RadGridLocalizationProvider : Telerik.WinControls.Localization.LocalizationProvider<RadGridLocalizationProvider>
    {
        public virtual string GetLocalizedString(string id) => id == RadGridStringId.NoDataText ? "No data to display" : id;
        internal static string Get(string id) => (CurrentProvider ?? new RadGridLocalizationProvider()).GetLocalizedString(id);
    }
}

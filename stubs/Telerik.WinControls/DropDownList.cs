// Stand-in for Telerik UI for WinForms (not available here): RadDropDownList over the WinForms ComboBox.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls.UI.Data;

namespace Telerik.WinControls.UI
{
    /// <summary>One entry of the list: the bound object, its shown text and its value.</summary>
    public class RadListDataItem
    {
        public RadListDataItem() { }
        public RadListDataItem(string text, object value = null) { Text = text; Value = value; }
        public string Text { get; set; }
        public object Value { get; set; }
        public object DataBoundItem { get; set; }
        public override string ToString() => Text;
    }

    /// <summary>The look of the editor part and its popup; the settings go to the owning list.</summary>
    public class PopupEditorElement : RadElement
    {
        internal RadDropDownList Owner;
        public int DefaultItemsCountInDropDown { get => Owner.DefaultItemsCountInDropDown; set => Owner.DefaultItemsCountInDropDown = value; }
    }

    public class RadDropDownListElement : PopupEditorElement
    {
        public RadDropDownStyle DropDownStyle { get => Owner.DropDownStyle; set => Owner.DropDownStyle = value; }
    }

    /// <summary>The items shown: bound objects (with a DataSource) or items added by code.</summary>
    public class RadListDataItemCollection : IEnumerable<RadListDataItem>
    {
        readonly RadDropDownList owner;
        internal RadListDataItemCollection(RadDropDownList owner) { this.owner = owner; }
        public int Count => owner.BaseItems.Count;
        public RadListDataItem this[int index] => owner.Wrap(index);
        public void Add(RadListDataItem item) => owner.BaseItems.Add(item);
        public void Add(string text) => Add(new RadListDataItem(text, text));
        public void Clear() => owner.BaseItems.Clear();
        public IEnumerator<RadListDataItem> GetEnumerator() { for (int i = 0; i < Count; i++) yield return this[i]; }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class RadDropDownList : ComboBox, ISupportInitialize
    {
        readonly RadDropDownListElement element = new RadDropDownListElement();
        public RadDropDownList()
        {
            element.Owner = this;
            Items = new RadListDataItemCollection(this);
        }

        internal ObjectCollection BaseItems => base.Items;
        public new RadListDataItemCollection Items { get; }
        public RadDropDownListElement DropDownListElement => element;
        public RadElement GetChildAt(int index) => element;

        public new RadDropDownStyle DropDownStyle
        {
            get => base.DropDownStyle == ComboBoxStyle.DropDownList ? RadDropDownStyle.DropDownList : RadDropDownStyle.DropDown;
            set => base.DropDownStyle = value == RadDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        }

        /// <summary>Null selects nothing (the WinForms setter refuses it); any other value selects its entry.</summary>
        public new object SelectedValue { get => base.SelectedValue; set { if (value == null) SelectedIndex = -1; else base.SelectedValue = value; } }

        /// <summary>The selected entry, or null when nothing is selected.</summary>
        public new RadListDataItem SelectedItem => SelectedIndex < 0 ? null : Wrap(SelectedIndex);

        internal RadListDataItem Wrap(int index)
        {
            object o = base.Items[index];
            if (o is RadListDataItem item) return item;
            return new RadListDataItem(GetItemText(o), Member(o, ValueMember)) { DataBoundItem = o };
        }

        static object Member(object o, string name) =>
            string.IsNullOrEmpty(name) ? o : TypeDescriptor.GetProperties(o).Find(name, true)?.GetValue(o);

        public int DefaultItemsCountInDropDown { get => MaxDropDownItems; set => MaxDropDownItems = Math.Max(1, Math.Min(100, value)); }
        public bool IsPopupVisible => DroppedDown;
        public void ShowDropDown() => DroppedDown = true;
        public void CloseDropDown() => DroppedDown = false;

        public string NullText { get; set; }
        public string AutoCompleteDisplayMember { get; set; }
        public string AutoCompleteValueMember { get; set; }
        public bool DropDownAnimationEnabled { get; set; }
        public string ThemeName { get; set; }

        public new event PositionChangedEventHandler SelectedIndexChanged;
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedIndexChanged?.Invoke(this, new PositionChangedEventArgs(SelectedIndex));
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}

// Stand-in for the maker's helper library LogidsTools (not available here): a date field that may
// stay empty (unticked).
using System;
using System.Windows.Forms;

namespace LogidsTools
{
    public class ucDateSelection : UserControl
    {
        private readonly DateTimePicker _picker = new DateTimePicker { Dock = DockStyle.Fill, Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false };

        public ucDateSelection()
        {
            Controls.Add(_picker);
        }

        /// <summary>The chosen date, or null when none is chosen.</summary>
        public DateTime? NullableSelectedDate
        {
            get { return _picker.Checked ? _picker.Value.Date : (DateTime?)null; }
            set
            {
                if (value.HasValue) _picker.Value = value.Value;
                _picker.Checked = value.HasValue;
            }
        }

        /// <summary>The chosen date, DateTime.MinValue when none; setting DateTime.MinValue clears it.</summary>
        public DateTime SelectedDate
        {
            get { return NullableSelectedDate ?? DateTime.MinValue; }
            set { NullableSelectedDate = value == DateTime.MinValue ? (DateTime?)null : value; }
        }
    }
}

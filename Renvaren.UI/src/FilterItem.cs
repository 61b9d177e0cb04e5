using System;
using System.Collections.Generic;
using System.Linq;

namespace Renvaren.UI
{
    /// <summary>
    /// One filter: a label and named values, of which one (SelectedIndex) or, for a multi-select
    /// filter, several (SelectedItems, value positions) are chosen.
    /// </summary>
    public class FilterItem
    {
        public FilterItem(string label, IEnumerable<KeyValuePair<string, object>> values, bool isMultiSelect = false)
        {
            Label = label;
            Values = values.ToList();
            IsMultiSelect = isMultiSelect;
            SelectedIndex = -1;
            SelectedItems = new List<int>();
        }

        public string Label { get; set; }
        public List<KeyValuePair<string, object>> Values { get; private set; }
        public bool IsMultiSelect { get; set; }
        public int SelectedIndex { get; set; }
        public List<int> SelectedItems { get; private set; }

        /// <summary>
        /// The names of the chosen values, comma separated, in the order of Values.
        /// </summary>
        public string SelectedText
        {
            get
            {
                return string.Join(", ", Values.Where((v, i) => IsMultiSelect ? SelectedItems.Contains(i) : i == SelectedIndex).Select(v => v.Key));
            }
        }

        /// <summary>
        /// Raised by OnChanged, after the user changed the choice.
        /// </summary>
        public event EventHandler Changed;

        public void OnChanged()
        {
            var handler = Changed;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }
}

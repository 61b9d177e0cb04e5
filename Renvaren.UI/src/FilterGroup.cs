using System.Collections.Generic;

namespace Renvaren.UI
{
    /// <summary>
    /// The filters that a filter view offers; the filter picker lists them and their values.
    /// </summary>
    public class FilterGroup
    {
        public FilterGroup()
        {
            Filters = new List<FilterItem>();
        }

        public List<FilterItem> Filters { get; private set; }
    }
}

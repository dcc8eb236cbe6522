// Stand-in for Syncfusion.DataSource.Extensions.GroupResult (Syncfusion DataSource): one group of a
// grouped list, the binding context of its group header: its key and its items.
using System.Collections;
using System.Collections.Generic;

namespace Syncfusion.DataSource.Extensions
{
    public class GroupResult
    {
        public object Key { get; set; }

        public IEnumerable Items { get; set; } = new List<object>();

        public int Count => Items is ICollection c ? c.Count : 0;

        public bool IsExpand { get; set; } = true;
    }
}

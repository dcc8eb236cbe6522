// Stand-in for Syncfusion.DataSource.DataSource and GroupDescriptor (Syncfusion DataSource): what a
// list groups its items by. A descriptor gives each item's group key, from KeySelector when set,
// else from the item's property named PropertyName.
using System;
using System.Collections.ObjectModel;

namespace Syncfusion.DataSource
{
    public class DataSource
    {
        public ObservableCollection<GroupDescriptor> GroupDescriptors { get; } = new ObservableCollection<GroupDescriptor>();
    }

    public class GroupDescriptor
    {
        public string PropertyName { get; set; }

        public Func<object, object> KeySelector { get; set; }

        public object GetKey(object item)
        {
            if (KeySelector != null)
                return KeySelector(item);
            return string.IsNullOrEmpty(PropertyName) ? null : item?.GetType().GetProperty(PropertyName)?.GetValue(item);
        }
    }
}

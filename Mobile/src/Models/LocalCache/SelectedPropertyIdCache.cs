using System.Collections.Generic;

namespace Mobile.Models.LocalCache
{
    /// <summary>
    /// The last selected property id per utility and subject user, kept in secure storage as JSON.
    /// </summary>
    public class SelectedPropertyIdCache : List<SelectedPropertyIdCacheItem>
    {
    }

    public class SelectedPropertyIdCacheItem
    {
        public int? UtilityId { get; set; }

        public int? UserId { get; set; }

        public int? SelectedPropertyId { get; set; }
    }
}

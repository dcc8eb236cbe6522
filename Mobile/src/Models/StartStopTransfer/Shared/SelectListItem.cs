#region

using ELLEDEX.Shared.DataModel.Contracts.StartStopTransfer.Shared;
using Newtonsoft.Json;

#endregion

namespace Mobile.Models.StartStopTransfer.Shared
{
    /// <summary>
    /// This class contains all the data in a  <see cref="ISelectList"/>
    /// </summary>
    public class SelectListItem : ISelectListItem
    {

        /// <summary>
        /// Group is typed as an interface, which Json.NET cannot create, so the group arrives
        /// through this concrete parameter. A missing or null group leaves Group null, meaning the
        /// item belongs to no group.
        /// </summary>
        [JsonConstructor]
        public SelectListItem(SelectListGroup group = null)
        {
            Group = group;
        }

        #region Interface Implementations

        /// <summary>
        /// Represents if an item is disabled in a <see cref="ISelectList"/>
        /// </summary>
        public bool Disabled
        {
            get; set;
        }

        /// <summary>
        /// Represents if item is assigned to a group in a <see cref="ISelectList"/>
        /// </summary>
        public ISelectListGroup Group
        {
            get; set;
        }

        /// <summary>
        /// Represents if an item is selected on a <see cref="ISelectList"/>
        /// </summary>
        public bool Selected
        {
            get; set;
        }

        /// <summary>
        /// Represents the text associated to an item in a <see cref="ISelectList"/> 
        /// </summary>
        public string Text
        {
            get; set;
        }

        /// <summary>
        /// Represents the value of an item in a <see cref="ISelectList"/>
        /// </summary>
        public string Value
        {
            get; set;
        }

        #endregion
    }
}

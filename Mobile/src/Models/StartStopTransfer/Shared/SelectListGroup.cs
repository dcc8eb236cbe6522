using ELLEDEX.Shared.DataModel.Contracts.StartStopTransfer.Shared;

namespace Mobile.Models.StartStopTransfer.Shared
{
    /// <summary>
    /// This class contains the group name and if the group is disabled in a <see cref="ISelectList"/>  
    /// </summary>
    public class SelectListGroup : ISelectListGroup
    {
        #region Interface Implementations

        /// <summary>
        /// Represents if the group is disabled in a <see cref="ISelectList"/>
        /// </summary>
        public bool Disabled
        {
            // Has only a default constructor, so Json.NET can build it directly; SelectListItem
            // relies on that to receive its group.
            get; set;
        }

        /// <summary>
        /// Represents the name of the group in a  <see cref="ISelectList"/>
        /// </summary>
        public string Name
        {
            get; set;
        }

        #endregion
    }
}

/*
 * Data for one navigation link: its id, a decimal sort order, name, description, icon names,
 * separate web and mobile URLs, and an optional start and end date.
 */
using ELLEDEX.Shared.DataModel.Contracts.Navigation;
using System;

namespace ELLEDEX.Shared.DataModel.Models.Navigation
{
    public class NavLinkInfo : INavLinkInfo
    {
        public int Id { get; set; }
        /// <summary>
        /// Because the order is a decimal, a link can sit between two others, for example 1.5
        /// between 1 and 2.
        /// </summary>
        public decimal Order { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string WebIconName { get; set; }
        public string MobileIconCode { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public string WebUrl { get; set; }
        public string MobileUrl { get; set; }
    }
}

/*
 * One navigation link with separate web and mobile URLs and icons, and an optional date window
 * from nullable StartDate and EndDate. Order is a decimal, so a link can sit between whole
 * positions, e.g. 1.5 sorts between 1 and 2.
 */
using ELLEDEX.Shared.DataModel.Enumerations.Navigation;
using System;

namespace ELLEDEX.Shared.DataModel.Contracts.Navigation
{
    public interface INavLinkInfo
    {
        int Id { get; set; }
        decimal Order { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        string WebIconName { get; set; }
        string MobileIconCode { get; set; }
        DateTime? StartDate { get; set; }
        DateTime? EndDate { get; set; }
        string WebUrl { get; set; }
        string MobileUrl { get; set; }
    }
}

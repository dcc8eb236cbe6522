/*
 * Describes one selectable permission with display text, help text, a selected flag and its
 * SecondaryPermission value.
 */
using ELLEDEX.Shared.DataModel.Enumerations;

namespace ELLEDEX.Shared.DataModel.Contracts.User
{
    public interface IPermissionItem
    {
        string Text { get; set; }
        SecondaryPermission Value { get; set; }
        bool Selected { get; set; }
        string HelpText { get; set; }
    }
}

/*
 * Names a preference group with a description, a type name and a disabled flag.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.User
{
    public interface IUserPreferenceGroup
    {
        bool Disabled { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        string TypeName { get; set; }
    }
}

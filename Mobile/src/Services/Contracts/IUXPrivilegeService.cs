namespace MM.Services.Contracts
{
    /// <summary>
    /// Whether the screens show the extra room a service user acting for a customer gets.
    /// </summary>
    public interface IUXPrivilegeService
    {
        bool EnableUXPrivilegesSetting { get; }
    }
}

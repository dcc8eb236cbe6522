/*
 * An account number with its service location street, city, state and zip, all held as strings.
 */
namespace ELLEDEX.Shared.DataModel.Contracts.Outage
{
    public interface IAccountServiceLocationItem
    {
        string AccountNumber { get; set; }
        string ServiceLocationStreet { get; set; }
        string ServiceLocationCity { get; set; }
        string ServiceLocationState { get; set; }
        string ServiceLocationZip { get; set; }
    }
}

/*
 * Holds a single response URL string for data loader configuration.
 */
namespace ELLEDEX.Shared.DataModel.Models.DataLoader.Settings
{
    public class DataLoaderSetting
    {
        public string CB_CD_responseURL { get; set; }
    }
}

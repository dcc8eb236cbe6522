/*
 * Settings for a LandisGyr Utilinet web service load, adding only a list of read status strings.
 */
using ELLEDEX.Shared.DataModel.Models.DataLoader.Settings.Contracts;

namespace ELLEDEX.Shared.DataModel.Models.DataLoader.Settings
{
    public class LandisGyrUtilinetWebServiceSetting<T> : StandardWebServiceSetting<T> where T : IMappable<T>, new()
    {
        public string[] ReadStatus { get; set; }
    }
}

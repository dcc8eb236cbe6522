/*
 * The plain standard web-service setting with nothing added; its IMappable Map ignores every
 * argument and returns the same instance.
 */
using System.Collections.Generic;
using System.Globalization;
using ELLEDEX.Shared.DataModel.Models.DataLoader.Settings.Contracts;

namespace ELLEDEX.Shared.DataModel.Models.DataLoader.Settings
{
    public class BasicSetting : StandardWebServiceSetting<BasicSetting>, IMappable<BasicSetting>
    {
        #region IMappable<BasicSetting>

        public BasicSetting Map(IEnumerable<string> values, string dateFormat, DateTimeStyles dateTimeStyles)
        {
            return this;
        }

        #endregion
    }
}

/*
 * Settings for an MV90 web service load that give the value positions for demand and generation
 * demand. Each getter stores its default (6 and 8) in the nullable field on first read; an
 * assignment replaces it.
 */
using ELLEDEX.Shared.DataModel.Models.DataLoader.Settings.Contracts;

namespace ELLEDEX.Shared.DataModel.Models.DataLoader.Settings
{
    public class MV90WebServiceSetting<T> : StandardWebServiceSetting<T> where T : IMappable<T>, new()
    {
        private int? _demandValueIndex;
        public int DemandValueIndex
        {
            get { return _demandValueIndex ?? (_demandValueIndex = 6).Value; }
            set { _demandValueIndex = value; }
        }

        private int? _demandGenValueIndex;
        public int DemandGenValueIndex
        {
            get { return _demandGenValueIndex ?? (_demandGenValueIndex = 8).Value; }
            set { _demandGenValueIndex = value; }
        }
    }
}

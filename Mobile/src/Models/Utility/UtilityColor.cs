/*
 * One color entry for a utility, keyed by utility id, with a ColorType and a short Sequence
 * number.
 */
using ELLEDEX.Shared.DataModel.Contracts.Utility;
using ELLEDEX.Shared.DataModel.Enumerations;
using Newtonsoft.Json;

namespace Mobile.Models.Utility
{
    public  class UtilityColor : IUtilityColor
    {

        public int UtilityId { get; set; }

        public string Color { get; set; }

        public short Sequence { get; set; }

        public ColorType Type { get; set; }
    }
}

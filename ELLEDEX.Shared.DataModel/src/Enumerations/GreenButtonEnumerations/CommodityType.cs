/*
 * Commodity codes stored as ushort. The values are explicit and skip numbers, so a value such as 2
 * maps to no member.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations.GreenButtonEnumerations
{
    public enum CommodityType:ushort
    {
        /// <summary>NOT APPLICABLE</summary>
        NotApplicable = 0,
        AllTypes = 1,
        Air = 4,
        NaturalGas = 7,
        Propane = 8,
        DrinkingWater = 9,
        Steam = 10,
        WasteWater = 11,
        HeatingFluid = 12,
        CoolingFluid = 13
    }
}

/*
 * Block tier index backed by int. BlockTierN has the value N for N from 1 to 16, and NotApplicable
 * 0 is the default, so a plain cast turns a tier number into its member.
 */
namespace ELLEDEX.Shared.DataModel.Enumerations.GreenButtonEnumerations
{
    public enum ConsumptionTierType:int
    {
        /// <summary>NOT APPLICABLE</summary>
        NotApplicable = 0,
        BlockTier1 = 1,
        BlockTier2 = 2,
        BlockTier3 = 3,
        BlockTier4 = 4,
        BlockTier5 = 5,
        BlockTier6 = 6,
        BlockTier7 = 7,
        BlockTier8 = 8,
        BlockTier9 = 9,
        BlockTier10 = 10,
        BlockTier11 = 11,
        BlockTier12 = 12,
        BlockTier13 = 13,
        BlockTier14 = 14,
        BlockTier15 = 15,
        BlockTier16 = 16
    }
}

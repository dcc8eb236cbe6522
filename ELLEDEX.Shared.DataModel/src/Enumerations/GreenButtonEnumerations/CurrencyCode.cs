/*
 * Currency numbers stored as ushort, each paired through Name with a three-letter text. The
 * members are not in numeric order: Quetzal 320 follows Euro 978.
 */
using ELLEDEX.Globalization;

namespace ELLEDEX.Shared.DataModel.Enumerations.GreenButtonEnumerations
{
    public enum CurrencyCode:ushort
    {
        /// <summary>NOT APPLICABLE</summary>
        NotApplicable = 0,
        [Name("AUD",null)]AustralianDollar = 36,
        [Name("CAD",null)]CanadianDollar = 124,
        [Name("USD",null)]UnitedStatesDollar = 840,
        [Name("EUR",null)]Euro = 978,
        [Name("GTQ",null)]Quetzal = 320
    }
}

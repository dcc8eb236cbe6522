/*
 * Service kinds as ushort, numbered 0 to 10 with no gaps, so an unset value reads as electricity
 * 0. The member names are lowercase, and each Name gives a literal sentence-style text.
 */
using ELLEDEX.Globalization;

namespace ELLEDEX.Shared.DataModel.Enumerations.GreenButtonEnumerations
{
    public enum ServiceKind:ushort
    {
        /* as per Green Button guide doc -- START*/
        [Name("Electricity service.",null)]electricity = 0,

        [Name("Gas service.",null)]gas = 1,

        [Name("Water service.",null)]water = 2,

        [Name("Time service.",null)]time = 3,

        [Name("Heat service.",null)]heat = 4,

        [Name("Refuse (waste) service.",null)]refuse = 5,

        [Name("Sewerage service.",null)]sewerage = 6,

        [Name("Rates (e.g. tax, charge, toll, duty, tariff, etc.) service.",null)]rates = 7,

        [Name("TV license service.",null)]tvLicence = 8,

        [Name("Internet service.",null)]internet = 9,

        /// <summary>
        /// Only weather carries a bracketed prefix in its text.
        /// </summary>
        [Name("[GBA Extension]Weather service.",null)]weather = 10
        /* as per Green Button guide doc -- END*/
    }
}

/*
 * Defines a fixed list of first-level regions of the United States, Canada and Mexico. Each member
 * carries three attributes: a display name, a two-letter country code and a three-letter country
 * code. Numeric values are implicit and count up by one from AL = 1, so the order of declaration
 * fixes every number. Members are not grouped by country in numeric order, because US territories
 * and armed-forces codes follow the Canadian provinces. Code that needs all regions of one country
 * has to read the country attributes rather than take a value range.
 */
using ELLEDEX.Shared.DataModel.CustomAttributes;
using System;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    /// <summary>
    /// Zero is not a named member. default(State), an unset field or a zero read from storage
    /// therefore holds 0, which Enum.IsDefined reports as undefined and ToString renders as "0".
    /// </summary>
    [Serializable]
    public enum State
    {
        /// <summary>
        /// AL is pinned to 1 and each later member takes the previous value plus one, so Alabama is
        /// 1, California is 5 and Wyoming is 51. Inserting, removing or reordering a member shifts
        /// every value after it. Any number already stored or sent would then map to a different
        /// region, so new members go at the end.
        /// </summary>
        [Name("Alabama"), Country("US"), CountryThreeLetter("USA")] 
        AL =1,
        [Name("Alaska"), Country("US"), CountryThreeLetter("USA")] 
        AK,
        [Name("Arizona"), Country("US"), CountryThreeLetter("USA")] 
        AZ,
        [Name("Arkansas"), Country("US"), CountryThreeLetter("USA")] 
        AR,
        /// <summary>
        /// The identifier CA means California here, while "CA" is also the Country attribute value
        /// on the Canadian entries. Enum.Parse or Enum.TryParse on the text "CA" therefore yields
        /// California (value 5), never a Canadian entry.
        /// </summary>
        [Name("California"), Country("US"), CountryThreeLetter("USA")] 
        CA,
        [Name("Colorado"), Country("US"), CountryThreeLetter("USA")] 
        CO,
        [Name("Connecticut"), Country("US"), CountryThreeLetter("USA")] 
        CT,
        [Name("Delaware"), Country("US"), CountryThreeLetter("USA")] 
        DE,
        /// <summary>
        /// DC counts among the first 51 members, so the 50 states plus Washington, D.C. take values
        /// 1 through 51.
        /// </summary>
        [Name("Washington, D.C."), Country("US"), CountryThreeLetter("USA")] 
        DC,
        [Name("Florida"), Country("US"), CountryThreeLetter("USA")] 
        FL,
        [Name("Georgia"), Country("US"), CountryThreeLetter("USA")] 
        GA,
        [Name("Hawaii"), Country("US"), CountryThreeLetter("USA")] 
        HI,
        [Name("Idaho"), Country("US"), CountryThreeLetter("USA")] 
        ID,
        [Name("Illinois"), Country("US"), CountryThreeLetter("USA")] 
        IL,
        [Name("Indiana"), Country("US"), CountryThreeLetter("USA")] 
        IN,
        [Name("Iowa"), Country("US"), CountryThreeLetter("USA")] 
        IA,
        [Name("Kansas"), Country("US"), CountryThreeLetter("USA")] 
        KS,
        [Name("Kentucky"), Country("US"), CountryThreeLetter("USA")] 
        KY,
        [Name("Louisiana"), Country("US"), CountryThreeLetter("USA")] 
        LA,
        [Name("Maine"), Country("US"), CountryThreeLetter("USA")] 
        ME,
        [Name("Maryland"), Country("US"), CountryThreeLetter("USA")] 
        MD,
        [Name("Massachusetts"), Country("US"), CountryThreeLetter("USA")] 
        MA,
        [Name("Michigan"), Country("US"), CountryThreeLetter("USA")] 
        MI,
        [Name("Minnesota"), Country("US"), CountryThreeLetter("USA")]
        MN,
        [Name("Mississippi"), Country("US"), CountryThreeLetter("USA")]
        MS,
        [Name("Missouri"), Country("US"), CountryThreeLetter("USA")]
        MO,
        [Name("Montana"), Country("US"), CountryThreeLetter("USA")]
        MT,
        [Name("Nebraska"), Country("US"), CountryThreeLetter("USA")]
        NE,
        [Name("Nevada"), Country("US"), CountryThreeLetter("USA")]
        NV,
        [Name("New Hampshire"), Country("US"), CountryThreeLetter("USA")]
        NH,
        [Name("New Jersey"), Country("US"), CountryThreeLetter("USA")]
        NJ,
        [Name("New Mexico"), Country("US"), CountryThreeLetter("USA")]
        NM,
        [Name("New York"), Country("US"), CountryThreeLetter("USA")]
        NY,
        [Name("North Carolina"), Country("US"), CountryThreeLetter("USA")]
        NC,
        [Name("North Dakota"), Country("US"), CountryThreeLetter("USA")]
        ND,
        [Name("Ohio"), Country("US"), CountryThreeLetter("USA")]
        OH,
        [Name("Oklahoma"), Country("US"), CountryThreeLetter("USA")]
        OK,
        [Name("Oregon"), Country("US"), CountryThreeLetter("USA")]
        OR,
        [Name("Pennsylvania"), Country("US"), CountryThreeLetter("USA")]
        PA,
        [Name("Rhode Island"), Country("US"), CountryThreeLetter("USA")]
        RI,
        [Name("South Carolina"), Country("US"), CountryThreeLetter("USA")]
        SC,
        [Name("South Dakota"), Country("US"), CountryThreeLetter("USA")]
        SD,
        [Name("Tennessee"), Country("US"), CountryThreeLetter("USA")]
        TN,
        [Name("Texas"), Country("US"), CountryThreeLetter("USA")]
        TX,
        [Name("Utah"), Country("US"), CountryThreeLetter("USA")]
        UT,
        [Name("Vermont"), Country("US"), CountryThreeLetter("USA")]
        VT,
        [Name("Virginia"), Country("US"), CountryThreeLetter("USA")]
        VA,
        [Name("Washington"), Country("US"), CountryThreeLetter("USA")]
        WA,
        [Name("West Virginia"), Country("US"), CountryThreeLetter("USA")]
        WV,
        [Name("Wisconsin"), Country("US"), CountryThreeLetter("USA")]
        WI,
        [Name("Wyoming"), Country("US"), CountryThreeLetter("USA")]
        WY,
        /// <summary>
        /// Canadian provinces and territories take values 52 (AB) through 64 (YT), each tagged with
        /// the country codes CA and CAN.
        /// </summary>
        [Name("Alberta"), Country("CA"), CountryThreeLetter("CAN")]
        AB,
        [Name("British Columbia"), Country("CA"), CountryThreeLetter("CAN")]
        BC,
        [Name("Manitoba"), Country("CA"), CountryThreeLetter("CAN")]
        MB,
        [Name("New Brunswick"), Country("CA"), CountryThreeLetter("CAN")]
        NB,
        [Name("Newfoundland and Labrador"), Country("CA"), CountryThreeLetter("CAN")]
        NL,
        [Name("Northwest Territories"), Country("CA"), CountryThreeLetter("CAN")]
        NT,
        [Name("Nova Scotia"), Country("CA"), CountryThreeLetter("CAN")]
        NS,
        [Name("Nunavut"), Country("CA"), CountryThreeLetter("CAN")]
        NU,
        [Name("Ontario"), Country("CA"), CountryThreeLetter("CAN")]
        ON,
        [Name("Prince Edward Island"), Country("CA"), CountryThreeLetter("CAN")]
        PE,
        [Name("Quebec"), Country("CA"), CountryThreeLetter("CAN")]
        QC,
        [Name("Saskatchewan"), Country("CA"), CountryThreeLetter("CAN")]
        SK,
        [Name("Yukon"), Country("CA"), CountryThreeLetter("CAN")]
        YT,
        /// <summary>
        /// Armed-forces codes and US territories carry the US country tags again after the Canadian
        /// block, taking values 65 (AA) through 75 (VI). US entries therefore occupy two separate
        /// numeric ranges, 1 to 51 and 65 to 75.
        /// </summary>
        [Name("Armed Forces Americas"), Country("US"), CountryThreeLetter("USA")]
        AA,
        [Name("Armed Forces Africa, Canada, Europe, or Middle East"), Country("US"), CountryThreeLetter("USA")]
        AE,
        [Name("Armed Forces Pacific"), Country("US"), CountryThreeLetter("USA")]
        AP,
        [Name("American Samoa"), Country("US"), CountryThreeLetter("USA")]
        AS,
        [Name("Federated States of Micronesia"), Country("US"), CountryThreeLetter("USA")]
        FM,
        [Name("Guam"), Country("US"), CountryThreeLetter("USA")]
        GU,
        [Name("Marshall Islands"), Country("US"), CountryThreeLetter("USA")]
        MH,
        [Name("Mariana Islands"), Country("US"), CountryThreeLetter("USA")]
        MP,
        [Name("Puerto Rico"), Country("US"), CountryThreeLetter("USA")]
        PR,
        [Name("Palau"), Country("US"), CountryThreeLetter("USA")]
        PW,
        [Name("Virgin Islands"), Country("US"), CountryThreeLetter("USA")]
        VI,
        /// <summary>
        /// Mexican states take values 76 (AG) through 107 (ZA). Some identifiers are not the name's
        /// first two letters, such as CH for Coahuila and CI for Chihuahua, so display text should
        /// come from the Name attribute rather than the identifier.
        /// </summary>
        [Name("Aguascalientes"), Country("MX"), CountryThreeLetter("MEX")]
        AG,
        [Name("Baja California Norte"), Country("MX"), CountryThreeLetter("MEX")]
        BN,
        [Name("Baja California Sur"), Country("MX"), CountryThreeLetter("MEX")]
        BS,
        [Name("Coahuila"), Country("MX"), CountryThreeLetter("MEX")]
        CH,
        [Name("Chihuahua"), Country("MX"), CountryThreeLetter("MEX")]
        CI,
        [Name("Colima"), Country("MX"), CountryThreeLetter("MEX")]
        CL,
        [Name("Campeche"), Country("MX"), CountryThreeLetter("MEX")]
        CP,
        [Name("Chiapas"), Country("MX"), CountryThreeLetter("MEX")]
        CS,
        [Name("Districto Federal"), Country("MX"), CountryThreeLetter("MEX")]
        DF,
        [Name("Durango"), Country("MX"), CountryThreeLetter("MEX")]
        DG,
        [Name("Guerrero"), Country("MX"), CountryThreeLetter("MEX")]
        GE,
        [Name("Guanajuato"), Country("MX"), CountryThreeLetter("MEX")]
        GJ,
        [Name("Hidalgo"), Country("MX"), CountryThreeLetter("MEX")]
        HD,
        [Name("Jalisco"), Country("MX"), CountryThreeLetter("MEX")]
        JA,
        [Name("Michoacan"), Country("MX"), CountryThreeLetter("MEX")]
        MC,
        [Name("Morelos"), Country("MX"), CountryThreeLetter("MEX")]
        MR,
        /// <summary>
        /// The member MX is the state named Mexico, at value 92, while "MX" is also the Country
        /// attribute value on every Mexican entry. Parsing the text "MX" gives this one state, not
        /// the country.
        /// </summary>
        [Name("Mexico"), Country("MX"), CountryThreeLetter("MEX")]
        MX,
        [Name("Nayarit"), Country("MX"), CountryThreeLetter("MEX")]
        NA,
        /// <summary>
        /// Named MX_NL because enum member names must be unique and NL already stands for
        /// Newfoundland and Labrador. Its value is 94, and ToString returns "MX_NL" rather than a
        /// two-letter code. Any code that treats member names as two-letter abbreviations has to
        /// handle this member on its own.
        /// </summary>
        [Name("Nuevo Leon"), Country("MX"), CountryThreeLetter("MEX")]
        MX_NL,
        [Name("Oaxaca"), Country("MX"), CountryThreeLetter("MEX")]
        OA,
        [Name("Puebla"), Country("MX"), CountryThreeLetter("MEX")]
        PU,
        [Name("Queretaro"), Country("MX"), CountryThreeLetter("MEX")]
        QE,
        [Name("Quintana Roo"), Country("MX"), CountryThreeLetter("MEX")]
        QI,
        [Name("Sinaloa"), Country("MX"), CountryThreeLetter("MEX")]
        SI,
        [Name("San Luis Potosi"), Country("MX"), CountryThreeLetter("MEX")]
        SL,
        [Name("Sonora"), Country("MX"), CountryThreeLetter("MEX")]
        SO,
        [Name("Tamaulipas"), Country("MX"), CountryThreeLetter("MEX")]
        TA,
        [Name("Tabasco"), Country("MX"), CountryThreeLetter("MEX")]
        TB,
        [Name("Tlaxcala"), Country("MX"), CountryThreeLetter("MEX")]
        TL,
        [Name("Veracruz"), Country("MX"), CountryThreeLetter("MEX")]
        VC,
        [Name("Yucatan"), Country("MX"), CountryThreeLetter("MEX")]
        YU,
        /// <summary>
        /// ZA is the last member, at value 107. Appending a new member after it gives 108 and
        /// leaves every existing value unchanged.
        /// </summary>
        [Name("Zacatecas"), Country("MX"), CountryThreeLetter("MEX")]
        ZA
    }
}

/*
 * Enumerates two-letter region codes, and each member's DataAnnotations Display name repeats its
 * own code. The members run as US codes including DC, then the Canadian, other and Mexican groups
 * that the in-line headings mark. Numbers are implicit, counting up from 1 in declaration order,
 * so each member's integer depends on every member above it. MX_NL is the one member whose name
 * differs from its display text.
 */
using ELLEDEX.Shared.DataModel.CustomAttributes;
using System.ComponentModel.DataAnnotations;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    public enum StateAbbreviation
    {
        /// <summary>
        /// AL is pinned to 1 and every later member adds one, so AK is 2 and WY is 51. Inserting or
        /// reordering a member above existing ones shifts all the integers after it, and any stored
        /// number would then map to a different code.
        /// </summary>
        [Display(Name = "AL")]
        AL = 1,
        [Display(Name = "AK")]
        AK,
        [Display(Name = "AZ")]
        AZ,
        [Display(Name = "AR")]
        AR,
        [Display(Name = "CA")]
        CA,
        [Display(Name = "CO")]
        CO,
        [Display(Name = "CT")]
        CT,
        [Display(Name = "DE")]
        DE,
        [Display(Name = "DC")]
        DC,
        [Display(Name = "FL")]
        FL,
        [Display(Name = "GA")]
        GA,
        [Display(Name = "HI")]
        HI,
        [Display(Name = "ID")]
        ID,
        [Display(Name = "IL")]
        IL,
        [Display(Name = "IN")]
        IN,
        [Display(Name = "IA")]
        IA,
        [Display(Name = "KS")]
        KS,
        [Display(Name = "KY")]
        KY,
        [Display(Name = "LA")]
        LA,
        [Display(Name = "ME")]
        ME,
        [Display(Name = "MD")]
        MD,
        [Display(Name = "MA")]
        MA,
        [Display(Name = "MI")]
        MI,
        [Display(Name = "MN")]
        MN,
        [Display(Name = "MS")]
        MS,
        [Display(Name = "MO")]
        MO,
        [Display(Name = "MT")]
        MT,
        [Display(Name = "NE")]
        NE,
        [Display(Name = "NV")]
        NV,
        [Display(Name = "NH")]
        NH,
        [Display(Name = "NJ")]
        NJ,
        [Display(Name = "NM")]
        NM,
        [Display(Name = "NY")]
        NY,
        [Display(Name = "NC")]
        NC,
        [Display(Name = "ND")]
        ND,
        [Display(Name = "OH")]
        OH,
        [Display(Name = "OK")]
        OK,
        [Display(Name = "OR")]
        OR,
        [Display(Name = "PA")]
        PA,
        [Display(Name = "RI")]
        RI,
        [Display(Name = "SC")]
        SC,
        [Display(Name = "SD")]
        SD,
        [Display(Name = "TN")]
        TN,
        [Display(Name = "TX")]
        TX,
        [Display(Name = "UT")]
        UT,
        [Display(Name = "VT")]
        VT,
        [Display(Name = "VA")]
        VA,
        [Display(Name = "WA")]
        WA,
        [Display(Name = "WV")]
        WV,
        [Display(Name = "WI")]
        WI,
        [Display(Name = "WY")]
        WY,
        // Canadian Provinces
        [Display(Name = "AB")]
        AB,
        /// <summary>
        /// AB takes 52, right after WY at 51, so BC is 53 and the Canadian group ends with YT at
        /// 64.
        /// </summary>
        [Display(Name = "BC")]
        BC,
        [Display(Name = "MB")]
        MB,
        [Display(Name = "NB")]
        NB,
        [Display(Name = "NL")]
        NL,
        [Display(Name = "NT")]
        NT,
        [Display(Name = "NS")]
        NS,
        [Display(Name = "NU")]
        NU,
        [Display(Name = "ON")]
        ON,
        [Display(Name = "PE")]
        PE,
        [Display(Name = "QC")]
        QC,
        [Display(Name = "SK")]
        SK,
        [Display(Name = "YT")]
        YT,
        // Other
        [Display(Name = "AA")]
        AA,
        /// <summary>
        /// AA opens the unnamed group at 65, so AE is 66 and the group closes with VI at 75.
        /// </summary>
        [Display(Name = "AE")]
        AE,
        [Display(Name = "AP")]
        AP,
        [Display(Name = "AS")]
        AS,
        [Display(Name = "FM")]
        FM,
        [Display(Name = "GU")]
        GU,
        [Display(Name = "MH")]
        MH,
        [Display(Name = "MP")]
        MP,
        [Display(Name = "PR")]
        PR,
        [Display(Name = "PW")]
        PW,
        [Display(Name = "VI")]
        VI,
        // Mexican States
        [Display(Name = "AG")]
        AG,
        /// <summary>
        /// AG opens the Mexican group at 76, so BN is 77 and the group runs on to ZA.
        /// </summary>
        [Display(Name = "BN")]
        BN,
        [Display(Name = "BS")]
        BS,
        [Display(Name = "CH")]
        CH,
        [Display(Name = "CI")]
        CI,
        [Display(Name = "CL")]
        CL,
        [Display(Name = "CP")]
        CP,
        [Display(Name = "CS")]
        CS,
        [Display(Name = "DF")]
        DF,
        [Display(Name = "DG")]
        DG,
        [Display(Name = "GE")]
        GE,
        [Display(Name = "GJ")]
        GJ,
        [Display(Name = "HD")]
        HD,
        [Display(Name = "JA")]
        JA,
        [Display(Name = "MC")]
        MC,
        [Display(Name = "MR")]
        MR,
        [Display(Name = "MX")]
        MX,
        [Display(Name = "NA")]
        NA,
        /// <summary>
        /// MX_NL (94) shows the same "NL" display text as the Canadian NL (56). Looking up a member
        /// by display text therefore cannot tell the two apart. Parsing by member name can, because
        /// Enum.Parse("NL") gives 56 and Enum.Parse("MX_NL") gives 94.
        /// </summary>
        [Display(Name = "NL")]//Nuevo León
        MX_NL,
        [Display(Name = "OA")]
        OA,
        [Display(Name = "PU")]
        PU,
        [Display(Name = "QE")]//Querétaro
        QE,
        [Display(Name = "QI")]
        QI,
        [Display(Name = "SI")]
        SI,
        [Display(Name = "SL")]//San Luis Potosí
        SL,
        [Display(Name = "SO")]
        SO,
        [Display(Name = "TA")]
        TA,
        [Display(Name = "TB")]
        TB,
        [Display(Name = "TL")]
        TL,
        [Display(Name = "VC")]
        VC,
        [Display(Name = "YU")]
        YU,
        /// <summary>
        /// ZA is last at 107. Appending new members after it keeps every existing integer
        /// unchanged.
        /// </summary>
        [Display(Name = "ZA")]
        ZA
    }
}

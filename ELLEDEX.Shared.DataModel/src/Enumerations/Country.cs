using System;

namespace ELLEDEX.Shared.DataModel.Enumerations
{
    using System.ComponentModel.DataAnnotations;
    using ELLEDEX.Globalization.Resources;
    using ELLEDEX.Shared.DataModel.CustomAttributes;

    /// <summary> A country. </summary>
    [Serializable]
    public enum Country
    {
        /// <summary> An enum constant representing the aruba option. </summary>
        [Display(Name = "Aruba")]
        ABW = 1,

        /// <summary> An enum constant representing the afghanistan option. </summary>
        [Display(Name = "Afghanistan")]
        AFG,

        /// <summary> An enum constant representing the angola option. </summary>
        [Display(Name = "Angola")]
        AGO,

        /// <summary> An enum constant representing the anguilla option. </summary>
        [Display(Name = "Anguilla")]
        AIA,

        /// <summary> An enum constant representing the aland islands option. </summary>
        [Display(Name = "Aland Islands")]
        ALA,

        /// <summary> An enum constant representing the albania option. </summary>
        [Display(Name = "Albania")]
        ALB,

        /// <summary> An enum constant representing the andorra option. </summary>
        [Display(Name = "Andorra")]
        AND,

        /// <summary> An enum constant representing the are option. </summary>
        [Display(Name = "United Arab Emirates")]
        ARE,

        /// <summary> An enum constant representing the arg option. </summary>
        [Display(Name = "Argentina")]
        ARG,

        /// <summary> An enum constant representing the arm option. </summary>
        [Display(Name = "Armenia")]
        ARM,

        /// <summary> An enum constant representing the ata option. </summary>
        [Display(Name = "Antarctica")]
        ATA,

        /// <summary> An enum constant representing the atf option. </summary>
        [Display(Name = "French Southern Territories")]
        ATF,

        /// <summary> An enum constant representing the atg option. </summary>
        [Display(Name = "Antigua and Barbuda")]
        ATG,

        /// <summary> An enum constant representing the aus option. </summary>
        [Display(Name = "Australia")]
        AUS,

        /// <summary> An enum constant representing the aut option. </summary>
        [Display(Name = "Austria")]
        AUT,

        /// <summary> An enum constant representing the AZE option. </summary>
        [Display(Name = "Azerbaijan")]
        AZE,

        /// <summary> An enum constant representing the bdi option. </summary>
        [Display(Name = "Burundi")]
        BDI,

        /// <summary> An enum constant representing the bel option. </summary>
        [Display(Name = "Belgium")]
        BEL,

        /// <summary> An enum constant representing the ben option. </summary>
        [Display(Name = "Benin")]
        BEN,

        /// <summary> An enum constant representing the bes option. </summary>
        [Display(Name = "Bonaire, Sint Eustatius and Saba")]
        BES,

        /// <summary> An enum constant representing the bfa option. </summary>
        [Display(Name = "Burkina Faso")]
        BFA,

        /// <summary> An enum constant representing the bgd option. </summary>
        [Display(Name = "Bangladesh")]
        BGD,

        /// <summary> An enum constant representing the BGR option. </summary>
        [Display(Name = "Bulgaria")]
        BGR,

        /// <summary> An enum constant representing the bhr option. </summary>
        [Display(Name = "Bahrain")]
        BHR,

        /// <summary> An enum constant representing the bhs option. </summary>
        [Display(Name = "Bahamas (the)")]
        BHS,

        /// <summary> An enum constant representing the bih option. </summary>
        [Display(Name = "Bosnia and Herzegovina")]
        BIH,

        /// <summary> An enum constant representing the blm option. </summary>
        [Display(Name = "Saint Barthelemy")]
        BLM,

        /// <summary> An enum constant representing the blr option. </summary>
        [Display(Name = "Belarus")]
        BLR,

        /// <summary> An enum constant representing the blz option. </summary>
        [Display(Name = "Belize")]
        BLZ,

        /// <summary> An enum constant representing the bmu option. </summary>
        [Display(Name = "Bermuda")]
        BMU,

        /// <summary> An enum constant representing the bol option. </summary>
        [Display(Name = "Bolivia")]
        BOL,

        /// <summary> An enum constant representing the bra option. </summary>
        [Display(Name = "Brazil")]
        BRA,

        /// <summary> An enum constant representing the brb option. </summary>
        [Display(Name = "Barbados")]
        BRB,

        /// <summary> An enum constant representing the brn option. </summary>
        [Display(Name = "Brunei Darussalam")]
        BRN,

        /// <summary> An enum constant representing the btn option. </summary>
        [Display(Name = "Bhutan")]
        BTN,

        /// <summary> An enum constant representing the bvt option. </summary>
        [Display(Name = "Bouvet Island")]
        BVT,

        /// <summary> An enum constant representing the BWA option. </summary>
        [Display(Name = "Botswana")]
        BWA,

        /// <summary> An enum constant representing the caf option. </summary>
        [Display(Name = "Central African Republic")]
        CAF,

        /// <summary> An enum constant representing the can option. </summary>
        [Display(Name = "Canada")]
        [ZipCodeRegEx(@"^[ABCEGHJ-NPRSTVXY]\d[ABCEGHJ-NPRSTV-Z][\s-]?\d[ABCEGHJ-NPRSTV-Z]\d$")]
        CAN,

        /// <summary> An enum constant representing the cck option. </summary>
        [Display(Name = "Cocos (Keeling) Islands")]
        CCK,

        /// <summary> An enum constant representing the CHE option. </summary>
        [Display(Name = "Switzerland")]
        CHE,

        /// <summary> An enum constant representing the CHL option. </summary>
        [Display(Name = "Chile")]
        CHL,

        /// <summary> An enum constant representing the chn option. </summary>
        [Display(Name = "China")]
        CHN,

        /// <summary> An enum constant representing the civ option. </summary>
        [Display(Name = "Cote d'Ivoire")]
        CIV,

        /// <summary> An enum constant representing the cmr option. </summary>
        [Display(Name = "Cameroon")]
        CMR,

        /// <summary> An enum constant representing the cod option. </summary>
        [Display(Name = "Democratic Republic of Congo")]
        COD,

        /// <summary> An enum constant representing the cog option. </summary>
        [Display(Name = "Congo")]
        COG,

        /// <summary> An enum constant representing the cok option. </summary>
        [Display(Name = "Cook Islands")]
        COK,

        /// <summary> An enum constant representing the col option. </summary>
        [Display(Name = "Colombia")]
        COL,

        /// <summary> An enum constant representing the com option. </summary>
        [Display(Name = "Comoros")]
        COM,

        /// <summary> An enum constant representing the cpv option. </summary>
        [Display(Name = "Cabo Verde")]
        CPV,

        /// <summary> An enum constant representing the cri option. </summary>
        [Display(Name = "Costa Rica")]
        CRI,

        /// <summary> An enum constant representing the cub option. </summary>
        [Display(Name = "Cuba")]
        CUB,

        /// <summary> An enum constant representing the cuw option. </summary>
        [Display(Name = "Curacao")]
        CUW,

        /// <summary> An enum constant representing the cxr option. </summary>
        [Display(Name = "Christmas Island")]
        CXR,

        /// <summary> An enum constant representing the cym option. </summary>
        [Display(Name = "Cayman Islands")]
        CYM,

        /// <summary> An enum constant representing the cyp option. </summary>
        [Display(Name = "Cyprus")]
        CYP,

        /// <summary> An enum constant representing the CZE option. </summary>
        [Display(Name = "Czechia")]
        CZE,

        /// <summary> An enum constant representing the deu option. </summary>
        [Display(Name = "Germany")]
        DEU,

        /// <summary> An enum constant representing the DJI option. </summary>
        [Display(Name = "Djibouti")]
        DJI,

        /// <summary> An enum constant representing the dma option. </summary>
        [Display(Name = "Dominica")]
        DMA,

        /// <summary> An enum constant representing the dnk option. </summary>
        [Display(Name = "Denmark")]
        DNK,

        /// <summary> An enum constant representing the dom option. </summary>
        [Display(Name = "Dominican Republic")]
        DOM,

        /// <summary> An enum constant representing the dza option. </summary>
        [Display(Name = "Algeria")]
        DZA,

        /// <summary> An enum constant representing the ecu option. </summary>
        [Display(Name = "Ecuador")]
        ECU,

        /// <summary> An enum constant representing the egy option. </summary>
        [Display(Name = "Egypt")]
        EGY,

        /// <summary> An enum constant representing the eri option. </summary>
        [Display(Name = "Eritrea")]
        ERI,

        /// <summary> An enum constant representing the esh option. </summary>
        [Display(Name = "Western Sahara")]
        ESH,

        /// <summary> An enum constant representing the esp option. </summary>
        [Display(Name = "Spain")]
        ESP,

        /// <summary> An enum constant representing the EST option. </summary>
        [Display(Name = "Estonia")]
        EST,

        /// <summary> An enum constant representing the eth option. </summary>
        [Display(Name = "Ethiopia")]
        ETH,

        /// <summary> An enum constant representing the fin option. </summary>
        [Display(Name = "Finland")]
        FIN,

        /// <summary> An enum constant representing the fji option. </summary>
        [Display(Name = "Fiji")]
        FJI,

        /// <summary> An enum constant representing the flk option. </summary>
        [Display(Name = "Falkland Islands")]
        FLK,

        /// <summary> An enum constant representing the foreign option. </summary>
        [Display(Name = "Foreign")]
        FOR,

        /// <summary> An enum constant representing the fra option. </summary>
        [Display(Name = "France")]
        FRA,

        /// <summary> An enum constant representing the fro option. </summary>
        [Display(Name = "Faroe Islands")]
        FRO,

        /// <summary> An enum constant representing the fsm option. </summary>
        [Display(Name = "Micronesia")]
        FSM,

        /// <summary> An enum constant representing the gab option. </summary>
        [Display(Name = "Gabon")]
        GAB,

        /// <summary> An enum constant representing the gbr option. </summary>
        [Display(Name = "United Kingdom of Great Britain and Northern Ireland")]
        GBR,

        /// <summary> An enum constant representing the geo option. </summary>
        [Display(Name = "Georgia")]
        GEO,

        /// <summary> An enum constant representing the ggy option. </summary>
        [Display(Name = "Guernsey")]
        GGY,

        /// <summary> An enum constant representing the gha option. </summary>
        [Display(Name = "Ghana")]
        GHA,

        /// <summary> An enum constant representing the gib option. </summary>
        [Display(Name = "Gibraltar")]
        GIB,

        /// <summary> An enum constant representing the gin option. </summary>
        [Display(Name = "Guinea")]
        GIN,

        /// <summary> An enum constant representing the glp option. </summary>
        [Display(Name = "Guadeloupe")]
        GLP,

        /// <summary> An enum constant representing the gmb option. </summary>
        [Display(Name = "Gambia")]
        GMB,

        /// <summary> An enum constant representing the gnb option. </summary>
        [Display(Name = "Guinea-Bissau")]
        GNB,

        /// <summary> An enum constant representing the gnq option. </summary>
        [Display(Name = "Equatorial Guinea")]
        GNQ,

        /// <summary> An enum constant representing the grc option. </summary>
        [Display(Name = "Greece")]
        GRC,

        /// <summary> An enum constant representing the grd option. </summary>
        [Display(Name = "Grenada")]
        GRD,

        /// <summary> An enum constant representing the grl option. </summary>
        [Display(Name = "Greenland")]
        GRL,

        /// <summary> An enum constant representing the gtm option. </summary>
        [Display(Name = "Guatemala")]
        GTM,

        /// <summary> An enum constant representing the GUF option. </summary>
        [Display(Name = "French Guiana")]
        GUF,

        /// <summary> An enum constant representing the GUM option. </summary>
        [Display(Name = "Guam")]
        GUM,

        /// <summary> An enum constant representing the guy option. </summary>
        [Display(Name = "Guyana")]
        GUY,

        /// <summary> An enum constant representing the hkg option. </summary>
        [Display(Name = "Hong Kong")]
        HKG,

        /// <summary> An enum constant representing the hmd option. </summary>
        [Display(Name = "Heard Island and McDonald Islands")]
        HMD,

        /// <summary> An enum constant representing the hnd option. </summary>
        [Display(Name = "Honduras")]
        HND,

        /// <summary> An enum constant representing the hrv option. </summary>
        [Display(Name = "Croatia")]
        HRV,

        /// <summary> An enum constant representing the hti option. </summary>
        [Display(Name = "Haiti")]
        HTI,

        /// <summary> An enum constant representing the hun option. </summary>
        [Display(Name = "Hungary")]
        HUN,

        /// <summary> An enum constant representing the idn option. </summary>
        [Display(Name = "Indonesia")]
        IDN,

        /// <summary> An enum constant representing the imn option. </summary>
        [Display(Name = "Isle of Man")]
        IMN,

        /// <summary> An enum constant representing the ind option. </summary>
        [Display(Name = "India")]
        IND,

        /// <summary> An enum constant representing the iot option. </summary>
        [Display(Name = "British Indian Ocean Territory (the)")]
        IOT,

        /// <summary> An enum constant representing the irl option. </summary>
        [Display(Name = "Ireland")]
        IRL,

        /// <summary> An enum constant representing the irn option. </summary>
        [Display(Name = "Iran")]
        IRN,

        /// <summary> An enum constant representing the irq option. </summary>
        [Display(Name = "Iraq")]
        IRQ,

        /// <summary> An enum constant representing the isl option. </summary>
        [Display(Name = "Iceland")]
        ISL,

        /// <summary> An enum constant representing the isr option. </summary>
        [Display(Name = "Israel")]
        ISR,

        /// <summary> An enum constant representing the ita option. </summary>
        [Display(Name = "Italy")]
        ITA,

        /// <summary> An enum constant representing the jam option. </summary>
        [Display(Name = "Jamaica")]
        JAM,

        /// <summary> An enum constant representing the jey option. </summary>
        [Display(Name = "Jersey")]
        JEY,

        /// <summary> An enum constant representing the jor option. </summary>
        [Display(Name = "Jordan")]
        JOR,

        /// <summary> An enum constant representing the jpn option. </summary>
        [Display(Name = "Japan")]
        JPN,

        /// <summary> An enum constant representing the KAZ option. </summary>
        [Display(Name = "Kazakhstan")]
        KAZ,

        /// <summary> An enum constant representing the ken option. </summary>
        [Display(Name = "Kenya")]
        KEN,

        /// <summary> An enum constant representing the kgz option. </summary>
        [Display(Name = "Kyrgyzstan")]
        KGZ,

        /// <summary> An enum constant representing the khm option. </summary>
        [Display(Name = "Cambodia")]
        KHM,

        /// <summary> An enum constant representing the kir option. </summary>
        [Display(Name = "Kiribati")]
        KIR,

        /// <summary> An enum constant representing the kna option. </summary>
        [Display(Name = "Saint Kitts and Nevis")]
        KNA,

        /// <summary> An enum constant representing the KOR option. </summary>
        [Display(Name = "Korea")]
        KOR,

        /// <summary> An enum constant representing the kwt option. </summary>
        [Display(Name = "Kuwait")]
        KWT,

        /// <summary> An enum constant representing the lao option. </summary>
        [Display(Name = "Lao People's Democratic Republic")]
        LAO,

        /// <summary> An enum constant representing the lbn option. </summary>
        [Display(Name = "Lebanon")]
        LBN,

        /// <summary> An enum constant representing the lbr option. </summary>
        [Display(Name = "Liberia")]
        LBR,

        /// <summary> An enum constant representing the lby option. </summary>
        [Display(Name = "Libya")]
        LBY,

        /// <summary> An enum constant representing the lca option. </summary>
        [Display(Name = "Saint Lucia")]
        LCA,

        /// <summary> An enum constant representing the lie option. </summary>
        [Display(Name = "Liechtenstein")]
        LIE,

        /// <summary> An enum constant representing the lka option. </summary>
        [Display(Name = "Sri Lanka")]
        LKA,

        /// <summary> An enum constant representing the lso option. </summary>
        [Display(Name = "Lesotho")]
        LSO,

        /// <summary> An enum constant representing the LTU option. </summary>
        [Display(Name = "Lithuania")]
        LTU,

        /// <summary> An enum constant representing the lux option. </summary>
        [Display(Name = "Luxembourg")]
        LUX,

        /// <summary> An enum constant representing the lva option. </summary>
        [Display(Name = "Latvia")]
        LVA,

        /// <summary> An enum constant representing the mac option. </summary>
        [Display(Name = "Macao")]
        MAC,

        /// <summary> An enum constant representing the maf option. </summary>
        [Display(Name = "Saint Martin (French part)")]
        MAF,

        /// <summary> An enum constant representing the mar option. </summary>
        [Display(Name = "Morocco")]
        MAR,

        /// <summary> An enum constant representing the mco option. </summary>
        [Display(Name = "Monaco")]
        MCO,

        /// <summary> An enum constant representing the mda option. </summary>
        [Display(Name = "Moldova")]
        MDA,

        /// <summary> An enum constant representing the mdg option. </summary>
        [Display(Name = "Madagascar")]
        MDG,

        /// <summary> An enum constant representing the mdv option. </summary>
        [Display(Name = "Maldives")]
        MDV,

        /// <summary> An enum constant representing the mex option. </summary>
        [Display(Name = "Mexico")]
        [CustomAttributes.ZipCodeRegEx(@"^\d{5}$")]
        MEX,

        /// <summary> An enum constant representing the mhl option. </summary>
        [Display(Name = "Marshall Islands")]
        MHL,

        /// <summary> An enum constant representing the mkd option. </summary>
        [Display(Name = "Republic of North Macedonia")]
        MKD,

        /// <summary> An enum constant representing the mli option. </summary>
        [Display(Name = "Mali")]
        MLI,

        /// <summary> An enum constant representing the mlt option. </summary>
        [Display(Name = "Malta")]
        MLT,

        /// <summary> An enum constant representing the mmr option. </summary>
        [Display(Name = "Myanmar")]
        MMR,

        /// <summary> An enum constant representing the mne option. </summary>
        [Display(Name = "Montenegro")]
        MNE,

        /// <summary> An enum constant representing the mng option. </summary>
        [Display(Name = "Mongolia")]
        MNG,

        /// <summary> An enum constant representing the mnp option. </summary>
        [Display(Name = "Northern Mariana Islands")]
        MNP,

        /// <summary> An enum constant representing the moz option. </summary>
        [Display(Name = "Mozambique")]
        MOZ,

        /// <summary> An enum constant representing the mrt option. </summary>
        [Display(Name = "Mauritania")]
        MRT,

        /// <summary> An enum constant representing the msr option. </summary>
        [Display(Name = "Montserrat")]
        MSR,

        /// <summary> An enum constant representing the mtq option. </summary>
        [Display(Name = "Martinique")]
        MTQ,

        /// <summary> An enum constant representing the mus option. </summary>
        [Display(Name = "Mauritius")]
        MUS,

        /// <summary> An enum constant representing the mwi option. </summary>
        [Display(Name = "Malawi")]
        MWI,

        /// <summary> An enum constant representing the mys option. </summary>
        [Display(Name = "Malaysia")]
        MYS,

        /// <summary> An enum constant representing the myt option. </summary>
        [Display(Name = "Mayotte")]
        MYT,

        /// <summary> An enum constant representing the nam option. </summary>
        [Display(Name = "Namibia")]
        NAM,

        /// <summary> An enum constant representing the ncl option. </summary>
        [Display(Name = "New Caledonia")]
        NCL,

        /// <summary> An enum constant representing the ner option. </summary>
        [Display(Name = "Niger")]
        NER,

        /// <summary> An enum constant representing the nfk option. </summary>
        [Display(Name = "Norfolk Island")]
        NFK,

        /// <summary> An enum constant representing the nga option. </summary>
        [Display(Name = "Nigeria")]
        NGA,

        /// <summary> An enum constant representing the nic option. </summary>
        [Display(Name = "Nicaragua")]
        NIC,

        /// <summary> An enum constant representing the niu option. </summary>
        [Display(Name = "Niue")]
        NIU,

        /// <summary> An enum constant representing the nld option. </summary>
        [Display(Name = "Netherlands")]
        NLD,

        /// <summary> An enum constant representing the nor option. </summary>
        [Display(Name = "Norway")]
        NOR,

        /// <summary> An enum constant representing the npl option. </summary>
        [Display(Name = "Nepal")]
        NPL,

        /// <summary> An enum constant representing the nru option. </summary>
        [Display(Name = "Nauru")]
        NRU,

        /// <summary> An enum constant representing the nzl option. </summary>
        [Display(Name = "New Zealand")]
        NZL,

        /// <summary> An enum constant representing the omn option. </summary>
        [Display(Name = "Oman")]
        OMN,

        /// <summary> An enum constant representing the pak option. </summary>
        [Display(Name = "Pakistan")]
        PAK,

        /// <summary> An enum constant representing the pan option. </summary>
        [Display(Name = "Panama")]
        PAN,

        /// <summary> An enum constant representing the pcn option. </summary>
        [Display(Name = "Pitcairn")]
        PCN,

        /// <summary> An enum constant representing the per option. </summary>
        [Display(Name = "Peru")]
        PER,

        /// <summary> An enum constant representing the phl option. </summary>
        [Display(Name = "Philippines")]
        PHL,

        /// <summary> An enum constant representing the plw option. </summary>
        [Display(Name = "Palau")]
        PLW,

        /// <summary> An enum constant representing the png option. </summary>
        [Display(Name = "Papua New Guinea")]
        PNG,

        /// <summary> An enum constant representing the pol option. </summary>
        [Display(Name = "Poland")]
        POL,

        /// <summary> An enum constant representing the pri option. </summary>
        [Display(Name = "Puerto Rico")]
        PRI,

        /// <summary> An enum constant representing the PRK option. </summary>
        [Display(Name = "Democratic People's Republic of Korea")]
        PRK,

        /// <summary> An enum constant representing the prt option. </summary>
        [Display(Name = "Portugal")]
        PRT,

        /// <summary> An enum constant representing the pry option. </summary>
        [Display(Name = "Paraguay")]
        PRY,

        /// <summary> An enum constant representing the PSE option. </summary>
        [Display(Name = "Palestine")]
        PSE,

        /// <summary> An enum constant representing the pyf option. </summary>
        [Display(Name = "French Polynesia")]
        PYF,

        /// <summary> An enum constant representing the qat option. </summary>
        [Display(Name = "Qatar")]
        QAT,

        /// <summary> An enum constant representing the REU option. </summary>
        [Display(Name = "Reunion")]
        REU,

        /// <summary> An enum constant representing the rou option. </summary>
        [Display(Name = "Romania")]
        ROU,

        /// <summary> An enum constant representing the RUS option. </summary>
        [Display(Name = "Russia")]
        RUS,

        /// <summary> An enum constant representing the rwa option. </summary>
        [Display(Name = "Rwanda")]
        RWA,

        /// <summary> An enum constant representing the sau option. </summary>
        [Display(Name = "Saudi Arabia")]
        SAU,

        /// <summary> An enum constant representing the SDN option. </summary>
        [Display(Name = "Sudan")]
        SDN,

        /// <summary> An enum constant representing the sen option. </summary>
        [Display(Name = "Senegal")]
        SEN,

        /// <summary> An enum constant representing the sgp option. </summary>
        [Display(Name = "Singapore")]
        SGP,

        /// <summary> An enum constant representing the sgs option. </summary>
        [Display(Name = "South Georgia and the South Sandwich Islands")]
        SGS,

        /// <summary> An enum constant representing the shn option. </summary>
        [Display(Name = "Saint Helena, Ascension and Tristan da Cunha")]
        SHN = 197,

        /// <summary> An enum constant representing the sjm option. </summary>
        [Display(Name = "Svalbard and Jan Mayen")]
        SJM,

        /// <summary> An enum constant representing the SLB option. </summary>
        [Display(Name = "Solomon Islands")]
        SLB,

        /// <summary> An enum constant representing the sle option. </summary>
        [Display(Name = "Sierra Leone")]
        SLE,

        /// <summary> An enum constant representing the slv option. </summary>
        [Display(Name = "El Salvador")]
        SLV,

        /// <summary> An enum constant representing the smr option. </summary>
        [Display(Name = "San Marino")]
        SMR,

        /// <summary> An enum constant representing the som option. </summary>
        [Display(Name = "Somalia")]
        SOM,

        /// <summary> An enum constant representing the spm option. </summary>
        [Display(Name = "Saint Pierre and Miquelon")]
        SPM,

        /// <summary> An enum constant representing the srb option. </summary>
        [Display(Name = "Serbia")]
        SRB,

        /// <summary> An enum constant representing the SSD option. </summary>
        [Display(Name = "South Sudan")]
        SSD,

        /// <summary> An enum constant representing the stp option. </summary>
        [Display(Name = "Sao Tome and Principe")]
        STP,

        /// <summary> An enum constant representing the sur option. </summary>
        [Display(Name = "Suriname")]
        SUR,

        /// <summary> An enum constant representing the svk option. </summary>
        [Display(Name = "Slovakia")]
        SVK,

        /// <summary> An enum constant representing the SVN option. </summary>
        [Display(Name = "Slovenia")]
        SVN,

        /// <summary> An enum constant representing the swe option. </summary>
        [Display(Name = "Sweden")]
        SWE,

        /// <summary> An enum constant representing the SWZ option. </summary>
        [Display(Name = "Eswatini")]
        SWZ,

        /// <summary> An enum constant representing the sxm option. </summary>
        [Display(Name = "Sint Maarten (Dutch part)")]
        SXM,

        /// <summary> An enum constant representing the syc option. </summary>
        [Display(Name = "Seychelles")]
        SYC,

        /// <summary> An enum constant representing the syr option. </summary>
        [Display(Name = "Syrian Arab Republic")]
        SYR,

        /// <summary> An enum constant representing the tca option. </summary>
        [Display(Name = "Turks and Caicos Islands")]
        TCA,

        /// <summary> An enum constant representing the tcd option. </summary>
        [Display(Name = "Chad")]
        TCD,

        /// <summary> An enum constant representing the tgo option. </summary>
        [Display(Name = "Togo")]
        TGO,

        /// <summary> An enum constant representing the tha option. </summary>
        [Display(Name = "Thailand")]
        THA,

        /// <summary> An enum constant representing the tjk option. </summary>
        [Display(Name = "Tajikistan")]
        TJK,

        /// <summary> An enum constant representing the tkl option. </summary>
        [Display(Name = "Tokelau")]
        TKL,

        /// <summary> An enum constant representing the tkm option. </summary>
        [Display(Name = "Turkmenistan")]
        TKM,

        /// <summary> An enum constant representing the tls option. </summary>
        [Display(Name = "Timor-Leste")]
        TLS,

        /// <summary> An enum constant representing the ton option. </summary>
        [Display(Name = "Tonga")]
        TON,

        /// <summary> An enum constant representing the tto option. </summary>
        [Display(Name = "Trinidad and Tobago")]
        TTO,

        /// <summary> An enum constant representing the tun option. </summary>
        [Display(Name = "Tunisia")]
        TUN,

        /// <summary> An enum constant representing the tur option. </summary>
        [Display(Name = "Turkey")]
        TUR,

        /// <summary> An enum constant representing the tuv option. </summary>
        [Display(Name = "Tuvalu")]
        TUV,

        /// <summary> An enum constant representing the twn option. </summary>
        [Display(Name = "Taiwan")]
        TWN,

        /// <summary> An enum constant representing the tza option. </summary>
        [Display(Name = "Tanzania")]
        TZA,

        /// <summary> An enum constant representing the uga option. </summary>
        [Display(Name = "Uganda")]
        UGA,

        /// <summary> An enum constant representing the ukr option. </summary>
        [Display(Name = "Ukraine")]
        UKR,

        /// <summary> An enum constant representing the ury option. </summary>
        [Display(Name = "Uruguay")]
        URY,

        /// <summary> An enum constant representing the usa option. </summary>
        [Display(Name = "United States of America")]
        [CustomAttributes.ZipCodeRegEx(@"^\d{5}(?:[-]\d{4})?$")]
        USA,

        /// <summary> An enum constant representing the uzb option. </summary>
        [Display(Name = "Uzbekistan")]
        UZB,

        /// <summary> An enum constant representing the vat option. </summary>
        [Display(Name = "Vatican (The Holy See)")]
        VAT,

        /// <summary> An enum constant representing the vct option. </summary>
        [Display(Name = "Saint Vincent and the Grenadines")]
        VCT,

        /// <summary> An enum constant representing the ven option. </summary>
        [Display(Name = "Venezuela")]
        VEN,

        /// <summary> An enum constant representing the vgb option. </summary>
        [Display(Name = "Virgin Islands (British)")]
        VGB,

        /// <summary> An enum constant representing the vir option. </summary>
        [Display(Name = "Virgin Islands (U.S.)")]
        VIR,

        /// <summary> An enum constant representing the vnm option. </summary>
        [Display(Name = "Viet Nam")]
        VNM,

        /// <summary> An enum constant representing the VUT option. </summary>
        [Display(Name = "Vanuatu")]
        VUT,

        /// <summary> An enum constant representing the wlf option. </summary>
        [Display(Name = "Wallis and Futuna")]
        WLF,

        /// <summary> An enum constant representing the wsm option. </summary>
        [Display(Name = "Samoa")]
        WSM,

        /// <summary> An enum constant representing the yem option. </summary>
        [Display(Name = "Yemen")]
        YEM,

        /// <summary> An enum constant representing the zaf option. </summary>
        [Display(Name = "South Africa")]
        ZAF,

        /// <summary> An enum constant representing the zmb option. </summary>
        [Display(Name = "Zambia")]
        ZMB,

        /// <summary> An enum constant representing the zwe option. </summary>
        [Display(Name = "Zimbabwe")]
        ZWE
    }
}

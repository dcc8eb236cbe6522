namespace ELLEDEX.Shared.DataModel.Enumerations
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using global::ELLEDEX.Globalization.Resources;

    /// <summary>
    /// Phone carriers type enumeration. The description for each carrier is the URL to use to send SMS messages to their "delivery" endpoint. All SMS Delivery will have a
    /// "username" that is the phone number, unless otherwise noted. Wikipedia has a full list here: https://en.wikipedia.org/wiki/SMS_gateway#Email_to_SMS
    /// </summary>
    public enum PhoneCarrier : short
    {
        /// <summary>
        /// No carrier: the utility's own SMS configuration sends the texts.
        /// </summary>
        SMSConfigurationDefault = 0,

        /// <summary>
        /// Sprint
        /// </summary>
        [Name(nameof(PhoneCarrier.Sprint))]
        [Display(Name = nameof(PhoneCarrier.Sprint))]
        [Description("messaging.sprintpcs.com")]
        Sprint = 1,

        /// <summary>
        /// Verizon
        /// </summary>
        [Name(nameof(Verizon))]
        [Display(Name = nameof(Verizon))]
        [Description("vtext.com")]
        Verizon = 2,

        /// <summary>
        /// AllTel
        /// </summary>
        [Name(nameof(Alltel))]
        [Display(Name = nameof(Alltel))]
        [Description("message.alltel.com")]
        Alltel = 3,

        /// <summary>
        /// AT and T
        /// </summary>
        [Name("AT&T")]
        [Display(Name = "AT&T")]
        [Description("txt.att.net")]
        ATT = 4,

        /// <summary>
        /// Boost
        /// </summary>
        [Name(nameof(Boost))]
        [Display(Name = nameof(Boost))]
        [Description("myboostmobile.com")]
        Boost = 5,

        /// <summary>
        /// Cellular One
        /// </summary>
        [Name("Cellular One")]
        [Display(Name = "Cellular One")]
        [Description("mobile.celloneusa.com")]
        CellularOne = 6,

        /// <summary>
        /// Nextel
        /// </summary>
        [Name(nameof(Nextel))]
        [Display(Name = nameof(Nextel))]
        [Description("messaging.nextel.com")]
        Nextel = 7,

        /// <summary>
        /// Qualcomm
        /// </summary>
        [Name(nameof(Qualcomm))]
        [Display(Name = nameof(Qualcomm))]
        [Description("pager.qualcomm.com")]
        Qualcomm = 8,

        /// <summary>
        /// Qwest
        /// </summary>
        [Name(nameof(Qwest))]
        [Display(Name = nameof(Qwest))]
        [Description("qwestmp.com")]
        Qwest = 9,

        /// <summary>
        /// TMobile
        /// </summary>
        [Name("T-Mobile")]
        [Display(Name = "T-Mobile")]
        [Description("tmomail.net")]
        TMobile = 10,

        /// <summary>
        /// Virgin Mobile
        /// </summary>
        [Name("Virgin Mobile")]
        [Display(Name = "Virgin Mobile")]
        [Description("vmobl.com")]
        VirginMobile = 11,

        /// <summary>
        /// Cingular
        /// </summary>
        [Name(nameof(Cingular))]
        [Display(Name = nameof(Cingular))]
        [Description("mycingular.textmsg.com")]
        Cingular = 12,

        /// <summary>
        /// US Cellular
        /// </summary>
        [Name("US Cellular")]
        [Display(Name = "US Cellular")]
        [Description("email.uscc.net")]
        USCellular = 13,

        /// <summary>
        /// Bluegrass
        /// </summary>
        [Name("Bluegrass")]
        [Display(Name = "Bluegrass")]
        [Description("sms.bluecell.com")]
        BlueGrassCellular = 14,

        /// <summary>
        /// The Republic Wireless
        /// </summary>
        [Name("Republic Wireless")]
        [Display(Name = "Republic Wireless")]
        [Description("messaging.sprintpcs.com")]
        RepublicWireless = 15,

        /// <summary>
        /// The consumer cellular
        /// </summary>
        [Name("Consumer Cellular")]
        [Display(Name = "Consumer Cellular")]
        [Description("txt.att.net")]
        ConsumerCellular = 16,

        /// <summary>
        /// The metro PCS
        /// </summary>
        [Name(nameof(MetroPCS))]
        [Display(Name = nameof(MetroPCS))]
        [Description("tmomail.net")]
        MetroPCS = 17,

        /// <summary>
        /// The cricket wireless
        /// </summary>
        [Name("Cricket Wireless")]
        [Display(Name = "Cricket Wireless")]
        [Description("sms.mycricket.com")]
        CricketWireless = 18,

        /// <summary>
        /// Google Fi
        /// </summary>
        [Name("Google Fi")]
        [Display(Name = "Google Fi")]
        [Description("msg.fi.google.com")]
        GoogleFi = 19,

        /// <summary>
        /// The general communication inc
        /// </summary>
        [Name("General Communication Inc")]
        [Display(Name = "General Communication Inc")]
        [Description("mobile.gci.net")]
        Gci = 20,

        /// <summary>
        /// The xfinity
        /// </summary>
        [Name("Xfinity Mobile")]
        [Display(Name = "Xfinity Mobile")]
        [Description("vtext.com")]
        Xfinity = 21,

        /// <summary>
        /// The total wireless
        /// </summary>
        [Name("Total Wireless")]
        [Display(Name = "Total Wireless")]
        [Description("vtext.com")]
        TotalWireless = 22,

        /// <summary>
        /// The first net
        /// </summary>
        [Name(nameof(FirstNet))]
        [Display(Name = nameof(FirstNet))]
        [Description("txt.att.net")]
        FirstNet = 23,

        /// <summary>
        /// The cellcom
        /// </summary>
        [Name(nameof(Cellcom))]
        [Display(Name = nameof(Cellcom))]
        [Description("cellcom.quiktxt.com")]
        Cellcom = 24,

        /// <summary>
        /// The spectrum mobile
        /// </summary>
        [Name(nameof(Spectrum))]
        [Display(Name = nameof(Spectrum))]
        [Description("vtext.com")]
        Spectrum = 25,

        /// <summary>
        /// The mint mobile
        /// </summary>
        [Name("Mint Mobile")]
        [Display(Name = "Mint Mobile")]
        [Description("tmomail.net")]
        MintMobile = 26,

        /// <summary>
        /// The pure talk
        /// </summary>
        [Name("Pure Talk")]
        [Display(Name = "Pure Talk")]
        [Description("txt.att.net")]
        PureTalk = 27,

        /// <summary>
        /// The straight talk
        /// </summary>
        [Name("Straight Talk")]
        [Display(Name = "Straight Talk")]
        [Description("vtext.com")]
        StraightTalk = 28
    }
}

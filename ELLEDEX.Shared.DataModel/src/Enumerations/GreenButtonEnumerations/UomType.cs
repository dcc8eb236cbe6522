namespace ELLEDEX.Shared.DataModel.Enumerations.GreenButtonEnumerations
{
    /// <summary>
    /// This is a subset of the types
    /// https://www.oasis-open.org/committees/download.php/53185/Energyinterop%20Energyinterop-v1p0-spec-revision-de-20-2016-08-30.pdf
    /// (Sec 3.2.19 Figure 3-29 ReadDate Schema UOM) that are
    /// actually used in our xml feeds.
    ///
    /// To get the complete set, see 2016-08-30 above, starting page 105,
    /// but we should probably wait until we hit the need.
    /// </summary>
    public enum UomType : ushort
    {
        /// <summary>
        /// Values are the wire codes in the feeds, not ordinals, so each number must stay as
        /// written; reordering members is harmless but renumbering breaks parsing and stored data.
        /// </summary>
        NotApplicable = 0,
        A = 5,
        Voltage = 29,
        J = 31,
        Hz = 33,
        RealPower = 38,
        m3 = 42,
        VA = 61,
        VAr = 63,
        Cos = 65,
        V2 = 67,
        A2 = 69,
        VAh = 71,
        RealEnergy = 72,
        VArh = 73,
        Ah = 106,
        ft3 = 119,
        ft3_h = 122,
        m3_h = 125,
        US_gl = 128,
        US_gl_h = 129,
        IMP_gl = 130,
        IMP_gl_h = 131,
        BTU = 132,
        BTU_h = 133,
        Liter = 134,
        L_h = 137,
        PAGauge = 140,
        PAAbsolute = 155,
        /// <summary>
        /// Unknown codes from a feed still cast to this ushort enum without error; Enum.IsDefined
        /// is needed to tell them apart.
        /// </summary>
        Therm = 169
    }
}

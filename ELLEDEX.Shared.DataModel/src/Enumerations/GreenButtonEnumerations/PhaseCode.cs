namespace ELLEDEX.Shared.DataModel.Enumerations.GreenButtonEnumerations
{
    /// <summary>
    /// Bit flags, where A is 128, B is 64 and C is 32, so ABC is 224 (128+64+32). Adding 1 marks
    /// the neutral, for example AN is 129. S1 is 512 and S2 is 256, so S1S2 is 768.
    /// </summary>
    public enum PhaseCode:ushort
    {
        /// <summary>NOT APPLICABLE</summary>
        NotApplicable = 0,
        ///<summary>C -- phaseC</summary>
        PhaseC = 32,
        ///<summary>CA -- phaseCA</summary> 
        PhaseCA = 40,
        ///<summary>B -- phaseB</summary>
        PhaseB = 64,
        ///<summary>BC -- phaseBC</summary>
        PhaseBC = 66,
        ///<summary>A --phaseA</summary>
        PhaseA = 128,
        ///<summary>AN --phaseAN</summary>
        PhaseAN = 129,
        ///<summary>AB --phaseAB</summary>
        PhaseAB = 132,
        ///<summary>ABC -- phaseABC</summary>
        PhaseABC = 224,
        ///<summary>2 -- phaseS2</summary>
        PhaseS2 = 256,
        ///<summary>2N --phaseS2N</summary>
        PhaseS2N = 257,
        ///<summary>1 -- phaseS1</summary>
        PhaseS1 = 512,
        ///<summary>1N --phaseS1N</summary>
        PhaseS1N = 513,
        ///<summary>12 --phaseS1S2</summary>
        PhaseS1S2 = 768,
        ///<summary>12N --phaseS1S2N</summary>
        PhaseS1S2N = 769
    }
}

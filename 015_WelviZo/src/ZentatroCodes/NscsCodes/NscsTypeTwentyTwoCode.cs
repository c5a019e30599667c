namespace WelviZo.ZentatroCodes.NscsCodes
{
    /// <summary>
    /// Single detector settings
    /// </summary>
    public class NscsTypeTwentyTwoCode : NscsCode
    {
        /// <summary>
        /// Six values, all ints: the type number followed by five flags in the order below.
        /// </summary>
        public override int ArgumentCount => 6;

        // UseCoWhenSplitting
        // 0 to use ordinary power
        // 1 to use coherent power when splitting at interfaces.
        public int UseCoWhenSplitting => (int)_Values[1];

        // ConvertToZof
        // 0 to not convert
        // 1 to convert result to Zernikes, format flexible
        // 2 to convert result to Zernikes, format 37
        public int ConvertToZof => (int)_Values[2];

        // UsePseudoConDetector
        // 0 to display normal power
        // 1 to display psuedo coherent power
        public int UsePseudoConDetector => (int)_Values[3];

        // Zero
        // Doesn't seem to be used by OpticStudio any more
        public int Zero => (int)_Values[4];

        // NormalizeCoherentPower
        // 0 to not normalize
        // 1 to normalize
        public int NormalizeCoherentPower => (int)_Values[5];
    }
}

/*
 * NSCS code of ten values. After Type come FilmId and a scatter type. Indices 3, 4 and 7 hold
 * doubles, and the remaining indices hold integer counts, codes and flags.
 */
namespace WelviZo.ZentatroCodes.NscsCodes
{
    public class NscsTypeTwoCode : NscsCode
    {
        public override int ArgumentCount => 10;

        public int FilmId => (int)_Values[1];

        public int ScatterTypeId => (int)_Values[2];

        public double FractionToScatter => (double)_Values[3];

        public double GaussScatter => (double)_Values[4];

        public int ScatterNumber => (int)_Values[5];

        public int ProfileCode => (int)_Values[6];

        public double Zero => (double)_Values[7];

        public int ReflectiveFace => (int)_Values[8];

        public int ThinWindowScatterModel => (int)_Values[9];
    }
}

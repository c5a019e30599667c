/*
 * NSCS code of twelve values. After Type come a random-polarization flag, then seven doubles at
 * indices 2 to 8, from EX through PrePropagate. Three integer flags at indices 9 to 11 complete
 * it.
 */
namespace WelviZo.ZentatroCodes.NscsCodes
{

    public class NscsTypeSixCode : NscsCode
    {
        public override int ArgumentCount => 12;

        public int IsRandomPolarization => (int)_Values[1];

        public double EX => (double)_Values[2];

        public double EY => (double)_Values[3];

        public double PX => (double)_Values[4];

        public double PY => (double)_Values[5];

        public double InitialPhase => (double)_Values[6];

        public double CoherenceLength => (double)_Values[7];

        public double PrePropagate => (double)_Values[8];

        public int IsReversed => (int)_Values[9];

        public int GenerationMethod => (int)_Values[10];

        public int BulkScatterOnce => (int)_Values[11];
    }
}

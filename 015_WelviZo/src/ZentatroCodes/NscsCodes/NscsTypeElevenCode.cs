/*
 * NSCS code of five values: after Type, index 1 holds the draw resolution and indices 2 to 4 hold
 * the X, Y and Z segment counts.
 */
namespace WelviZo.ZentatroCodes.NscsCodes
{

    public class NscsTypeElevenCode : NscsCode
    {
        public override int ArgumentCount => 5;

        public int DrawResolution => (int)_Values[1];

        public int DrawXSegments => (int)_Values[2];

        public int DrawYSegments => (int)_Values[3];

        public int DrawZSegments => (int)_Values[4];
    }
}

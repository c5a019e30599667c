/*
 * NSCS code of eleven values: after Type, indices 1 to 10 hold ten integer settings. Each getter
 * unboxes its value, so a stored value that is not a boxed int makes the read throw
 * InvalidCastException.
 */
namespace WelviZo.ZentatroCodes.NscsCodes
{

    public class NscsTypeFourCode : NscsCode
    {
        public override int ArgumentCount => 11;

        public int ObjectColor => (int)_Values[1];

        public int IsIgnored => (int)_Values[2];

        public int IsDetector => (int)_Values[3];

        public int IsColor => (int)_Values[4];

        public int IsNotDrawn => (int)_Values[5];

        public int MatrixOrder => (int)_Values[6];

        public int DrawAxis => (int)_Values[7];

        public int FastTrace => (int)_Values[8];

        public int Zero => (int)_Values[9];

        public int IsExportedAsTriangles => (int)_Values[10];
    }
}

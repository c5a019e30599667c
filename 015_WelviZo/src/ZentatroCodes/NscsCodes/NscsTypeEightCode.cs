/*
 * NSCS code of five values: after Type, indices 1 to 4 hold opacity, row colour, UdaScale and a
 * row-hidden flag.
 */
namespace WelviZo.ZentatroCodes.NscsCodes
{

    public class NscsTypeEightCode : NscsCode
    {
        public override int ArgumentCount => 5;

        public int Opacity => (int)_Values[1];

        public int RowColor => (int)_Values[2];

        public double UdaScale => (double)_Values[3];

        public int IsRowHidden => (int)_Values[4];
    }
}

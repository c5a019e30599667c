/*
 * UDAD code of four values: after the parameter count, the X, Y and Z doubles.
 */
namespace WelviZo.ZentatroCodes.UdadCodes
{
    public class UdadCodeWithParameters : UdadCodeBase
    {
        public override int ArgumentCount => 4;

        public double X => (double)_Values[1];

        public double Y => (double)_Values[2];

        public double Z => (double)_Values[3];
    }
}

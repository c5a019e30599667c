/*
 * NSOF code of two values: after the parameter count, the double DiffractiveR.
 */
namespace WelviZo.ZentatroCodes.NsofCodes
{
    public class NsofCodeWithParameters : NsofCodeBase
    {
        public override int ArgumentCount => 2;

        public double DiffractiveR => (double)_Values[1];
    }
}

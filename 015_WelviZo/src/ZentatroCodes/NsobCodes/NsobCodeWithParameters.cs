/*
 * NSOB code of three values: after the parameter count, two doubles at indices 1 and 2.
 */
namespace WelviZo.ZentatroCodes.NsobCodes
{
    public class NsobCodeWithParameters : NsobCodeBase
    {
        public override int ArgumentCount => 3;

        public double FirstParameter => (double)_Values[1];

        public double SecondParameter => (double)_Values[2];
    }
}

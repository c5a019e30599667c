/*
 * Takes no arguments, so ToString renders just "SCAT" and a trailing space.
 */
using WelviZo.Interfaces;
using WelviZo.Parsers;

namespace WelviZo.ZentatroCodes
{
    public class ScatCode : ZentatroCode
    {
        public override string Code => "SCAT";

        public override int ArgumentCount => 0;
    }
}

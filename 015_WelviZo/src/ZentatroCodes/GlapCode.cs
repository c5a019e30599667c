/*
 * Holds the single GLAP argument and exposes it unchanged as a configuration path string, without
 * joining it to any directory.
 */
using WelviZo.Interfaces;

namespace WelviZo.ZentatroCodes
{
    public class GlapCode : ZentatroCode, IHasConfigurationPath
    {
        public GlapCode()
        {
        }

        public override string Code => "GLAP";

        public override int ArgumentCount => 1;

        public string Path => (string)_Values[0];
    }
}

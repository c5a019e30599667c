/*
 * Holds the single POPP argument and exposes it unchanged as a configuration path string, without
 * joining it to any directory.
 */
using WelviZo.Interfaces;

namespace WelviZo.ZentatroCodes
{
    public class PoppCode : ZentatroCode, IHasConfigurationPath
    {
        public PoppCode()
        {
        }

        public override string Code => "POPP";

        public override int ArgumentCount => 1;

        public string Path => (string)_Values[0];
    }
}

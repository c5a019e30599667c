/*
 * Holds the single IMAP argument and exposes it unchanged as a configuration path string, without
 * joining it to any directory.
 */
using WelviZo.Interfaces;

namespace WelviZo.ZentatroCodes
{
    public class ImapCode : ZentatroCode, IHasConfigurationPath
    {
        public ImapCode()
        {
        }

        public override string Code => "IMAP";

        public override int ArgumentCount => 1;

        public string Path => (string)_Values[0];
    }
}

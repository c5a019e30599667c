using System.IO;

namespace WelviZo.ZentatroCodes
{
    /// <summary>
    /// The path ("ZPLP") code consists of a single string.
    /// It can therefore implement IHasConfigurationPath.
    /// </summary>
    public class ZplpCode : ZentatroCode, Interfaces.IHasConfigurationPath
    {
        public override string Code
        {
            get { return "ZPLP"; }
        }

        public override int ArgumentCount => 1;

        /// <summary>
        /// Value 0 holds the whole path, already rejoined by ParseLine when it contained spaces.
        /// </summary>
        public string Path
        {
            get { return (string)_Values[0]; }
        }
    }
}

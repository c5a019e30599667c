using System.IO;

namespace WelviZo.ZentatroCodes
{
    /// <summary>
    /// The user-defined path ("UNDP") code consists of a single string (e.g. "UNDP C:\Alvanor\User Files\").
    /// It can therefore implement IHasConfigurationPath.
    /// </summary>
    public class UndpCode : ZentatroCode, Interfaces.IHasConfigurationPath
    {
        public override string Code
        {
            get { return "UNDP"; }
        }

        public override int ArgumentCount => 1;

        /// <summary>
        /// Reads value 0 as a string. ParseLine first rejoins a path that was split at spaces into
        /// this one value.
        /// </summary>
        public string Path
        {
            get { return (string)_Values[0]; }
        }
    }
}

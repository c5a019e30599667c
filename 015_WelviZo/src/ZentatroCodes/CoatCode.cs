/*
 * Holds one coating file argument and reports the file that goes with it. The constructor calls
 * CoatingsDatParser.ParseAll on every instantiation, before any argument is processed.
 */
using System.Collections.Generic;
using WelviZo.Interfaces;
using WelviZo.Parsers;

namespace WelviZo.ZentatroCodes
{
    public class CoatCode : ZentatroCode, IHasPaths
    {
        public CoatCode()
        {
            CoatingsDatParser.ParseAll();
        }

        public override string Code => "COAT";

        public override int ArgumentCount => 1;

        public string CoatingFilepath => CreateValidPath(_Paths[0], (string)_Values[0]);

        /// <summary>
        /// Always a one-item list. The item is empty unless the joined path is non-empty and the
        /// parser reports it as encrypted; in that case ".zec" is appended, so dir/c.dat gives
        /// dir/c.dat.zec.
        /// </summary>
        public new List<string> Paths
        {
            get
            {
                return new List<string>()
                {
                    CoatingFilepath == string.Empty || !CoatingsDatParser.IsEncryptedCoatingFile(CoatingFilepath)
                        ? string.Empty
                        : CoatingFilepath + ".zec"
                };
            }
        }
    }
}

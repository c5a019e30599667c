/*
 * Holds an integer flag and one file name, and reports the file joined under the first configured
 * directory as its only path.
 */
using System.Collections.Generic;
using WelviZo.Interfaces;

namespace WelviZo.ZentatroCodes
{
    public class NsoaCode : ZentatroCode, IHasPaths
    {
        public NsoaCode()
        {
        }

        public override string Code => "NSOA";

        public override int ArgumentCount => 2;

        /// <summary>
        /// Unboxes as int, so the first argument must have been parsed as integer text.
        /// </summary>
        public int Flag => (int)_Values[0];

        public string UdaFile => CreateValidPath(_Paths[0], (string)_Values[1]);

        public new List<string> Paths
        {
            get
            {
                return new List<string>()
                {
                    UdaFile
                };
            }
        }
    }
}

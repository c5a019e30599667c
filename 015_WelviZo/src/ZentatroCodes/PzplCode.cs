/*
 * Holds an integer parameter id and one macro file name, and reports the file joined under the
 * first configured directory as its only path.
 */
using System.Collections.Generic;
using WelviZo.Interfaces;

namespace WelviZo.ZentatroCodes
{
    public class PzplCode : ZentatroCode, IHasPaths
    {
        public PzplCode()
        {
        }

        public override string Code => "PZPL";

        public override int ArgumentCount => 2;

        /// <summary>
        /// Unboxes as int, so the first argument must have been parsed as integer text.
        /// </summary>
        public int ParameterId => (int)_Values[0];

        public string MacroFilepath => CreateValidPath(_Paths[0], (string)_Values[1]);

        public new List<string> Paths
        {
            get
            {
                return new List<string>()
                {
                    MacroFilepath
                };
            }
        }
    }
}

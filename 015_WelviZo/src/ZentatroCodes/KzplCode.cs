/*
 * Holds one macro file name and reports it as the code's only path.
 */
using System.Collections.Generic;
using WelviZo.Interfaces;

namespace WelviZo.ZentatroCodes
{
    public class KzplCode : ZentatroCode, IHasPaths
    {
        public KzplCode()
        {
        }

        public override string Code => "KZPL";

        public override int ArgumentCount => 1;

        /// <summary>
        /// Joins the first configured directory with the argument; a blank name or "_NONE_" gives
        /// an empty string.
        /// </summary>
        public string SkMacroFilePath => CreateValidPath(_Paths[0], (string)_Values[0]);

        public new List<string> Paths
        {
            get
            {
                return new List<string>()
                {
                    SkMacroFilePath
                };
            }
        }
    }
}

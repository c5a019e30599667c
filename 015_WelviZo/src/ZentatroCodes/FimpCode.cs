/*
 * Holds one import file name and reports it as the code's only path.
 */
using System.Collections.Generic;
using WelviZo.Interfaces;

namespace WelviZo.ZentatroCodes
{
    public class FimpCode : ZentatroCode, IHasPaths
    {
        public FimpCode()
        {
        }

        public override string Code => "FIMP";

        public override int ArgumentCount => 1;

        /// <summary>
        /// Joins the first configured directory with the argument; a blank name or "_NONE_" gives
        /// an empty string.
        /// </summary>
        public string ImportName => CreateValidPath(_Paths[0], (string)_Values[0]);

        public new List<string> Paths
        {
            get
            {
                return new List<string>()
                {
                    ImportName
                };
            }
        }
    }
}

/*
 * Holds one macro file name and reports it, joined under the first configured directory, as the
 * only path.
 */
using System.Collections.Generic;
using WelviZo.Interfaces;

namespace WelviZo.ZentatroCodes
{
    public class TzplCode : ZentatroCode, IHasPaths
    {
        public TzplCode()
        {
        }

        public override string Code => "TZPL";

        public override int ArgumentCount => 1;

        /// <summary>
        /// A blank name or "_NONE_" gives an empty string.
        /// </summary>
        public string MacroFilepath => CreateValidPath(_Paths[0], (string)_Values[0]);

		public new List<string> Paths
		{
			get
			{
				return new List<string>
				{
					MacroFilepath
				};
			}
		}
    }
}

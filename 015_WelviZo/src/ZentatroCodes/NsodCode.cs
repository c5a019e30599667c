/*
 * Holds eight positional numeric and file arguments and reports the macro file joined under the
 * first configured directory as its only path.
 */
using System.Collections.Generic;
using WelviZo.Interfaces;

namespace WelviZo.ZentatroCodes
{
    public class NsodCode : ZentatroCode, IHasPaths
    {
        public NsodCode()
        {
        }

        public override string Code => "NSOD";

        public override int ArgumentCount => 8;

        /// <summary>
        /// Indices 0, 2, 3 and 6 unbox as int, and indices 1, 4 and 5 as double. Each property
        /// therefore reads only a value that ProcessArguments stored with that exact type.
        /// </summary>
        public int MaxParameters => (int)_Values[0];

        public double Parameter => (double)_Values[1];

        public int VParameter => (int)_Values[2];

        public int PuObject => (int)_Values[3];

        public double ScaleF => (double)_Values[4];

        public double Offset => (double)_Values[5];

        public int PuColumn => (int)_Values[6];

        public string MacroFilepath => CreateValidPath(_Paths[0], (string)_Values[7]);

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

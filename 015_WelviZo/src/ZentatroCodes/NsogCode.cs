/*
 * Holds a parameter count, a number and two file names, each joined under a different configured
 * directory.
 */
using System.Collections.Generic;
using WelviZo.Interfaces;

namespace WelviZo.ZentatroCodes
{
    public class NsogCode : ZentatroCode, IHasPaths
    {
        public NsogCode()
        {
        }

        public override string Code => "NSOG";

        public override int ArgumentCount => 4;

        public int MaxParameters => (int)_Values[0];

        public double GrinMaxT => (double)_Values[1];

        public string GrinDLLFilepath => CreateValidPath(_Paths[0], (string)_Values[2]);

        /// <summary>
        /// Uses the second configured directory, so the path lookup for this type must supply at
        /// least two entries.
        /// </summary>
        public string GrinDLLDataFilepath => CreateValidPath(_Paths[1], (string)_Values[3]);

        public new List<string> Paths
        {
            get
            {
                return new List<string>()
                {
                    GrinDLLFilepath,
                    GrinDLLDataFilepath
                };
            }
        }
    }
}

/*
 * UDAD code of four values: after the parameter count come a lens file path from CreateValidPath
 * and a double scale at index 2. Index 3 is never read, and Paths exposes only the lens path.
 */
using System.Collections.Generic;

namespace WelviZo.ZentatroCodes.UdadCodes
{
    public class UdadCode : UdadCodeBase, Interfaces.IHasPaths
    {
        public override int ArgumentCount => 4;

        public string LensFilepath
        {
            get { return CreateValidPath(_Paths[0], (string)_Values[1]); }
        }

        public double UdaScale
        {
            get { return (double)_Values[2]; }
        }

        public List<string> Paths
        {
            get { return new List<string> { LensFilepath }; }
        }
    }
}

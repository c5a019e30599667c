/*
 * NSOB code of seven values: after the parameter count come bulk scatter settings. The DLL path is
 * built by CreateValidPath from the first _Paths entry and value 6, and it is the only entry that
 * Paths exposes.
 */
using System.Collections.Generic;

namespace WelviZo.ZentatroCodes.NsobCodes
{
    public class NsobCode : NsobCodeBase, Interfaces.IHasPaths
    {
        public override int ArgumentCount => 7;

        public int BulkScatterType => (int)_Values[1];

        public int BulkScatterNumber => (int)_Values[2];

        public double BulkMean => (double)_Values[3];

        public double BulkAngle => (double)_Values[4];

        public double BulkFraction => (double)_Values[5];

        public string BulkDLLFilepath => CreateValidPath(_Paths[0], (string)_Values[6]);

        public List<string> Paths => new List<string>() { BulkDLLFilepath };
    }
}

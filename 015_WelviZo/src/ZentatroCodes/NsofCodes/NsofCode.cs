/*
 * NSOF code of five values: after the parameter count come a split type and start and stop
 * integers. The DLL path, built by CreateValidPath, is the only entry in Paths.
 */
using System.Collections.Generic;

namespace WelviZo.ZentatroCodes.NsofCodes
{
    public class NsofCode : NsofCodeBase, Interfaces.IHasPaths
    {
        public override int ArgumentCount => 5;

        public int DiffractiveSplitType => (int)_Values[1];

        public int DiffractiveStart => (int)_Values[2];

        public int DiffractiveStop => (int)_Values[3];

        public string DiffractiveDLLFilepath => CreateValidPath(_Paths[0], (string)_Values[4]);

        public List<string> Paths => new List<string>() { DiffractiveDLLFilepath };
    }
}

/*
 * NSOH code of four values; its comment at index 3 becomes its only dependency path. When _Paths
 * is null or the value is not a string, _Paths?[0] and the as-cast pass null on instead of
 * throwing.
 */
using System.Collections.Generic;

namespace WelviZo.ZentatroCodes.NsohCodes
{
    public class NsohCode : NsohCodeBase, Interfaces.IHasPaths
    {
        public int RefObject => (int)_Values[1];

        public int InsideOf => (int)_Values[2];

        public string Comment => CreateValidPath(_Paths?[0], _Values[3] as string);

        public List<string> Paths => new List<string> { Comment };

        public override int ArgumentCount => 4;
    }
}

/*
 * Holds glass catalog names and turns each one into a catalog file path.
 */
using System.Collections.Generic;
using System.Linq;
using WelviZo.Interfaces;
using WelviZo.Parsers;

namespace WelviZo.ZentatroCodes
{
    public class GcatCode : ZentatroCode, IHasPaths
    {
        public GcatCode()
        {
        }

        public override string Code => "GCAT";

        public override int ArgumentCount => 1;

        public List<string> AgfPaths
        {
            get
            {
                // Numbers and nulls drop out because `as string` yields null for them. Each
                // remaining name is joined under the first directory and gets ".agf" appended, so
                // cat1 becomes dir/cat1.agf, while "_NONE_" becomes just ".agf".
                var filePaths = _Values.Where(x => !string.IsNullOrWhiteSpace((x as string)?.Trim()));
                return filePaths.Select(e => string.Format("{0}", CreateValidPath(_Paths[0], e as string) + ".agf")).ToList();
            }
        }

        public new List<string> Paths => AgfPaths;

    }
}

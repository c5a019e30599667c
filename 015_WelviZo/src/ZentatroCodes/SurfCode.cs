/*
 * Holds an integer surface id and a list of child codes, which ToString prints indented on the
 * lines after the code.
 */
using System.Collections.Generic;
using WelviZo.Interfaces;

namespace WelviZo.ZentatroCodes
{
    public class SurfCode : ZentatroCode, IHasChildCodes, IZentatroCode
    {
        /// <summary>
        /// Starts empty; the setter replaces the whole list instead of copying into it.
        /// </summary>
        private List<IZentatroCode> _Children = new List<IZentatroCode>();

        public SurfCode()
        {
            

        }

        public override string Code => "SURF";

        public override int ArgumentCount => 1;

        public int SurfaceId => (int)_Values[0];

        public List<IZentatroCode> Children
        {
            get { return _Children; }
            set { _Children = value; }
        }
    }
}

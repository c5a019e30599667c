/*
 * Pairs a path string with an IZentatroCode through two plain read-write properties; neither is
 * checked, so either may be null.
 */
using System.IO;
using WelviZo.Interfaces;

namespace WelviZo.Classes
{
    public class ZentatroDependency
    {
        private string _Path;
        private IZentatroCode _Code;

        public string Path
        {
            get { return _Path; }
            set{ _Path = value; }
        }
        public IZentatroCode Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        public ZentatroDependency() { }
    }
}

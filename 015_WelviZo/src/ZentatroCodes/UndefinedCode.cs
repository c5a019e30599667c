/*
 * Code object that keeps whatever name is passed to its constructor and expects no arguments. The
 * Obsolete attribute makes every use of it raise a build warning.
 */
using System;

namespace WelviZo.ZentatroCodes
{
    [Obsolete(
        "This class only exists so that I can generate and compare complete lists of codes in ZENTATRO files. " +
        "Code types that need to be parsed into objects for use at runtime should subclass WelviZo.ZentatroCode.")]
    public class UndefinedCode : ZentatroCode
    {
        /// <summary>
        /// Set only by the constructor, so Code returns exactly the string given, even null.
        /// </summary>
        private string _Code;

        public override string Code
        {
            get { return _Code; }
        }

        public override int ArgumentCount => 0;

        public UndefinedCode(string code)
        {
            _Code = code;
        }
    }
}

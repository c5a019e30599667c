/*
 * Shared base of the NSCS codes. It fixes the code name and reads value 0 as the integer Type, and
 * subclasses read the later values by position.
 */
using System;

namespace WelviZo.ZentatroCodes.NscsCodes
{
    public abstract class NscsCode : ZentatroCode, Interfaces.IZentatroCode
    {
        public abstract override int ArgumentCount { get; }

        public override string Code
        {
            get { return "NSCS"; }
        }

        public int Type => (int)_Values[0];
    }
}

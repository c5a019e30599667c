namespace WelviZo.ZentatroCodes.NsofCodes
{
    /// <summary>
    /// Value 0 is ParameterCount for both subclasses, so their own values start at index 1.
    /// </summary>
    public abstract class NsofCodeBase : ZentatroCode
    {
        public abstract override int ArgumentCount { get; }

        public override string Code
        {
            get { return "NSOF"; }
        }

        /// <summary>
        /// ParameterCount is the first argument in any NsofCodeBase objects.
        /// </summary>
        public int ParameterCount => (int)_Values[0];
    }
}

namespace WelviZo.ZentatroCodes.UdadCodes
{
    /// <summary>
    /// Value 0 is always ParameterCount, so subclasses read their own values from index 1 on.
    /// </summary>
    public abstract class UdadCodeBase : ZentatroCode
    {
        /// <summary>
        /// Both subclasses declare four arguments, so the count alone does not tell them apart.
        /// </summary>
        public abstract override int ArgumentCount { get; }

        /// <summary>
        /// UdadCodeBase is an abstract class for codes beginning with "UDAD".
        /// There are two subclasses of UdadCodeBase: UdadCode and UdadCodeWithParameters.
        /// The type of code itself is "UDAD", regardless of the number of parameters.
        /// </summary>
        public override string Code
        {
            get { return "UDAD"; }
        }

        /// <summary>
        /// ParameterCount is the first argument in any UdadCodeBase objects.
        /// </summary>
        public int ParameterCount => (int)_Values[0];
    }
}

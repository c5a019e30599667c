namespace WelviZo.ZentatroCodes.NsobCodes
{
    /// <summary>
    /// All NSOB subclasses share the code NSOB and read ParameterCount from value 0.
    /// </summary>
    public abstract class NsobCodeBase : ZentatroCode
    {
        public abstract override int ArgumentCount { get; }

        public override string Code
        {
            get { return "NSOB"; }
        }

        /// <summary>
        /// ParameterCount is the first argument in any NsobCodeBase objects.
        /// </summary>
        public int ParameterCount => (int)_Values[0];
    }
}

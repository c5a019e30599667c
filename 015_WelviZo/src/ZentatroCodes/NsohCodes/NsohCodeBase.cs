namespace WelviZo.ZentatroCodes.NsohCodes
{
    /// <summary>
    /// NsohCode represents a default Alvanor Object with a Comment, RefObject, and InsideOf.
    /// Subclasses of this, such as NsohCodeTypeImpt, etc, don't represent new data in the code, 
    /// but enable you to join up similar objects later on.
    /// </summary>
    public abstract class NsohCodeBase : ZentatroCode
    {
        public abstract override int ArgumentCount { get; }

        /// <summary>
        /// Value 0 is the object type text. The NsohCodeType subclasses add no members of their
        /// own.
        /// </summary>
        public string Type => (string)_Values[0];

        public override string Code
        {
            get { return "NSOH"; }
        }
    }
}

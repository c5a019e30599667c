namespace WelviZo.ZentatroCodes.NscsCodes
{
    /// <summary>
    /// Select object dialog box
    /// </summary>
    public class NscsTypeTwentyThreeCode : NscsCode
    {
        public override int ArgumentCount => 2;

        /// <summary>
        /// Two values: the type number and one int.
        /// </summary>
        public int IgnoreObject => (int)_Values[1];
    }
}

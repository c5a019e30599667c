namespace WelviZo.ZentatroCodes.NscsCodes
{
    public class NscsTypeTwentyOneCode : NscsCode
    {
        /// <summary>
        /// Two values: the type number and the direction flag.
        /// </summary>
        public override int ArgumentCount => 2;

        // ScatterToward
        // 0 to trace rays in the normal way
        // 1 to trace rays backwards from the detector
        public int ScatterToward => (int)_Values[1];
    }
}

namespace WelviZo.ZentatroCodes.NscsCodes
{
    public class NscsTypeTwentyCode : NscsCode
    {
        /// <summary>
        /// Two values: the type number and one int flag.
        /// </summary>
        public override int ArgumentCount => 2;

        // ConsiderObjectsID
        // 0 to use surface property IDs
        // 1 to consider overlapping objects
        public int ConsiderObjectsId => (int)_Values[1];
    }
}

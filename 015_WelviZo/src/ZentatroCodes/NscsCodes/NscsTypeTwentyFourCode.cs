namespace WelviZo.ZentatroCodes.NscsCodes
{
    /// <summary>
    /// Scatter toward object settings
    /// </summary>
    public class NscsTypeTwentyFourCode : NscsCode
    {
        /// <summary>
        /// Five values: the type number, two ints, then two doubles, ScatterTowardLimit included.
        /// </summary>
        public override int ArgumentCount => 5;

        // ID
        // 0 to use surface property IDs
        // 1 to consider overlapping objects
        public int Id => (int)_Values[1];

        // ScatterTowardObject
        // The number of the object that contains the scatter toward detector.
        public int ScatterTowardObject => (int)_Values[2];

        // ScatterTowardSize
        // The range limit for scatter toward: number in lens units
        public double ScatterTowardSize => (double)_Values[3];

        // ScatterTowardLimit
        // The maximum number of scatter locations the dialog will allow.
        public double ScatterTowardLimit => (double)_Values[4];
    }
}

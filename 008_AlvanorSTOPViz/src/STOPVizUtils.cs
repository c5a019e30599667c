namespace Alvanor.STOPViz
{
    public static class STOPVizUtils
    {
        /// <summary>
        /// Gets the hoops database.
        /// </summary>
        /// <value>
        /// The hoops database.
        /// </value>
        public static HDB HoopsDatabase { get; private set; }

        /// <summary>
        /// Sets the hoops database.
        /// </summary>
        /// <param name="hdb">The HDB.</param>
        public static void SetHoopsDb(object hdb)
        {
            // "as" yields null for any object that is not an HDB, so a wrong type clears
            // HoopsDatabase instead of throwing.
            HoopsDatabase = hdb as HDB;
        }
    }
}

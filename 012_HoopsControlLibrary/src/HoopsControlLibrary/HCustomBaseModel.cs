using System;
using System.Globalization;

namespace HoopsControlLibrary
{
    /// <summary>
    /// A HoopsVB Base Model that provides some extensibility or customization that isn't provided by the HoopsVB class of the same base name.
    /// </summary>
    /// 
    public abstract class HCustomBaseModel : HBaseModel
    {
        /// <summary>
        /// A fixed en-US culture keeps '.' as the decimal separator even when the thread culture
        /// uses ','.
        /// </summary>
        private static IFormatProvider StringFormatter = CultureInfo.GetCultureInfo("en-US");
        private static object mutex = new object();
        private static int modelNumber = 0;


        public int CoreDataId;

        /// <summary>
        /// new hides HBaseModel.ModelChanged, so code holding an HBaseModel reference subscribes to
        /// the base event and never sees this one.
        /// </summary>
        public new event EventHandler ModelChanged;

        protected void OnModelChanged()
        {
            // The handler is copied first so an unsubscribe between the null test and the call
            // cannot leave a null delegate.
            EventHandler capturedHandler = ModelChanged;
            if (capturedHandler != null)
            {
                capturedHandler(this, new EventArgs());
            }
        }

        public HCustomBaseModel(int coreDataId)
            : base("?Include Library/Model_" + GetModelNumber().ToString())
        {
            CoreDataId = coreDataId;
        }

        private static int GetModelNumber()
        {
            // The lock makes increment-and-read atomic across threads; numbers start at 1 and
            // never repeat within the process.
            lock (mutex)
            {
                modelNumber++;
                return modelNumber;
            }
        }

        /// <summary>
        /// Formats a string using the en-US culture, independent of the current thread's culture settings.
        /// </summary>
        /// <param name="format">The string representation of the desired format.</param>
        /// <param name="args">The formatting arguments.</param>
        /// <returns>A formatted string with the arguments passed and using formatting defined in the string *parameter* format.</returns>
        public static string FormatString(string format, params object[] args)
        {
            return string.Format(StringFormatter, format, args);
        }



        public abstract HCS_KEY GetModelSegment();
    }
}

using System;

namespace BrileVio
{
    /// <summary>
    /// A licence operation failed; the message is shown to the user.
    /// </summary>
    public class LicenseManagerException : Exception
    {
        public LicenseManagerException(string message)
            : base(message)
        {
        }

        public LicenseManagerException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// No key holds the feature asked for.
    /// </summary>
    public class LicenseManagerNoKeyException : LicenseManagerException
    {
        public LicenseManagerNoKeyException()
            : base(Properties.Resources.MessageNoKeyAvailable)
        {
        }
    }
}

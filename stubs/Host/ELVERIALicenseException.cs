// Stand-in for the host's licence exception, which ends the host's start when the licence refuses.
using System;

namespace GalviVex
{
    public class ELVERIALicenseException : Exception
    {
        public ELVERIALicenseException(string message) : base(message) { }
    }
}

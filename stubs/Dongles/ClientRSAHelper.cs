// Stand-in for the licensing client's RSA helper (ClientRSAHelper), which encrypts a password for
// the licence service. No service key is here: it refuses.
using System;

namespace sntl.licensing.client
{
    public static class ClientRSAHelper
    {
        public static string EncryptString(string text) => throw new NotSupportedException("The licence service's key is not available.");
    }
}

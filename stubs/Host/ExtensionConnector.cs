// Stand-in for the host's extension connector, which a running host serves for ConnectAsExtension.
using System;
using System.Runtime.Remoting;
using GalviVex.Common.ViewModels;

namespace GalviVex.ZENRIZA
{
    public enum ExtConnectionStatus
    {
        Available,
        NotAvailable
    }

    public class ExtensionConnector : MarshalByRefObject
    {
        /// <summary>
        /// The stand-in host is always the first instance.
        /// </summary>
        public int InstanceID => 0;

        /// <summary>
        /// The host takes an extension only with a valid licence, and its licence always refuses.
        /// </summary>
        public ExtConnectionStatus Status => ExtConnectionStatus.NotAvailable;

        public object Connect(int clientProcessId)
        {
            return new ZENRIZA_Application();
        }

        public void Cleanup()
        {
            RemotingServices.Disconnect(this);
        }
    }
}

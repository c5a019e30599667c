// Stand-in for the host's remoting helpers: the IPC channels between a client and the host, named by process id.
using System.Collections;
using System.Diagnostics;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Runtime.Serialization.Formatters;

namespace GalviVex.ZENRIZA
{
    public static class Utils
    {
        /// <summary>
        /// The URL of the host whose process id is given.
        /// </summary>
        public static string GetCS(int processId)
        {
            return "ipc://" + GetPortName(processId);
        }

        internal static string GetPortName(int processId)
        {
            return "alvanor_" + processId;
        }

        /// <summary>
        /// One channel per host: it calls the host and takes the host's event calls back.
        /// </summary>
        public static void CreateClientChannel(int processId)
        {
            string name = "alvanor_client_" + processId;
            if (ChannelServices.GetChannel(name) == null)
            {
                ChannelServices.RegisterChannel(CreateChannel(name, name + "_" + Process.GetCurrentProcess().Id), false);
            }
        }

        public static void DestoryClientChannel(int processId)
        {
            IChannel channel = ChannelServices.GetChannel("alvanor_client_" + processId);
            if (channel != null)
            {
                ChannelServices.UnregisterChannel(channel);
            }
        }

        internal static IpcChannel CreateChannel(string name, string portName)
        {
            Hashtable properties = new Hashtable();
            properties["name"] = name;
            properties["portName"] = portName;
            // Full: event handlers (delegates to the client's objects) travel to the host.
            BinaryServerFormatterSinkProvider serverProvider = new BinaryServerFormatterSinkProvider();
            serverProvider.TypeFilterLevel = TypeFilterLevel.Full;
            return new IpcChannel(properties, new BinaryClientFormatterSinkProvider(), serverProvider);
        }
    }
}

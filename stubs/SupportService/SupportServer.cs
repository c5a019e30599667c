// Stand-in for the vendor's support and licence web service (SOAP contract QuateVioReference.IOpticStudioService),
// which 002's package sender and 014's licence manager call. On the stand-ins' HTTP server loop it keeps what the
// file-transfer operations send (OpenFileTransfer, TransferFileChunk, CloseFileTransfer): the chunks of a file,
// each at the offset where the last one ended, stored as one file in the folder it is given. Every other
// operation (the licence ones: key update, transfer, activation, named user, access token, ...) answers with a
// fault: the licence server always refuses.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using Estimators;

namespace SupportService
{
    public class SupportServer : HttpServer
    {
        /// <summary>The fault detail of a refusal: the request is not recognized for this client.</summary>
        public const int Refused = 3125;

        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Serialization = "http://schemas.microsoft.com/2003/10/Serialization/";

        private readonly string _folder;
        private readonly HashSet<string> _transfers = new HashSet<string>();

        /// <param name="prefix">e.g. http://127.0.0.1:18733/ (serves every path below it)</param>
        /// <param name="folder">where received files are stored</param>
        public SupportServer(string prefix, string folder) : base(prefix)
        {
            _folder = folder;
        }

        protected override void Answer(HttpListenerRequest request, HttpListenerResponse response)
        {
            XElement call = XDocument.Parse(Text(request)).Descendants(Soap + "Body").Elements().First();
            XElement reply;
            try
            {
                reply = Call(call);
            }
            catch (Exception e)
            {
                response.StatusCode = 500;
                reply = new XElement(Soap + "Fault",
                    new XElement("faultcode", "s:Client"),
                    new XElement("faultstring", e.Message),
                    new XElement("detail", new XElement(Serialization + "int", Refused)));
            }
            var envelope = new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), new XElement(Soap + "Body", reply)));
            Reply(response, "text/xml; charset=utf-8", Encoding.UTF8.GetBytes(envelope.ToString()));
        }

        /// <summary>An operation's request element in, its response element out; a refusal throws.</summary>
        private XElement Call(XElement call)
        {
            string operation = call.Name.LocalName;
            XNamespace members = call.Name.Namespace;
            var response = new XElement(members + (operation + "Response"));
            switch (operation)
            {
                case "OpenFileTransfer":
                    string transferId = Guid.NewGuid().ToString();
                    _transfers.Add(transferId);
                    response.Add(new XElement(members + "OpenFileTransferResult", transferId));
                    return response;
                case "TransferFileChunk":
                    Transfer(Value(call, "transferId"));
                    string file = Path.Combine(_folder, Path.GetFileName(Value(call, "file")));
                    long offset = long.Parse(Value(call, "offset"));
                    if (offset != 0 && (!File.Exists(file) || new FileInfo(file).Length != offset))
                        throw new InvalidOperationException("The chunk does not start where the file ends.");
                    byte[] chunk = Convert.FromBase64String(Value(call, "chunk"));
                    using (var stream = new FileStream(file, offset == 0 ? FileMode.Create : FileMode.Append))
                        stream.Write(chunk, 0, chunk.Length);
                    return response;
                case "CloseFileTransfer":
                    _transfers.Remove(Transfer(Value(call, "transferId")));
                    return response;
                default:
                    throw new InvalidOperationException("The licence server refuses " + operation + ".");
            }
        }

        private string Transfer(string transferId)
        {
            if (!_transfers.Contains(transferId))
                throw new InvalidOperationException("No such file transfer is open.");
            return transferId;
        }

        static string Value(XElement call, string name)
        {
            return call.Elements().Where(e => e.Name.LocalName == name).Select(e => e.Value).FirstOrDefault();
        }
    }
}

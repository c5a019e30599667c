// Stand-in for the vendor's download server, from which 001's ZENRIZA_Manager.PingAlvanorWeb reads the version
// file (app.config's VersionFileAddress). It hands out the files of the folder it is given, by the file name of
// the request's path (the query is not read); 404 for a file that is not there.
using System.IO;
using System.Net;

namespace Estimators
{
    public class DownloadServer : HttpServer
    {
        private readonly string _folder;

        /// <param name="prefix">e.g. http://127.0.0.1:18739/downloads/</param>
        public DownloadServer(string prefix, string folder) : base(prefix)
        {
            _folder = folder;
        }

        protected override void Answer(HttpListenerRequest request, HttpListenerResponse response)
        {
            string file = Path.Combine(_folder, Path.GetFileName(request.Url.AbsolutePath));
            if (File.Exists(file))
                Reply(response, "application/octet-stream", File.ReadAllBytes(file));
            else
                response.StatusCode = 404;
        }
    }
}

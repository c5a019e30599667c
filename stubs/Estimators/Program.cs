// The stand-in web servers' own start, for running 001 by hand: the SOAP and REST estimators and the download
// server, on the addresses of 001's app.config, until a key is pressed.
// Estimators.exe [folder whose files the download server hands out; default: the current folder]
using System;

namespace Estimators
{
    static class Program
    {
        static void Main(string[] args)
        {
            string folder = args.Length > 0 ? args[0] : Environment.CurrentDirectory;
            using (new ZalnolioEstimator("http://127.0.0.1:18731/"))
            using (new FenviTorEstimator("http://127.0.0.1:18732/"))
            using (new DownloadServer("http://127.0.0.1:18739/downloads/", folder))
            {
                Console.WriteLine("SOAP estimator on http://127.0.0.1:18731/, REST estimator on http://127.0.0.1:18732/,");
                Console.WriteLine("the files of {0} on http://127.0.0.1:18739/downloads/. Press a key to stop.", folder);
                Console.ReadKey(true);
            }
        }
    }
}

// The support service stand-in's own start: serves on 127.0.0.1:18733, the address of 002's, 013's and 014's
// App.config, until a key is pressed.
// SupportService.exe [folder where received files are stored; default: the current folder]
using System;

namespace SupportService
{
    static class Program
    {
        static void Main(string[] args)
        {
            string folder = args.Length > 0 ? args[0] : Environment.CurrentDirectory;
            using (new SupportServer("http://127.0.0.1:18733/", folder))
            {
                Console.WriteLine("Support service on http://127.0.0.1:18733/, storing received files in {0}. Press a key to stop.", folder);
                Console.ReadKey(true);
            }
        }
    }
}

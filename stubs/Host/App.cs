// Stand-in for the host's WPF application (its main window is not in the project): it reports what it was given and returns.
using System;
using System.Collections.Generic;

namespace GalviVex
{
    public class App
    {
        public List<(string VariableName, string VarialeValue)> ZPLArgs { get; set; }

        public string ZPLFromCommandLine { get; set; }

        public int Run()
        {
            Console.WriteLine("ZPL file: " + ZPLFromCommandLine);
            foreach (var v in ZPLArgs)
            {
                Console.WriteLine("ZPL variable: " + v.VariableName + "=" + v.VarialeValue);
            }
            return 0;
        }
    }
}

/*
 * Declares COM-visible file import for a surface row: a default directory, listing files in a
 * directory, importing one file by name, and copying import data from another ILDEImportData.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
    [Guid("6350E10B-0F15-4B0B-BF9C-EAD106D9406F")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILDEImportData
    {
        bool ImportDataFile(string dataFile);
        string DefaultImportDirectory { get; }
        string[] GetImportFiles(string directory);
        bool CopyImportDataFrom(ILDEImportData source);
    }
}

/*
 * Declares the COM dual interface for an object's type settings: a read-only type and validity
 * flag, plus two file slots. Each slot has a flag saying whether it is required, a read-write file
 * name and a method that returns a string array of file names.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [Guid("71269F29-B306-4F04-AEC0-E1E2FB88C6E0")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface IObjectTypeSettings
    {
        ObjectType Type { get; }
        bool IsValid { get; }
        bool RequiresFile1 { get; }
        string FileName1 { get; set; }
        /// <summary>
        /// A string[] returned through a dual COM interface is marshaled as a SAFEARRAY of strings
        /// by default.
        /// </summary>
        string[] GetFileNames1();
        bool RequiresFile2 { get; }
        string FileName2 { get; set; }
        string[] GetFileNames2();
    }
}

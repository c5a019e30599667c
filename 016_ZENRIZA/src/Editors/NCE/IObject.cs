/*
 * Base interface for every typed object view in these files, giving the object's type, its editor
 * row, a validity flag and a 64-bit id.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [ComVisible(true)]
    [Guid(@"8364239E-0F1F-42D1-9995-A3B8D075CC0C")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IObject
    {
        ObjectType Type { get; }
        INCERow Row { get; }
        bool IsValid { get; }
        Int64 Id { get; }
    }
}

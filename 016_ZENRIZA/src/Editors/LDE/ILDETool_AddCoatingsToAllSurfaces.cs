/*
 * Settings for the add-coatings tool. AvailableCoatings lists names to choose from, and
 * CoatingToAdd holds the choice passed to RunTool_AddCoatingsToAllSurfaces.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
    [Guid("21813C2A-2B66-4EB7-BCD1-7A5D2E260AE5")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ILDETool_AddCoatingsToAllSurfaces
    {
        string[] AvailableCoatings { get; }

        string CoatingToAdd { get; set; }
    }
}

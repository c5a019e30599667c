/*
 * Exposes one surface's scattering choice to COM clients. CurrentType and CurrentTypeSettings read
 * the active kind, CreateScatteringTypeSettings builds a settings object for a given kind, and
 * ChangeScatteringTypeSettings takes such an object back and returns a bool.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
    /// <summary>
    /// InterfaceIsDual lets COM clients bind early through the vtable or late through IDispatch,
    /// and the Guid is the identity they bind to. Changing the Guid, or reordering or removing
    /// members, breaks clients compiled against this layout.
    /// </summary>
    [Guid("1A1527AF-00A2-4F51-A8B6-1CFEDA81ACCA")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ILDEScatteringData
    {
        SurfaceScatteringTypes CurrentType { get; }

        ISurfaceScatteringType CurrentTypeSettings  { get; }

        ISurfaceScatteringType CreateScatteringTypeSettings(SurfaceScatteringTypes type);
        bool ChangeScatteringTypeSettings(ISurfaceScatteringType settings);
    }
}

/*
 * Declares the COM-visible coating of a surface row: the coating name and its choices, per-layer
 * settings for thickness, index and extinction, and bulk setters marking those variable or fixed
 * or resetting them to one or zero. Each layer value carries a CoatingStatusType of Fixed,
 * Variable or Pickup.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
    [Guid("5C60FB77-89F2-4DE6-BB1A-3B146036CCD7")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILDECoatingData
    {
        string Coating { get; set; }
        string[] GetAvailableCoatings();
        bool UseLayerMultiplierAndOffsets { get; set; }
        int NumberOfLayers { get; }
        ILDECoatingSettings GetLayerSettings(int Layer);
        /// <summary>
        /// Settings come out through GetLayerSettings and go back through SetLayerSettings, which
        /// returns bool, so an edit is read, changed and then written.
        /// </summary>
        bool SetLayerSettings(int Layer, ILDECoatingSettings settings);
        void SetAllThicknessVariable();
        void SetAllThicknessFixed();
        void SetAllThicknessOne();
        void SetAllIndexVariable();
        void SetAllIndexFixed();
        void SetAllIndexZero();
        void SetAllExtinctionVariable();
        void SetAllExtinctionFixed();
        void SetAllExtinctionZero();
    }

    [Guid("A5CDB874-FC2A-49D0-8D98-1C28F5CD39AD")]
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface ILDECoatingSettings
    {
        int Layer { get; }
        double ThicknessMultiplier { get; set; }
        CoatingStatusType ThicknessStatus { get; }
        /// <summary>
        /// The pickup source layers are get-only and change only through the SetXStatusPickup
        /// methods, which alone among the status setters return bool.
        /// </summary>
        int ThicknessPickupFrom { get; }
        void SetThicknessStatusFixed();
        void SetThicknessStatusVariable();
        bool SetThicknessStatusPickup(int fromLayer);
        double IndexOffset { get; set; }
        CoatingStatusType IndexStatus { get; }
        int IndexPickupFrom { get; }
        void SetIndexStatusFixed();
        void SetIndexStatusVariable();
        bool SetIndexStatusPickup(int fromLayer);
        double ExtinctionOffset { get; set; }
        CoatingStatusType ExtinctionStatus { get; }
        int ExtinctionPickupFrom { get; }
        void SetExtinctionStatusFixed();
        void SetExtinctionStatusVariable();
        bool SetExtinctionStatusPickup(int fromLayer);
    }
}

/*
 * Groups a run of surfaces into a component. SetSurfacesInComponent takes the first and last
 * surface, and RemoveComponent takes only the first. Read-only properties give the list, both
 * ends, the count and an ICoordinateTransform. Two methods act on the component values, either
 * removing them from FEA data sets or adding them as coordinate breaks. There is a read-only flag
 * for each of those two states and one settable flag for index data.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;

namespace ZENRIZA.Editors.LDE
{
    [Guid("E255B917-6C02-4748-99CE-6CA69C302490")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ISTAR_ComponentRBMs
    {
        void SetSurfacesInComponent(int firstSurface, int lastSurface);

        void RemoveComponent(int firstSurface);

        Boolean IsPartOfAComponent();

        int[] ListOfSurfacesInComponent { get; }

        int FirstSurfaceInComponent { get; }

        int LastSurfaceInComponent { get; }

        int NumberOfSurfacesInComponent { get; }

        ICoordinateTransform Transform { get; }

        void RemoveComponentRBMsFromFEADataSets();

        void AddComponentRBMsAsCoordinateBreaks();

        bool AdjustIndexDataWithComponentRBM { get; set; }

        Boolean ComponentRBMsAreRemoved { get; }

        Boolean CRBMsAreInCoordinateBreaks { get; }
    }
}

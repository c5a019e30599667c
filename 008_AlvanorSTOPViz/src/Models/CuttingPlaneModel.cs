/*
 * Keeps a set of cutting planes under their own graphics segment and passes model-wide switches
 * down to each plane. Planes given to Add are set up under the root segment and take the current
 * opacity, edge, handle and plane settings. SetCommonHandle swaps the per-plane handles for one
 * shared manipulator: it saves each plane's handle setting and locks the planes.
 * RemoveCommonHandle puts the saved settings back, and turning UseHandles off also ends the shared
 * handle.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Windows.Media.Media3D;
using Alvanor.STOPViz.Geometry;
using Alvanor.STOPViz.Models.Interfaces;
using Alvanor.STOPViz.Utilities.Extensions;

// ReSharper disable ExceptionNotDocumented

namespace Alvanor.STOPViz.Models
{
    internal class CuttingPlaneModel : ModelTraits<ICuttingPlane>, ICuttingPlaneModel
    {
        public const string CUTTING_PLANES_SEGMENT_NAME = "cutting planes";
        private readonly HBaseView view;
        private bool useHandles = true;
        private bool usePlanes = true;
        // Stores the handle usage of each cutting plane while the common handle is active
        private readonly IDictionary<ICuttingPlane, bool> handleStatuses;

        /// <summary>
        /// True from SetCommonHandle until RemoveCommonHandle runs or UseHandles is turned off;
        /// both methods check it so neither runs twice in a row.
        /// </summary>
        private bool isCommonHandleActive;

        /// <summary>
        /// Gets or sets a value indicating whether handles are used for all cutting planes.
        /// </summary>
        public bool UseHandles
        {
            get { return useHandles; }
            set
            {
                if (value == useHandles)
                    return;
                useHandles = value;
                if (!useHandles)
                {
                    // An active common handle leaves every plane locked, so the lock is lifted
                    // here; saved statuses are not restored because every plane loses its handle
                    // below anyway.
                    if (isCommonHandleActive)
                    {
                        isCommonHandleActive = false;
                        foreach (CuttingPlane item in Items)
                        {
                            item.IsHandleLocked = false;
                        }
                    }
                    // Clears all handles in the view, the shared manipulator included.
                    HUtilityGeomHandle.ClearAllHandles(view);
                }
                // Turning handles on gives every plane a handle, whatever it had before the switch
                // was turned off.
                foreach (ICuttingPlane item in Items)
                {
                    item.UseHandle = useHandles;
                }
                OnModelUpdated();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether cutting planes are used.
        /// </summary>
        public bool UsePlanes
        {
            get { return usePlanes; }
            set
            {
                if (value == usePlanes)
                    return;
                usePlanes = value;
                foreach (ICuttingPlane item in Items)
                {
                    item.UsePlane = usePlanes;
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the CuttingPlaneModel class.
        /// </summary>
        /// <param name="parentSegment">The parent segment where CuttingPlaneModel shoud be located.</param>
        public CuttingPlaneModel(long parentSegment, HBaseView baseView)
        {
            view = baseView;
            handleStatuses = new Dictionary<ICuttingPlane, bool>();
            // The root segment is created as a child of parentSegment, and the open and close pair
            // leaves the segment stack as it was.
            HCS.Open_Segment_By_Key(parentSegment);
            RootSegment = HCS.Create_Segment(CUTTING_PLANES_SEGMENT_NAME);
            HCS.Close_Segment();

            ObservableCollection<ICuttingPlane> newCuttingPlanes = new ObservableCollection<ICuttingPlane>();
            // The handler is attached before the collection is exposed through Items, so additions
            // made through Items reach it.
            newCuttingPlanes.CollectionChanged += OnItemsUpdated;
            Items = newCuttingPlanes;
        }

        /// <inheritdoc />
        public void Reset()
        {
            HCS.Open_Segment_By_Key(RootSegment);
            Matrix3D matrix;
            // An identity matrix on the root segment removes any transformation applied to all
            // planes together, and Transformation is set to match it.
            matrix = new Matrix3D();
            HCS.Set_Modelling_Matrix(matrix.ToArray());
            HCS.Close_Segment();
            Transformation = matrix;

            foreach (ICuttingPlane plane in Items)
            {
                plane.Reset();
            }
            OnModelUpdated();
        }

        public void SetCommonHandle()
        {
            // Does nothing when there are no planes, when handles are off, or when the shared
            // handle already exists.
            if (!Items.Any() || !UseHandles || isCommonHandleActive)
                return;

            foreach (ICuttingPlane item in Items)
            {
                // Saved so RemoveCommonHandle can restore it; the cast below throws for any
                // ICuttingPlane that is not a CuttingPlane.
                handleStatuses[item] = item.UseHandle;
                item.UseHandle = false;
                ((CuttingPlane)item).IsHandleLocked = true;
            }


            Tuple<Point3D, Point3D> bounds = GetBoundingVolume();
            // The manipulator sits at the midpoint of the two bounding corners, for example
            // (0,0,0) and (4,2,6) give (2,1,3).
            Point3D point = new Point3D((bounds.Item1.X + bounds.Item2.X)/2, (bounds.Item1.Y + bounds.Item2.Y)/2,
                (bounds.Item1.Z + bounds.Item2.Z)/2);

            CreateManipulator(RootSegment, point);
            isCommonHandleActive = true;
            OnModelUpdated();
        }

        public void RemoveCommonHandle()
        {
            if (!Items.Any() || !UseHandles || !isCommonHandleActive)
                return;

            HUtilityGeomHandle.ClearAllHandles(view);
            foreach (ICuttingPlane plane in Items)
            {
                ((CuttingPlane)plane).IsHandleLocked = false;
                // Every plane needs an entry here; entries come from SetCommonHandle or from Add
                // while the shared handle is active.
                plane.UseHandle = handleStatuses[plane];
            }
            isCommonHandleActive = false;
            OnModelUpdated();
        }

        protected override void Add(IGeometryTraits iCuttingPlane)
        {
            // Null is rejected, but an object that is not a CuttingPlane is ignored without error.
            if (iCuttingPlane == null)
                throw new ArgumentException("Cutting plane object can not be null.", "iCuttingPlane");
            CuttingPlane cuttingPlane = iCuttingPlane as CuttingPlane;
            if (cuttingPlane == null) return;

            GeometrySegments[cuttingPlane] = cuttingPlane.Init(RootSegment, view);
            cuttingPlane.Opacity = Opacity;
            cuttingPlane.AreEdgesVisible = AreEdgesVisible;
            if (isCommonHandleActive)
            {
                // SetCommonHandle needs UseHandles to be true, so a plane added during
                // common-handle mode is restored with a handle later.
                handleStatuses[cuttingPlane] = UseHandles;
                cuttingPlane.UseHandle = false;
                cuttingPlane.IsHandleLocked = true;
            }
            else
                cuttingPlane.UseHandle = UseHandles;
            cuttingPlane.UsePlane = usePlanes;
            cuttingPlane.GeometryUpdated += OnGeometryUpdated;
        }

        /// <summary>
        /// Applied in the order the manipulator's geometry subsegments are found, so a search
        /// returning more than seven would run past the array.
        /// </summary>
        private static readonly string[] colors = new[]
            {
                "gray", "blue", "blue", "green", "green", "red", "red"
            };

        private void CreateManipulator(long segment, Point3D point)
        {
            HUtilityGeomHandle.SetupManipulator(segment, view, point.ToHPoint(), false, false, false, true, true, true);
            HCS.Open_Segment_By_Key(segment);
            int i = 0;
            // The path is relative to segment; the two closes at the end match the opens here and
            // just above.
            HCS.Open_Segment("cpbox/contents/geom");
            HCS.Begin_Segment_Search("*");
            // Receives the name of each found subsegment in turn.
            StringBuilder buffer = new StringBuilder(1024);
            while (HCS.Find_Segment(buffer))
            {
                HCS.Open_Segment(buffer.ToString());
                HCS.Set_Color("geometry = " + colors[i++]);
                // Locks the color so settings further down the tree do not replace it.
                HCS.Set_Rendering_Options("attribute lock = color");
                HCS.Close_Segment();
            }
            HCS.End_Segment_Search();
            HCS.Close_Segment();
            HCS.Close_Segment();
        }
    }
}

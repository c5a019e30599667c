/*
 * Holds voxels in a "trimed voxels" segment under the given parent, with faces and edges shown and
 * markers hidden. AreInternalsVisible is pushed to every voxel, and Add gives each new voxel the
 * model's current settings.
 */
using System;
using Alvanor.STOPViz.Geometry;
using Alvanor.STOPViz.Models.Interfaces;
// ReSharper disable ExceptionNotDocumented



namespace Alvanor.STOPViz.Models
{
    internal class TrimedVoxelModel : ModelTraits<IVoxel>, IVoxelModel
    {
        public const string VOXELS_SEGMENT_NAME = "trimed voxels";

        private bool areInternalsVisible;

        public bool AreInternalsVisible
        {
            get { return areInternalsVisible; }
            set
            {
                // Setting the same value returns early, so there are no per-voxel writes and no
                // update.
                if (value == areInternalsVisible)
                    return;
                areInternalsVisible = value;
                foreach (IVoxel item in Items)
                {
                    item.AreInternalsVisible = areInternalsVisible;
                }
                OnModelUpdated();
            }
        }

        public TrimedVoxelModel(long parentSegment)
        {
            HCS.Open_Segment_By_Key(parentSegment);
            RootSegment = HCS.Open_Segment(VOXELS_SEGMENT_NAME);
            HCS.Set_Visibility("faces = on, edges = on, markers = off");
            HCS.Close_Segment();
            HCS.Close_Segment();
        }

        protected override void Add(IGeometryTraits iVoxel)
        {
            // Null throws; objects that are not a TrimedVoxel are skipped without error.
            if (iVoxel == null)
                throw new ArgumentException("Voxel object can not be null.", "iVoxel");
            TrimedVoxel voxel = iVoxel as TrimedVoxel;
            if (voxel == null) return;
            // Settings are copied before Init builds the voxel's segment under RootSegment; the
            // key Init returns goes into GeometrySegments.
            voxel.GeometryUpdated += OnGeometryUpdated;
            voxel.Opacity = Opacity;
            voxel.AreEdgesVisible = AreEdgesVisible;
            voxel.CutGeometry = CutGeometry;
            voxel.AreInternalsVisible = AreInternalsVisible;
            GeometrySegments[voxel] = voxel.Init(RootSegment);
        }
    }
}

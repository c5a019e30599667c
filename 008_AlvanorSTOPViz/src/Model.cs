/*
 * Model combines one sub-model per kind of geometry (meshes, vector maps, grids, planes, voxels,
 * trimmed voxels, point clouds, cutting planes, reference lines). Every sub-model is built on the
 * same Hoops model segment key, taken from the view passed to the constructor. Model-wide settings
 * reach the scene in two ways: opacity, edge visibility and cut geometry are copied onto the
 * sub-models, while lighting, the bounding heuristic, the transformation and the colour map are
 * written to the model segment itself through paired Open_Segment_By_Key and Close_Segment calls.
 * The ModelUpdated events of the sub-models are re-raised through this class's own ModelUpdated,
 * so a subscriber needs only one handler.
 */
namespace Alvanor.STOPViz
{
    using Alvanor.STOPViz.Colors;
    using Alvanor.STOPViz.Geometry;
    using Alvanor.STOPViz.Hoops;
    using Alvanor.STOPViz.Models;
    using Alvanor.STOPViz.Models.Interfaces;
    using Alvanor.STOPViz.Utilities;
    using Alvanor.STOPViz.Utilities.Extensions;
    using System;
    using System.Linq;
    using System.Windows.Media.Media3D;

    internal sealed class Model : IModel
    {
        #region Methods
        /// <summary>
        /// Cleans up.
        /// </summary>
        public void CleanUp()
        {
            // The seven collection-based models only have their items cleared. The cutting-plane
            // and reference-line models are disposed instead, and their properties keep the
            // disposed instances.
            if (MeshModel != null)
            {
                MeshModel.Items.Clear();
            }
            if (VectorMapModel != null)
            {
                VectorMapModel.Items.Clear();
            }
            if (GridModel != null)
            {
                GridModel.Items.Clear();
            }
            if (PlaneModel != null)
            {
                PlaneModel.Items.Clear();
            }
            if (VoxelModel != null)
            {
                VoxelModel.Items.Clear();
            }
            if (TrimedVoxelModel != null)
            {
                TrimedVoxelModel.Items.Clear();
            }
            if (PointCloudModel != null)
            {
                PointCloudModel.Items.Clear();
            }
            if (CuttingPlaneModel != null)
            {
                CuttingPlaneModel.Dispose();
            }
            if (ReferenceLineModel != null)
            {
                ReferenceLineModel.Dispose();
            }
        }
        #endregion

        public IModelTraits<IMesh> MeshModel { get; private set; }

        public IModelTraits<IVectorMap> VectorMapModel { get; private set; }

        public IModelTraits<IGrid> GridModel { get; private set; }

        public IModelTraits<IPlane> PlaneModel { get; private set; }

        public IVoxelModel VoxelModel { get; private set; }

        public IVoxelModel TrimedVoxelModel { get; private set; }

        public IModelTraits<IPointCloud> PointCloudModel { get; private set; }

        public ICuttingPlaneModel CuttingPlaneModel { get; private set; }

        public IModelTraits<ILine> ReferenceLineModel { get; private set; }

        bool isLightOn;
        public bool IsLightOn
        {
            get { return isLightOn; }
            set
            {
                // The setter returns early when the value is unchanged, so LightUpdate writes to
                // Hoops and raises ModelUpdated only on a real change. The field starts as false.
                if (value == isLightOn)
                    return;

                isLightOn = value;
                LightUpdate(IsLightOn);
            }
        }

        double opacity = 1.0;
        public double Opacity
        {
            get { return opacity; }
            set
            {
                // The default tolerance is Constants.DEPSILON, so values that differ by less than
                // it count as equal. Setting 1.0 on a new model does nothing.
                if (RealNumberExtention.IsEqual(opacity, value))
                {
                    return;
                }
                opacity = value;
                // SetOpacity skips null sub-models, so this loop also works after Release has
                // nulled them.
                SetOpacity(MeshModel);
                SetOpacity(VectorMapModel);
                SetOpacity(VoxelModel);
                SetOpacity(TrimedVoxelModel);
                SetOpacity(PointCloudModel);
                SetOpacity(GridModel);
                SetOpacity(PlaneModel);
                SetOpacity(CuttingPlaneModel);
                SetOpacity(ReferenceLineModel);
            }
        }

        private bool areEdgeVisible;

        public bool AreEdgesVisible
        {
            get { return areEdgeVisible; }
            set
            {
                if (value == areEdgeVisible)
                    return;

                areEdgeVisible = value;
                // The vector-map and point-cloud models are not in this list and keep their own
                // edge setting.
                SetEdgesVisible(MeshModel);
                SetEdgesVisible(VoxelModel);
                SetEdgesVisible(TrimedVoxelModel);
                SetEdgesVisible(GridModel);
                SetEdgesVisible(PlaneModel);
                SetEdgesVisible(CuttingPlaneModel);
                SetEdgesVisible(ReferenceLineModel);
            }
        }

        private bool cutGeometry;

        public bool CutGeometry
        {
            get
            {
                return cutGeometry;
            }
            set
            {
                if (cutGeometry == value)
                    return;

                cutGeometry = value;

                // No null checks are made here, so this setter may be used only while the
                // sub-models exist, before Dispose. The cutting-plane model is not updated.
                MeshModel.CutGeometry = cutGeometry;
                VectorMapModel.CutGeometry = cutGeometry;
                VoxelModel.CutGeometry = cutGeometry;
                TrimedVoxelModel.CutGeometry = cutGeometry;
                PointCloudModel.CutGeometry = cutGeometry;
                GridModel.CutGeometry = cutGeometry;
                PlaneModel.CutGeometry = cutGeometry;
                ReferenceLineModel.CutGeometry = cutGeometry;
            }
        }

        private bool excludeBounding;

        public bool ExcludeBounding
        {
            get
            {
                return excludeBounding;
            }
            set
            {
                if (excludeBounding == value)
                    return;

                excludeBounding = value;

                // The heuristic is applied to the shared model segment. The segment must be closed
                // again so that later Hoops calls do not land in it.
                HCS.Open_Segment_By_Key(hpsModel.GetModelKey());
                var heuristicContent = excludeBounding ? "on" : "off";
                HCS.Set_Heuristics("exclude bounding = " + heuristicContent);
                HCS.Close_Segment();
            }
        }

        Matrix3D transformMatrix = Matrix3D.Identity;
        public Matrix3D Transformation
        {
            get { return transformMatrix; }
            set
            {
                // Matrix3D equality compares all sixteen elements exactly, so any change, however
                // small, calls UpdateTransformation.
                if (value == transformMatrix)
                    return;

                transformMatrix = value;
                UpdateTransformation();
            }
        }

        IColorMap colorMap;
        public IColorMap ColorMap
        {
            get { return colorMap; }
            set
            {
                // The comparison is by reference for the interface. When the map changes, Hoops is
                // updated first, then the colours of meshes, voxels, trimmed voxels and grids are
                // recomputed, and ModelUpdated is raised once with this object as sender.
                if (colorMap == value)
                    return;

                colorMap = value;

                // Update Hoops
                Utils.UpdateColorMap(hpsModel.GetModelKey(), colorMap);

                // Update GUI in Mesh models
                var meshes = MeshModel.Items.OfType<Mesh>();
                foreach (var mesh in meshes)
                    mesh.UpdateColors();

                var voxels = VoxelModel.Items.OfType<Voxel>();
                foreach (var voxel in voxels)
                    voxel.UpdateColors();

                var trimedVoxels = TrimedVoxelModel.Items.OfType<TrimedVoxel>();
                foreach (var trimedVoxel in trimedVoxels)
                    trimedVoxel.UpdateColors();

                var grids = GridModel.Items.OfType<Grid>();
                foreach (var grid in grids)
                    grid.UpdateColors();

                ModelUpdated?.Invoke(this, null);
            }
        }

        private readonly HBaseModel hpsModel;

        public Model(HView view)
        {
            // The Hoops model must be taken from the view before InitHoopsModel runs and before
            // any sub-model asks for its key.
            hpsModel = view.GetModel();
            InitHoopsModel();

            // The cached key is used only for the reference-line model. The other sub-models call
            // GetModelKey again.
            var modelKey = hpsModel.GetModelKey();

            MeshModel = new MeshModel(hpsModel.GetModelKey());
            MeshModel.ModelUpdated += OnModelUpdated;

            VectorMapModel = new VectorMapModel(hpsModel.GetModelKey());
            VectorMapModel.ModelUpdated += OnModelUpdated;

            GridModel = new GridModel(hpsModel.GetModelKey());
            GridModel.ModelUpdated += OnModelUpdated;

            PlaneModel = new PlaneModel(hpsModel.GetModelKey());
            PlaneModel.ModelUpdated += OnModelUpdated;

            VoxelModel = new VoxelModel(hpsModel.GetModelKey());
            VoxelModel.ModelUpdated += OnModelUpdated;

            TrimedVoxelModel = new TrimedVoxelModel(hpsModel.GetModelKey());
            TrimedVoxelModel.ModelUpdated += OnModelUpdated;

            PointCloudModel = new PointCloudModel(hpsModel.GetModelKey());
            PointCloudModel.ModelUpdated += OnModelUpdated;

            // The cutting-plane model is the only sub-model that also receives the view.
            CuttingPlaneModel = new CuttingPlaneModel(hpsModel.GetModelKey(), view);
            CuttingPlaneModel.ModelUpdated += OnModelUpdated;

            ReferenceLineModel = new ReferenceLineModel(modelKey);
            ReferenceLineModel.ModelUpdated += OnModelUpdated;

            // The field starts as false, so this assignment passes the early return and sets
            // CutGeometry to true on each listed sub-model.
            CutGeometry = true;
        }

        #region IDisposable Members
        private bool disposed = false;


        /// <summary>
        /// The disposed flag makes a second Dispose call a no-op. When disposing is false, only the
        /// flag is set.
        /// </summary>
        private void Dispose(bool disposing)
        {
            if (this.disposed)
            {
                return;
            }

            if (disposing)
            {
                Release();
            }

            disposed = true;
        }

        /// <summary>
        /// Eight sub-models are disposed and nulled. CuttingPlaneModel keeps its reference. The
        /// Hoops model is flushed at the end.
        /// </summary>
        void Release()
        {
            if (MeshModel != null)
            {
                MeshModel.Dispose();
                MeshModel = null;
            }
            if (VoxelModel != null)
            {
                VoxelModel.Dispose();
                VoxelModel = null;
            }
            if (TrimedVoxelModel != null)
            {
                TrimedVoxelModel.Dispose();
                TrimedVoxelModel = null;
            }
            if (PointCloudModel != null)
            {
                PointCloudModel.Dispose();
                PointCloudModel = null;
            }
            if (VectorMapModel != null)
            {
                VectorMapModel.Dispose();
                VectorMapModel = null;
            }
            if (GridModel != null)
            {
                GridModel.Dispose();
                GridModel = null;
            }
            if (PlaneModel != null)
            {
                PlaneModel.Dispose();
                PlaneModel = null;
            }
            if (ReferenceLineModel != null)
            {
                ReferenceLineModel.Dispose();
                ReferenceLineModel = null;
            }

            hpsModel.Flush();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        public Tuple<Point3D, Point3D> GetBoundingVolume()
        {
            // The two points are computed by Utils from the whole model segment, so they cover
            // every kind of geometry at once.
            return Utils.GetBoundingVolume(hpsModel.GetModelKey());
        }
        #endregion

        public event EventHandler ModelUpdated;

        #region private_methods

        /// <summary>
        /// The null check lets Opacity be set after Release. VoxelModel, TrimedVoxelModel and
        /// CuttingPlaneModel are passed here, so their interfaces must implement IModelTraits of
        /// some geometry type for these calls to compile.
        /// </summary>
        private void SetOpacity<T>(IModelTraits<T> geometryModel) where T : IGeometryTraits
        {
            if (geometryModel != null)
            {
                geometryModel.Opacity = this.Opacity;
            }
        }

        private void SetEdgesVisible<T>(IModelTraits<T> geometryModel) where T : IGeometryTraits
        {
            if (geometryModel != null)
            {
                geometryModel.AreEdgesVisible = AreEdgesVisible;
            }
        }

        private void LightUpdate(bool update)
        {
            HCS.Open_Segment_By_Key(hpsModel.GetModelKey());
            // When lights are on, lighting is applied to faces only, while edges and markers stay
            // unlit. Otherwise the segment has no lighting at all.
            if (update)
                HCS.Set_Visibility("lights = (faces = on, edges = off, markers = off)");
            else
                HCS.Set_Visibility("lights = off");
            HCS.Close_Segment();

            this.ModelUpdated?.Invoke(this, null);
        }

        private void UpdateTransformation()
        {
            HCS.Open_Segment_By_Key(hpsModel.GetModelKey());
            // The matrix is converted to an array before it is handed to Hoops as the modelling
            // matrix of the whole model segment, which moves every sub-model together.
            HCS.Set_Modelling_Matrix(Transformation.ToArray());
            HCS.Close_Segment();

            this.ModelUpdated?.Invoke(this, null);
        }

        void InitHoopsModel()
        {
            // The segment is flushed before cut geometry is turned off, so this setup starts from
            // an emptied segment.
            hpsModel.Flush();
            HCS.Open_Segment_By_Key(hpsModel.GetModelKey());

            // Cut geometry option alters the performance of zoom
            HCS.Set_Visibility("cut geometry = off");

            HCS.Close_Segment();
        }

        private void OnModelUpdated(object sender, EventArgs e)
        {
            // The original sender is passed on, so subscribers can tell which sub-model changed.
            // The event arguments are null, not EventArgs.Empty.
            ModelUpdated?.Invoke(sender, null);
        }

        #endregion
    }
}

using System;
using Alvanor.STOPViz.Geometry;
using Alvanor.STOPViz.Models.Interfaces;

namespace Alvanor.STOPViz.Models
{
	internal class VoxelModel : ModelTraits<IVoxel>, IVoxelModel
	{
		public const String VOXELS_SEGMENT_NAME = "voxels";

		#region Properties

		/// <summary>
		/// Determines whether the internal faces are visible.
		/// </summary>
		/// <returns>
		///   <c>true</c> if the internal faces are visible; otherwise, <c>false</c>.
		/// </returns>
		private Boolean areInternalsVisible;
		/// <summary>
		/// Gets or sets a value indicating whether [are internals visible].
		/// </summary>
		/// <value>
		///   <c>true</c> if [are internals visible]; otherwise, <c>false</c>.
		/// </value>
		public Boolean AreInternalsVisible
		{
			get { return areInternalsVisible; }
			set
			{
				if (value == areInternalsVisible)
					return;

				areInternalsVisible = value;

				// Iterates Items, not GeometrySegments, so every voxel in the list gets the flag,
				// whether it is registered or not.
				foreach (var voxel in Items)
					voxel.AreInternalsVisible = areInternalsVisible;

				OnModelUpdated();
			}
		}

		#endregion Properties

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="VoxelModel" /> class.
		/// </summary>
		/// <param name="parentSegment">The parent segment.</param>
		public VoxelModel(Int64 parentSegment)
		{
			HCS.Open_Segment_By_Key(parentSegment);
			RootSegment = HCS.Open_Segment(VOXELS_SEGMENT_NAME);
			// Faces and edges are on for all voxels; markers are hidden.
			HCS.Set_Visibility("faces = on, edges = on, markers = off");
			HCS.Close_Segment();
			HCS.Close_Segment();
		}

		#endregion Constructors

		#region Methods

		/// <summary>
		/// Adds the specified voxel.
		/// </summary>
		/// <param name="iVoxel">The voxel.</param>
		/// <exception cref="ArgumentException">Voxel object can not be null. - voxel</exception>
		protected override void Add(IGeometryTraits iVoxel)
		{
			if (iVoxel == null)
				throw new ArgumentException("Voxel object can not be null.", nameof(iVoxel));

			// These are the same steps as the base Add, plus the internal-faces flag. Anything
			// that is not a Geometry.Voxel is ignored and gets no segment.
			var voxel = iVoxel as Geometry.Voxel;
			if (voxel == null)
				return;

			voxel.GeometryUpdated += OnGeometryUpdated;
			voxel.Opacity = Opacity;
			voxel.AreEdgesVisible = AreEdgesVisible;
			voxel.CutGeometry = CutGeometry;
			voxel.AreInternalsVisible = AreInternalsVisible;

			GeometrySegments[voxel] = voxel.Init(RootSegment);
		}

		#endregion Methods
	}
}

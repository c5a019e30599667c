using System;

namespace ZENRIZA.Tools.LMx
{
	/// <summary>
	/// Specifies a surface related data on the optical axis..
	/// </summary>
    [Serializable]
    public struct LMXF_OpticalAxisSurfaceData
    {
        /// <summary>
        /// Gets or sets surface number on the optical axis
        /// </summary>
        public int SurfaceNumber { get; set; }

		/// <summary>
		/// Gets or sets the global coordinates or the local coordinates
		/// </summary>
		public Boolean AreCoordinatesGlobal { get; set; }

		/// <summary>
		/// Gets or sets X coordinate of location on the optical axis
		/// </summary>
		public double X { get; set; }
		/// <summary>
		/// Gets or sets Y coordinate of location on the optical axis
		/// </summary>
		public double Y { get; set; }
		/// <summary>
		/// Gets or sets Z coordinate of location on the optical axis
		/// </summary>
		public double Z { get; set; }

		/// <summary>
		/// Gets or sets X direction cosine of normal on the optical axis
		/// </summary>
		public double Nx { get; set; }
		/// <summary>
		/// Gets or sets Y direction cosine of normal on the optical axis
		/// </summary>
		public double Ny { get; set; }
		/// <summary>
		/// Gets or sets Z direction cosine of normal on the optical axis
		/// </summary>
		public double Nz { get; set; }
		
        /// <summary>
        /// Gets or sets error code
        /// </summary>
        public int ErrorCode { get; set; }
        /// <summary>
        /// Gets or sets surface vignette code on the optical axis of the NSC trace
        /// </summary>
        public int VignetteCode { get; set; }
    }
}

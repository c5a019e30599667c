using System;

namespace ZENRIZA.Tools.LMx
{
	/// <summary>
	/// Specifies the component(lens) related parameters for drawing analysis.
	/// </summary>
	[Serializable]
	public class DrawingComponentData
	{
		/// <summary>	Gets or sets the front surface number of the component </summary>
		public int FrontSurfaceNumber { get; set; }

		/// <summary>	Gets or sets the back surface number of the component </summary>
		public int BackSurfaceNumber { get; set; }

		/// <summary>	Gets or sets the object number. </summary>
		public int ObjectNumber { get; set; }

		/// <summary>	Gets or sets the front surface drawing data. </summary>
		public DrawingSurfaceData FrontSurface { get; set; }

		/// <summary>	Gets or sets the back surface drawing data. </summary>
		public DrawingSurfaceData BackSurface { get; set; }

		/// <summary>	Gets or sets the material. </summary>
		public DrawingMaterialData Material { get; set; }

		/// <summary>	Gets or sets the type of the element. </summary>
		public int ElementType { get; set; }

		/// <summary>	Determine whether the element is a lead element or not. </summary>
		public bool IsLeadElement { get; set; }

		/// <summary>	Gets or sets the cement data. </summary>
		public DrawingCementData CementData { get; set; }

		/// <summary>
		/// Fixed at construction and not taken from a copied component. The copy constructor takes
		/// the mode as its own argument.
		/// </summary>
		private readonly bool isSequentialMode;	// This needs to be passed at construction because the component doesn't have access to this information on it's own.

		/// <summary>	Constructor.  </summary>
		/// <param name="isSequentialMode">	true if is sequential mode. </param>
		public DrawingComponentData(bool isSequentialMode)
		{
			this.isSequentialMode = isSequentialMode;
			// A new component starts as a lead element with empty cement data. Surfaces and
			// material stay null until they are set.
			this.ElementType = 0;
			this.IsLeadElement = true;
			this.CementData = new DrawingCementData();
		}

		/// <summary>	Copy constructor.  </summary>
		/// <param name="component">		  	The component to be copied. </param>
		/// <param name="isSequentialMode">	true if is sequential mode. </param>
		public DrawingComponentData(DrawingComponentData component, bool isSequentialMode)
		{
			this.isSequentialMode = isSequentialMode;
			// With a null source only the mode is set, and surfaces, material and cement data stay
			// null.
			if (component != null)
			{
				this.FrontSurfaceNumber = component.FrontSurfaceNumber;
				this.BackSurfaceNumber = component.BackSurfaceNumber;
				this.ObjectNumber = component.ObjectNumber;
				// Each nested object is rebuilt through its copy constructor, so nothing is shared
				// with the source. A null nested object becomes an empty one, not null.
				this.FrontSurface = new DrawingSurfaceData(component.FrontSurface);
				this.BackSurface = new DrawingSurfaceData(component.BackSurface);
				this.Material = new DrawingMaterialData(component.Material);
				this.ElementType = component.ElementType;
				this.IsLeadElement = component.IsLeadElement;
				this.CementData = new DrawingCementData(component.CementData);
			}
		}

		/// <summary>	Is drawing inputs supported on the back surface. </summary>
		public bool IsDrawingInputsSupportedForBackSurface
		{
			get
			{
				// Outside sequential mode every surface counts as supported, and the surface data
				// is not read.
				if (!isSequentialMode) return true;

				// In sequential mode the answer depends on the surface type, and BackSurface must
				// be set.
				return BackSurface.IsDrawingInputsSupported;
			}
		}

		/// <summary>	Is drawing inputs supported on the front surface. </summary>
		public bool IsDrawingInputsSupportedForFrontSurface
		{
			get
			{
				if (!isSequentialMode) return true;

				return FrontSurface.IsDrawingInputsSupported;
			}
		}
	}
}

using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Input;

namespace Alvanor.STOPViz.Manipulation.Camera
{
	/// <summary>
	/// Camera operator.
	/// </summary>
	/// <seealso cref="HBaseOperator" />
	internal partial class CameraManipulateOperator : HBaseOperator
	{
		#region Properties
		/// <summary>
		/// Gets or sets the operators.
		/// </summary>
		/// <value>
		/// The operators.
		/// </value>
		public IEnumerable<Operator> Operators
		{
			get
			{
				return buttonPresets;
			}
			set
			{
				// Compared by reference. The constructor's null default stops here and leaves
				// every button unbound, so the handlers return 0.
				if (value == buttonPresets)
					return;

				buttonPresets = value;

				// Old operators are disposed and all button actions cleared before the new presets
				// are bound, so no action points at a disposed operator.
				ReleaseActiveOperators();

				foreach (var operation in buttonPresets ?? new Operator[0])
					InitButtonEvent(operation.OperatorType, operation.Button);

				// Reapplies the light setting to the newly bound operators.
				SetLightFollowsCamera(LightFollowsCamera);
			}
		}

		/// <summary>
		/// Determines whether the light follow camera.
		/// </summary>
		/// <returns>
		///   <c>true</c> if [light follow camera]; otherwise, <c>false</c>.
		/// </returns>
		private Boolean lightFollowsCamera;
		/// <summary>
		/// Gets or sets a value indicating whether [light follow camera].
		/// </summary>
		/// <value>
		///   <c>true</c> if [light follow camera]; otherwise, <c>false</c>.
		/// </value>
		public Boolean LightFollowsCamera
		{
			get
			{
				return lightFollowsCamera;
			}
			set
			{
				// There is no equality check: every assignment reapplies the setting to all active
				// operators.
				lightFollowsCamera = value;
				SetLightFollowsCamera(lightFollowsCamera);
			}
		}
		#endregion Properties

		#region Data members
		/// <summary>
		/// Determines whether the current instance has been disposed.
		/// </summary>
		private Boolean disposed;

		/// <summary>
		/// The buttons.
		/// </summary>
		private IEnumerable<Operator> buttonPresets;

		/// <summary>
		/// The active operators list.
		/// </summary>
		private readonly IList<HBaseOperator> activeOperators;

		/// <summary>
		/// The middle button.
		/// </summary>
		private ButtonEvent midleButton;
		/// <summary>
		/// The left button.
		/// </summary>
		private ButtonEvent leftButton;
		/// <summary>
		/// The right button.
		/// </summary>
		private ButtonEvent rightButton;
		/// <summary>
		/// The mouse wheel action.
		/// </summary>
		private ButtonEvent.MouseAction mouseWhell;
		/// <summary>
		/// The pan base operator.
		/// </summary>
		private readonly HBaseOperator panBaseOperator;
		/// <summary>
		/// The zoom base operator.
		/// </summary>
		private readonly HBaseOperator zoomBaseOperator;
		/// <summary>
		/// The zoom box base operator.
		/// </summary>
		private readonly HBaseOperator zoomBoxBaseOperator;
		#endregion Data members

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="CameraManipulateOperator" /> class.
		/// </summary>
		/// <param name="baseView">The base view.</param>
		/// <param name="operators">Optional operators map.</param>
		/// <param name="panOperator">Optional pan operator.</param>
		/// <param name="zoomOperator">Optional zoom operator.</param>
		/// <param name="zoomBoxOperator">Optional zoom box operator.</param>
		public CameraManipulateOperator(HBaseView baseView, IEnumerable<Operator> operators = null,
			HBaseOperator panOperator = null, HBaseOperator zoomOperator = null, HBaseOperator zoomBoxOperator = null) : base(baseView)
		{
			activeOperators = new List<HBaseOperator>();

			panBaseOperator = panOperator;
			zoomBaseOperator = zoomOperator;
			zoomBoxBaseOperator = zoomBoxOperator;

			// The button objects must exist before Operators is set, because the handlers
			// dereference them even when nothing is bound.
			InitButtons();
			Operators = operators;
		}
		#endregion Constructors

		#region Methods
		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
		/// </summary>
		public override void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources.
		/// </summary>
		/// <param name="disposing">
		/// <c>true</c> to release both managed and unmanaged resources; <c>false</c>
		/// to release only unmanaged resources.
		/// </param>
		protected virtual void Dispose(Boolean disposing)
		{
			// Repeated calls are no-ops.
			if (disposed)
				return;

			if (disposing)
			{
				base.Dispose();

				ReleaseActiveOperators();
			}

			disposed = true;
		}

		/// <summary>
		/// Handles for left button down.
		/// </summary>
		/// <param name="hevent">The hevent.</param>
		/// <returns></returns>
		public override Int32 OnLButtonDown(HEventInfo hevent)
		{
			// An unbound action yields 0.
			return leftButton.MouseDown?.Invoke(hevent) ?? 0;
		}

		/// <summary>
		/// Handles for left button down and move.
		/// </summary>
		/// <param name="hevent">The hevent.</param>
		/// <returns></returns>
		public override Int32 OnLButtonDownAndMove(HEventInfo hevent)
		{
			return leftButton.MouseDownAndMove?.Invoke(hevent) ?? 0;
		}

		/// <summary>
		/// Handles for left button up.
		/// </summary>
		/// <param name="hevent">The hevent.</param>
		/// <returns></returns>
		public override Int32 OnLButtonUp(HEventInfo hevent)
		{
			return leftButton.MouseUp?.Invoke(hevent) ?? 0;
		}

		/// <summary>
		/// Handles for middle button down.
		/// </summary>
		/// <param name="hevent">The hevent.</param>
		/// <returns></returns>
		public override Int32 OnMButtonDown(HEventInfo hevent)
		{
			return midleButton.MouseDown?.Invoke(hevent) ?? 0;
		}

		/// <summary>
		/// Handles for middle button down and move.
		/// </summary>
		/// <param name="hevent">The hevent.</param>
		/// <returns></returns>
		public override Int32 OnMButtonDownAndMove(HEventInfo hevent)
		{
			return midleButton.MouseDownAndMove?.Invoke(hevent) ?? 0;
		}

		/// <summary>
		/// Handles for middle button up.
		/// </summary>
		/// <param name="hevent">The hevent.</param>
		/// <returns></returns>
		public override Int32 OnMButtonUp(HEventInfo hevent)
		{
			return midleButton.MouseUp?.Invoke(hevent) ?? 0;
		}

		/// <summary>
		/// Handles for right button down.
		/// </summary>
		/// <param name="hevent">The hevent.</param>
		/// <returns></returns>
		public override Int32 OnRButtonDown(HEventInfo hevent)
		{
			return rightButton.MouseDown?.Invoke(hevent) ?? 0;
		}

		/// <summary>
		/// Handles for right button down and move.
		/// </summary>
		/// <param name="hevent">The hevent.</param>
		/// <returns></returns>
		public override Int32 OnRButtonDownAndMove(HEventInfo hevent)
		{
			return rightButton.MouseDownAndMove?.Invoke(hevent) ?? 0;
		}

		/// <summary>
		/// Handles for right button up.
		/// </summary>
		/// <param name="hevent">The hevent.</param>
		/// <returns></returns>
		public override Int32 OnRButtonUp(HEventInfo hevent)
		{
			return rightButton.MouseUp?.Invoke(hevent) ?? 0;
		}

		/// <summary>
		/// Handles for mouse wheel.
		/// </summary>
		/// <param name="hevent">The hevent.</param>
		/// <returns></returns>
		public override Int32 OnMouseWheel(HEventInfo hevent)
		{
			// With no wheel action bound, the base operator's wheel handling runs instead.
			return mouseWhell?.Invoke(hevent) ?? base.OnMouseWheel(hevent);
		}

		/// <summary>
		/// Gets the button event.
		/// </summary>
		/// <param name="mouseButton">The mouse button.</param>
		/// <returns></returns>
		/// <exception cref="NotImplementedException"></exception>
		private ButtonEvent GetButtonEvent(MouseButton mouseButton)
		{
			switch (mouseButton)
			{
				case MouseButton.Left:
					return leftButton;
				case MouseButton.Right:
					return rightButton;
				case MouseButton.Middle:
					return midleButton;
				// Only left, right and middle have button events; the wheel is bound by InitButtonEvent.
				default:
					throw new NotImplementedException();
			}
		}

		/// <summary>
		/// Gets the operator.
		/// </summary>
		/// <param name="manipulation">The operator type.</param>
		/// <returns></returns>
		/// <exception cref="NotImplementedException"></exception>
		private HBaseOperator GetOperator(OperatorType manipulation)
		{
			switch (manipulation)
			{
				// Orbit and relative orbit always get a fresh operator.
				case OperatorType.Orbit:
					return new HOpCameraOrbit(GetView());
				case OperatorType.Pan:
				case OperatorType.PanWithLimitation:
					// An injected operator, when given, serves both the plain and the limited
					// variant; a new one is made only when none was injected.
					return panBaseOperator ?? new HOpCameraPan(GetView());
				case OperatorType.Zoom:
				case OperatorType.ZoomWithLimitation:
					return zoomBaseOperator ?? new HOpCameraZoom(GetView());
				case OperatorType.ZoomBox:
				case OperatorType.ZoomBoxWithLimitation:
					return zoomBoxBaseOperator ?? new HOpCameraZoomBox(GetView());
				case OperatorType.RelativeOrbit:
					return new HOpCameraRelativeOrbit(GetView());
				default:
					throw new NotImplementedException();
			}
		}

		/// <summary>
		/// Releases the active operators.
		/// </summary>
		private void ReleaseActiveOperators()
		{
			// Dispose active operators
			foreach (var item in activeOperators)
				item.Dispose();

			// Rebuilding the ButtonEvent objects drops every delegate that referred to the
			// disposed operators.
			activeOperators.Clear();

			InitButtons();
		}

		/// <summary>
		/// Initializes the buttons.
		/// </summary>
		private void InitButtons()
		{
			leftButton = new ButtonEvent();
			rightButton = new ButtonEvent();
			midleButton = new ButtonEvent();
			mouseWhell = null;
		}

		/// <summary>
		/// Sets whether the light follow camera or not.
		/// </summary>
		/// <param name="follow">if set to <c>true</c> [follow].</param>
		private void SetLightFollowsCamera(Boolean follow)
		{
			// One argument array is reused for every call.
			var methodArguments = new Object[]
			{
				follow
			};

			foreach (var op in activeOperators)
			{
				// The method is looked up by name at run time, and operators without a public
				// SetLightFollowsCamera are skipped. An overloaded method of that name would make
				// GetMethod throw.
				var method = op.GetType().GetTypeInfo().GetMethod(@"SetLightFollowsCamera");
				method?.Invoke(op, methodArguments);
			}
		}
		#endregion Methods
	}
}

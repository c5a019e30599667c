using System;

namespace Alvanor.STOPViz.Manipulation.Camera
{
	/// <summary>
	/// Provides handle operation.
	/// </summary>
	/// <seealso cref="HOpMoveHandle" />
	internal partial class HandleOperator : HOpMoveHandle
	{
		#region Data members
		/// <summary>
		/// Determines whether the current instance has been disposed.
		/// </summary>
		private Boolean disposed;
		/// <summary>
		/// The base operator.
		/// </summary>
		private HBaseOperator baseOperator;
		/// <summary>
		/// The left button.
		/// </summary>
		private ButtonEvent leftButton;
		#endregion Data members

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="HandleOperator"/> class.
		/// </summary>
		/// <param name="baseView">The base view.</param>
		/// <param name="baseOperator">The base operator.</param>
		public HandleOperator(HBaseView baseView, HBaseOperator baseOperator) : base(baseView, false)
		{
			Reset(baseOperator);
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
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose(Boolean disposing)
		{
			// Repeated calls are no-ops.
			if (disposed)
				return;

			if (disposing)
			{
				// This operator owns baseOperator and disposes it together with itself.
				baseOperator?.Dispose();

				base.Dispose();
			}

			disposed = true;
		}

		/// <summary>
		/// Handles the special case for the handles when the user has pressed down the LeftMouse button.
		/// </summary>
		/// <param name="hevent">The hevent.</param>
		/// <returns></returns>
		public override Int32 OnLButtonDown(HEventInfo hevent)
		{
			// The base press looks for a handle under the cursor and sets the handle key. A key of
			// -1 means no handle is involved; the press then also goes to the left-button actions.
			Int32 result = base.OnLButtonDown(hevent);
			if (m_pHandleKey != -1)
				return result;

			return leftButton.MouseDown(hevent);
		}

		/// <summary>
		/// Handles the special case for the handles when the user moves the LeftMouse
		/// with the LeftMouse button pressed down.
		/// </summary>
		/// <param name="hevent">The hevent.</param>
		/// <returns></returns>
		public override Int32 OnLButtonDownAndMove(HEventInfo hevent)
		{
			// Same split as on press: handle drags stay with the base class.
			if (m_pHandleKey != -1)
				return base.OnLButtonDownAndMove(hevent);

			return leftButton.MouseDownAndMove(hevent);
		}

		/// <summary>
		/// Handles the special case for the handles when the user has released the
		/// left mouse button.
		/// </summary>
		/// <param name="hevent">The hevent.</param>
		/// <returns></returns>
		public override Int32 OnLButtonUp(HEventInfo hevent)
		{
			// Same split on release, so a drag that began on a handle ends there too.
			if (m_pHandleKey != -1)
				return base.OnLButtonUp(hevent);

			return leftButton.MouseUp(hevent);
		}

		/// <summary>
		/// Handles the special case for the handles when the user has pressed down the MiddleMouse button.
		/// </summary>
		/// <param name="hevent">The hevent.</param>
		/// <returns></returns>
		public override Int32 OnMButtonDown(HEventInfo hevent)
		{
			// Middle, right and wheel input always bypass the handle logic and go to the wrapped
			// base operator; without one, they return 0.
			return baseOperator?.OnMButtonDown(hevent) ?? 0;
		}

		/// <summary>
		/// Handles the special case for the handles when the user moves the LeftMouse with the MouseWheel button pressed down.
		/// </summary>
		/// <param name="hevent">The hevent.</param>
		/// <returns></returns>
		public override Int32 OnMButtonDownAndMove(HEventInfo hevent)
		{
			return baseOperator?.OnMButtonDownAndMove(hevent) ?? 0;
		}

		/// <summary>
		/// Handles the special case for the handles when the user has released the MouseWheel button.
		/// </summary>
		/// <param name="hevent">The hevent.</param>
		/// <returns></returns>
		public override Int32 OnMButtonUp(HEventInfo hevent)
		{
			return baseOperator?.OnMButtonUp(hevent) ?? 0;
		}

		/// <summary>
		/// Handles the special case for the handles when the user has pressed down the RightMouse button.
		/// </summary>
		/// <param name="hevent">The hevent.</param>
		/// <returns></returns>
		public override Int32 OnRButtonDown(HEventInfo hevent)
		{
			return baseOperator?.OnRButtonDown(hevent) ?? 0;
		}

		/// <summary>
		/// Handles the special case for the handles when the user moves the mouse
		/// with the RightMouse button pressed down.
		/// </summary>
		/// <param name="hevent">The hevent.</param>
		/// <returns></returns>
		public override Int32 OnRButtonDownAndMove(HEventInfo hevent)
		{
			return baseOperator?.OnRButtonDownAndMove(hevent) ?? 0;
		}

		/// <summary>
		/// Handles the special case for the handles when the user has released the RightMouse button.
		/// </summary>
		/// <param name="hevent">The hevent.</param>
		/// <returns></returns>
		public override Int32 OnRButtonUp(HEventInfo hevent)
		{
			return baseOperator?.OnRButtonUp(hevent) ?? 0;
		}

		/// <summary>
		/// Handles the special case for the handles when the user has rolled the mouse wheel.
		/// </summary>
		/// <param name="hevent">The hevent.</param>
		/// <returns></returns>
		public override Int32 OnMouseWheel(HEventInfo hevent)
		{
			return baseOperator?.OnMouseWheel(hevent) ?? 0;
		}
		#endregion Methods
	}
}

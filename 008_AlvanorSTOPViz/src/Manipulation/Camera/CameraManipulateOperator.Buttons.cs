namespace Alvanor.STOPViz.Manipulation.Camera
{
	/// <summary>
	/// Binding of operator presets to mouse buttons.
	/// </summary>
	internal partial class CameraManipulateOperator
	{
		#region Methods
		/// <summary>
		/// Creates the operator for the type, keeps it with the active operators and routes the
		/// button's down, down-and-move and up to it. Camera operators work on their left-button
		/// handlers, whichever button drives them. The wheel has no down, move or up: its preset
		/// gets the operator's wheel handling.
		/// </summary>
		/// <param name="operatorType">Type of the operator.</param>
		/// <param name="mouseButton">The mouse button.</param>
		private void InitButtonEvent(OperatorType operatorType, MouseButton mouseButton)
		{
			var hOperator = GetOperator(operatorType);
			activeOperators.Add(hOperator);
			if (mouseButton == MouseButton.Whell)
			{
				mouseWhell = hOperator.OnMouseWheel;
				return;
			}

			var buttonEvent = GetButtonEvent(mouseButton);

			buttonEvent.MouseDown = hOperator.OnLButtonDown;
			buttonEvent.MouseDownAndMove = hOperator.OnLButtonDownAndMove;
			buttonEvent.MouseUp = hOperator.OnLButtonUp;
		}
		#endregion Methods
	}
}

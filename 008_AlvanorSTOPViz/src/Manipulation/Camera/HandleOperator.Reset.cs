namespace Alvanor.STOPViz.Manipulation.Camera
{
	/// <summary>
	/// Setup of the wrapped base operator.
	/// </summary>
	internal partial class HandleOperator
	{
		#region Methods
		/// <summary>
		/// Keeps the base operator and routes left-button input that misses the handles to it;
		/// without one, that input returns 0 like the other buttons.
		/// </summary>
		/// <param name="baseOperator">The base operator.</param>
		private void Reset(HBaseOperator baseOperator)
		{
			this.baseOperator = baseOperator;

			leftButton = new ButtonEvent
			{
				MouseDown = hevent => this.baseOperator?.OnLButtonDown(hevent) ?? 0,
				MouseDownAndMove = hevent => this.baseOperator?.OnLButtonDownAndMove(hevent) ?? 0,
				MouseUp = hevent => this.baseOperator?.OnLButtonUp(hevent) ?? 0
			};
		}
		#endregion Methods
	}
}

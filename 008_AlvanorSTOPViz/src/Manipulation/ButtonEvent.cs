using System;

namespace Alvanor.STOPViz.Manipulation
{
	/// <summary>
	/// Presentation for button event.
	/// </summary>
	internal class ButtonEvent
	{
		/// <summary>
		/// Gets or sets the mouse down.
		/// </summary>
		/// <value>
		/// The mouse down.
		/// </value>
		public MouseAction MouseDown { get; set; }
		/// <summary>
		/// Gets or sets the mouse down and move.
		/// </summary>
		/// <value>
		/// The mouse down and move.
		/// </value>
		public MouseAction MouseDownAndMove { get; set; }
		/// <summary>
		/// Gets or sets the mouse up.
		/// </summary>
		/// <value>
		/// The mouse up.
		/// </value>
		public MouseAction MouseUp { get; set; }

		/// <summary>
		/// Returns the operator's result code. Actions left unset stay null, so callers need a null
		/// check.
		/// </summary>
		public delegate Int32 MouseAction(HEventInfo hevent);
	}
}

using System;
using System.Collections.Generic;
using System.Windows.Input;

namespace Alvanor.STOPViz.Manipulation
{
	/// <summary>
	/// Presentation for presets for associating mouse buttons with operator types.
	/// </summary>
	public class Operator
	{
		/// <summary>
		/// Gets the type of the operator.
		/// </summary>
		/// <value>
		/// The type of the operator.
		/// </value>
		public OperatorType OperatorType { get; }
		/// <summary>
		/// Gets the button.
		/// </summary>
		/// <value>
		/// The button.
		/// </value>
		public MouseButton Button { get; }

		/// <summary>
		/// Initializes a new instance of the <see cref="Operator" /> class.
		/// </summary>
		/// <param name="operatorType">Type of the operator.</param>
		/// <param name="button">The button.</param>
		public Operator(OperatorType operatorType, MouseButton button)
		{
			OperatorType = operatorType;
			Button = button;
		}

		/// <summary>
		/// Operator preset which associates left mouse button with orbit and middle mouse button with pan.
		/// </summary>
		public static IEnumerable<Operator> Default
		{
			get
			{
				// Returns a new list on every get, so callers cannot change a shared preset.
				// Because the Operators setter of CameraManipulateOperator compares by reference,
				// assigning Default to it again always rebuilds the bindings.
				return new List<Operator>
				{
					new Operator(OperatorType.Orbit, MouseButton.Left),
					new Operator(OperatorType.Pan, MouseButton.Middle)
				};
			}
		}
	}
}

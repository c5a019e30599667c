using System;

namespace ZENRIZA
{
	/// <summary>
	/// Raised when the status of the system with the given id changes.
	/// </summary>
	public delegate void OpticalSystemStatusChangedHandler(int systemId, string status);
}

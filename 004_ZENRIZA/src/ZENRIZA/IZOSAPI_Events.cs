/*
 * Declares a dispatch-only COM interface with one method taking a system id and status text.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ZENRIZA
{
	[ComVisible(true), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("F8ECF9DA-2251-4A9B-9DB8-89E0B6C0A968")]
	public interface IZOSAPI_Events
	{
		#region Methods

		/// <summary>
		/// Late-bound COM callers invoke this method through DispId 1.
		/// </summary>
		[DispId(1)]
		void SystemStatusChangedEvent(int systemId, string newStatus);

		#endregion
	}
}

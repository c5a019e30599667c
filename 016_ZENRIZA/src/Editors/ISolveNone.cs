/*
 * Declares nine COM-visible solve interfaces. Each derives from ISolveData and adds no members, so
 * a client tells the solve kinds apart only by interface type and the GUID each one carries.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors
{
	/// <summary>
	/// The Guid is the interface ID that COM clients query for, so changing it breaks clients built
	/// against the old value.
	/// </summary>
	[ComVisible(true)]
	[Guid("5EF9E857-57AB-43D9-B1DA-31493A154B0E")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISolveNone : ISolveData
	{
	}

	/// <summary>
	/// InterfaceIsDual exposes each interface through both its vtable and IDispatch, so late-bound
	/// clients such as scripts can use it too.
	/// </summary>
	[ComVisible(true)]
	[Guid("1B49EFC3-EF0D-406C-9069-C3BE1062A7AA")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISolveFixed : ISolveData
	{
	}

	[ComVisible(true)]
	[Guid("C91B31AC-0EA5-4893-97FC-E905AEAD08D5")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISolveVariable : ISolveData
	{
	}

	[ComVisible(true)]
	[Guid("EA4C2B7A-0C8D-431D-B895-6338DE1310CE")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISolveAutomatic : ISolveData
	{
	}

	[ComVisible(true)]
	[Guid("E1FB271A-7E6D-4ED7-A9B9-7722D92721B7")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISolveMaximum : ISolveData
	{
	}

	[ComVisible(true)]
	[Guid("3935BE5B-FA20-48EF-8660-AA4E92690F32")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISolvePupilPosition : ISolveData
	{
	}

	[ComVisible(true)]
	[Guid("885D9017-B2E5-4C4C-B60A-58EEF33811B9")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISolveAplanatic : ISolveData
	{
	}

	/// <summary>
	/// Each GUID must stay unique across the interfaces here; two interfaces sharing one would be
	/// indistinguishable to COM.
	/// </summary>
	[ComVisible(true)]
	[Guid("3B5BEF9A-EDD3-4FED-9E20-86F899C40B63")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISolveChiefRayNormal : ISolveData
	{
	}

	[ComVisible(true)]
	[Guid("0469DF31-AD62-4C7E-A9D5-DD6559C6DB53")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISolveMarginalRayNormal : ISolveData
	{
	}
}

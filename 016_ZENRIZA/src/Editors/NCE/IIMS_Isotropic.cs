/*
 * An empty COM-visible interface deriving from IIndexModelSettings, identified by its GUID.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
	[ComVisible(true)]
	[Guid("EB8EB28B-B7A1-40F9-B4C3-395CDAB03A05")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IIMS_Isotropic : IIndexModelSettings
	{
	}
}

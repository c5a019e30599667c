/*
 * Declares two member-less COM-visible interfaces on IToleranceWizard, distinguished only by type
 * and GUID.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Wizards
{
	[ComVisible(true)]
	[Guid("64AF9A72-E716-4DBE-8437-6CF99B46AC6D")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISEQToleranceWizard : IToleranceWizard
	{
	}

	[ComVisible(true)]
	[Guid("9513FFB8-2C47-4BF8-85FB-4362A6E43438")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface INSCToleranceWizard : IToleranceWizard
	{
	}
}

/*
 * Declares five COM-visible wizard interfaces. Each derives directly from IWizard and adds no
 * members, so clients distinguish them only by type and GUID.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Wizards
{
	[ComVisible(true)]
	[Guid("8127DEAC-3F47-4AB4-B68F-10F2671CEDE6")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISEQOptimizationWizard : IWizard
	{
	}

	/// <summary>
	/// ISEQOptimizationWizard2 is a separate interface with its own GUID. It is not a subtype of
	/// ISEQOptimizationWizard.
	/// </summary>
	[ComVisible(true)]
	[Guid("84B85D02-631A-47BE-8A70-240D12CD082F")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISEQOptimizationWizard2 : IWizard
	{
	}

	[ComVisible(true)]
	[Guid("29906D1E-707D-40BB-A986-2DC5269F1D90")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface INSCOptimizationWizard : IWizard
	{
	}

	[ComVisible(true)]
	[Guid("040D5CEB-2DE9-4A51-BEBC-39C05EDF044B")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface INSCBitmapWizard : IWizard
	{
	}

	[ComVisible(true)]
	[Guid("4CCE2C8B-C894-4690-A4A8-5CDCD39C1C54")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface INSCRoadwayLightingWizard : IWizard
	{
	}
}

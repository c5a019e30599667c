/*
 * Dual COM interface for the AngleScattering volume physics model, adding a settable MeanPath and
 * Angle to the IVolumePhysicsModelSettings members.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;
using ZENRIZA.Editors;

namespace ZENRIZA.Editors.NCE
{
	[ComVisible(true), Guid("D81CD05A-39A4-434A-8B00-9D5EAF5AF30E"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IVMPS_AngleScattering : IVolumePhysicsModelSettings
	{
		double MeanPath { get; set; }
		double Angle { get; set; }
	}
}

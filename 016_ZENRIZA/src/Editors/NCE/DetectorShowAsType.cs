/*
 * Eight display modes numbered 0 to 7. Each Inverse member follows its plain form, so plain forms
 * are even and inverse forms odd. Flux modes take 0 to 3 and Irradiance modes 4 to 7.
 */
namespace ZENRIZA.Editors.NCE
{
	using System;
	using System.Runtime.InteropServices;
	using ZENRIZA;
	using ZENRIZA.Common;

	[Guid("88670DE2-B3A4-4CC3-8E34-7403E3D80507")]
	[ComVisible(true)]
	public enum DetectorShowAsType
	{
		GreyScaleFlux,
		InverseGreyScaleFlux,
		FalseColorFlux,
		InverseFalseColorFlux,
		GreyScaleIrradiance,
		InverseGreyScaleIrradiance,
		FalseColorIrradiance,
		InverseFalseColorIrradiance
	}
}

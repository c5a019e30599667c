/*
 * Lists Foucault display modes, numbered from Surface at 0 up to Y_CrossSection at 7 in
 * declaration order.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Analysis.Settings.Wavefront
{
	[ComVisible(true)]
	[Guid("E8B7590E-567E-4A17-BB1F-DE9EEE69680A")]
	public enum FoucaultShowAs
	{
		Surface,
		Contour,
		GreyScale,
		InverseGreyScale,
		FalseColor,
		InverseFalseColor,
		X_CrossSection,
		Y_CrossSection
	}
}

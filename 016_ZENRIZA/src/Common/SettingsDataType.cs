/*
 * Lists the entry types that ISettingsData.GetEntryType reports: None is 0, and Integer through
 * Boolean are 1 to 6.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Common
{
	[Guid("06C94169-0D56-4445-BE39-3691843DD2CA")]
	[ComVisible(true)]
	public enum SettingsDataType
	{
		None = 0,
		Integer = 1,
		Double = 2,
		Float = 3,
		String = 4,
		Byte = 5,
		Boolean = 6
	}
}

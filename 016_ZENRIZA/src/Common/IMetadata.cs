/*
 * Stores string values by string key. A key count and by-position key names let callers list the
 * keys, and helpers turn a byte SAFEARRAY into a string and back and create a GUID string.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Common
{
	[ComVisible(true)]
	[Guid("411FCE1C-F821-4C7F-A455-77ACF8CD2DAF")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IMetadata
	{
		int NumberOfKeys
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
		}

		string GetKeyName([In][MarshalAs(UnmanagedType.I4)] int keyNumber);

		string GetData([In][MarshalAs(UnmanagedType.BStr)] string key);

		void SetData([In][MarshalAs(UnmanagedType.BStr)] string key, [In][MarshalAs(UnmanagedType.BStr)] string value);

		/// <summary>
		/// RemoveData reports its outcome as a bool.
		/// </summary>
		bool RemoveData([In][MarshalAs(UnmanagedType.BStr)] string key);

		string ConvertFromBinary([In][MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_UI1)] byte[] data);

		byte[] ConvertToBinary([In][MarshalAs(UnmanagedType.BStr)] string s);

		string CreateGuid();
	}
}

/*
 * Holds typed settings by string key. GetKeys and NumberOfSettings list the keys, and GetEntryType
 * reports a key's SettingsDataType, whether it is an array and its length. Typed Get and Set
 * methods move scalars of six types and arrays of five of them; strings have no array form here.
 * Every getter returns a bool alongside an out value or a caller-filled buffer.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Common
{
	[ComVisible(true)]
	[Guid("42D06AF0-FB89-4E98-A0E6-7B197348F699")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface ISettingsData
	{
		int NumberOfSettings
		{
			[return: MarshalAs(UnmanagedType.I4)]
			get;
		}

		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
		string[] GetKeys();

		/// <summary>
		/// Call this before an array getter to learn arraySize. For example, for a double entry
		/// with arraySize 5, allocate double[5] and call GetDoubleArray(key, 5, buffer).
		/// </summary>
		bool GetEntryType([In][MarshalAs(UnmanagedType.BStr)] string key, out Common.SettingsDataType type, out bool isArray, out int arraySize);

		/// <summary>
		/// The bool result reports whether the read succeeded; when it is false, do not rely on the
		/// out value.
		/// </summary>
		bool GetDoubleValue([In][MarshalAs(UnmanagedType.BStr)] string key, out double val);

		bool GetIntegerValue([In][MarshalAs(UnmanagedType.BStr)] string key, out int val);

		bool GetFloatValue([In][MarshalAs(UnmanagedType.BStr)] string key, out float val);

		bool GetStringValue([In][MarshalAs(UnmanagedType.BStr)] string key, [MarshalAs(UnmanagedType.BStr)] out string val);

		bool GetByteValue([In][MarshalAs(UnmanagedType.BStr)] string key, out byte val);

		bool GetBooleanValue([In][MarshalAs(UnmanagedType.BStr)] string key, out bool val);

		void SetDoubleValue([In][MarshalAs(UnmanagedType.BStr)] string key, [In][MarshalAs(UnmanagedType.R8)] double val);

		void SetIntegerValue([In][MarshalAs(UnmanagedType.BStr)] string key, [In][MarshalAs(UnmanagedType.I4)] int val);

		void SetFloatValue([In][MarshalAs(UnmanagedType.BStr)] string key, [In][MarshalAs(UnmanagedType.R4)] float val);

		void SetStringValue([In][MarshalAs(UnmanagedType.BStr)] string key, [In][MarshalAs(UnmanagedType.BStr)] string val);

		void SetByteValue([In][MarshalAs(UnmanagedType.BStr)] string key, [In][MarshalAs(UnmanagedType.U1)] byte val);

		void SetBooleanValue([In][MarshalAs(UnmanagedType.BStr)] string key, [In][MarshalAs(UnmanagedType.VariantBool)] bool val);

		/// <summary>
		/// SizeParamIndex 1 points at Size, the parameter after key, so the marshaler copies Size
		/// elements. In/Out returns the filled buffer to the caller, and that buffer must hold at
		/// least Size items.
		/// </summary>
		bool GetDoubleArray([In][MarshalAs(UnmanagedType.BStr)] string key, [In][MarshalAs(UnmanagedType.I4)] int Size, [In][Out][MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] val);

		bool GetIntegerArray([In][MarshalAs(UnmanagedType.BStr)] string key, [In][MarshalAs(UnmanagedType.I4)] int Size, [In][Out][MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] int[] val);

		bool GetFloatArray([In][MarshalAs(UnmanagedType.BStr)] string key, [In][MarshalAs(UnmanagedType.I4)] int Size, [In][Out][MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] float[] val);

		bool GetByteArray([In][MarshalAs(UnmanagedType.BStr)] string key, [In][MarshalAs(UnmanagedType.I4)] int Size, [In][Out][MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] byte[] val);

		bool GetBooleanArray([In][MarshalAs(UnmanagedType.BStr)] string key, [In][MarshalAs(UnmanagedType.I4)] int Size, [In][Out][MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] bool[] val);

		/// <summary>
		/// The setters take Size the same way but marshal the array In only, so the callee reads it
		/// and nothing is copied back.
		/// </summary>
		void SetDoubleArray([In][MarshalAs(UnmanagedType.BStr)] string key, [In][MarshalAs(UnmanagedType.I4)] int Size, [In][MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] double[] val);

		void SetIntegerArray([In][MarshalAs(UnmanagedType.BStr)] string key, [In][MarshalAs(UnmanagedType.I4)] int Size, [In][MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] int[] val);

		void SetFloatArray([In][MarshalAs(UnmanagedType.BStr)] string key, [In][MarshalAs(UnmanagedType.I4)] int Size, [In][MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] float[] val);

		void SetByteArray([In][MarshalAs(UnmanagedType.BStr)] string key, [In][MarshalAs(UnmanagedType.I4)] int Size, [In][MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] byte[] val);

		void SetBooleanArray([In][MarshalAs(UnmanagedType.BStr)] string key, [In][MarshalAs(UnmanagedType.I4)] int Size, [In][MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] bool[] val);
	}
}

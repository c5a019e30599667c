using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Tools.General
{
	/// <summary>
	/// Keyed entries of a data file, such as an LMX file; GetEntry gives null for a missing key.
	/// </summary>
	[ComVisible(true)]
	[Guid("A4D190C8-0A30-4B80-B04B-12FC888675E5")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IDataDictionary
	{
		IDataEntry GetEntry(string key);
	}

	/// <summary>
	/// One entry of a data dictionary: a serializable value or an embedded file.
	/// </summary>
	[ComVisible(true)]
	[Guid("E076E870-3840-4D32-8681-7FDB99DD5C68")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IDataEntry
	{
		object GetSerializableValue();

		void GetFile(string fileName);
	}
}

/*
 * Serializes an array of BatchRayTraceDataEntry structs as one raw byte block. GetObjectData
 * stores the count under "Length" and, for a non-empty array, the pinned array's bytes under
 * "Buffer". The deserialization constructor rebuilds the array from those two values. Both sides
 * size the block as count times the marshaled size of one entry.
 */
using System;
using System.IO.MemoryMappedFiles;
using System.Runtime.Serialization;
using System.Runtime.InteropServices;


namespace ZENRIZA.Tools.RayTrace
{
	[Serializable]
	public class BatchRayTraceDataHolder : ISerializable
	{
		public BatchRayTraceDataEntry[] Data;

		public BatchRayTraceDataHolder(){}		// needed when using the ISerializable interface
		public BatchRayTraceDataHolder(BatchRayTraceDataEntry[] data)
		{
			this.Data = data;
		}

		public BatchRayTraceDataHolder(SerializationInfo info, StreamingContext context)
		{
			int length = 0;
			byte[] buffer = null;

			// Names are matched while enumerating, so unknown names are skipped and a missing
			// Buffer leaves Data null.
			var entries = info.GetEnumerator();
			while (entries.MoveNext())
			{
				var entry = entries.Current;
				switch (entry.Name)
				{
					case "Length":
						length = (int)entry.Value;
						break;
					case "Buffer":
						buffer = (byte[])entry.Value;
						break;
					default:
						break;
				}
			}

			if (length >= 0 && buffer != null)
			{
				Data = new BatchRayTraceDataEntry[length];
				int entrySizeBytes = Marshal.SizeOf(Data[0]);
				long bufSize = length * entrySizeBytes;

				// Pinning stops the array from moving while Marshal.Copy writes through its raw
				// address.
				GCHandle pinnedArray = GCHandle.Alloc(Data, GCHandleType.Pinned);
				try
				{
					IntPtr pointer = pinnedArray.AddrOfPinnedObject();
					Marshal.Copy(buffer, 0, pointer, (int)bufSize);
				}
				finally
				{
					pinnedArray.Free();
				}
			}
		}

		#region ISerializable Members

		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			var length = Data == null ? 0 : Data.Length;

			info.AddValue("Length", length);

			if (length > 0)
			{
				int entrySizeBytes = Marshal.SizeOf(Data[0]);
				long bufSize = length * entrySizeBytes;
				byte[] buffer = new byte[bufSize];

				GCHandle pinnedArray = GCHandle.Alloc(Data, GCHandleType.Pinned);
				try
				{
					Marshal.Copy(pinnedArray.AddrOfPinnedObject(), buffer, 0, (int)bufSize);
					info.AddValue("Buffer", buffer);
				}
				finally
				{
					pinnedArray.Free();
				}
			}
		}
		#endregion
	}
}

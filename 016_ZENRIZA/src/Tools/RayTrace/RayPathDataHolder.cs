/*
 * Records where a block of RayPathDataEntry structs lives in a memory-mapped file, as a byte
 * offset and size, and serializes only those two numbers. SetData writes an array into the file
 * and returns a holder for its block, and GetData reads that block back through a read-only view.
 * Blocks are placed at index times this array's block size, so arrays sharing a file need equal
 * lengths for their blocks not to overlap.
 */
using System;
using System.IO.MemoryMappedFiles;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace ZENRIZA.Tools.RayTrace
{
	[Serializable]
	public class RayPathDataHolder : ISerializable
	{
		private long Offset;
		private long Size;

		public RayPathDataHolder() { }		// needed when using the ISerializable interface
		public RayPathDataHolder(long offset, long size)
		{
			this.Offset = offset;
			this.Size = size;
		}

		public RayPathDataHolder(SerializationInfo info, StreamingContext context)
		{
			Size = 0;
			Offset = 0;

			var entries = info.GetEnumerator();
			while (entries.MoveNext())
			{
				var entry = entries.Current;
				switch (entry.Name)
				{
					case "Size":
						Size = (long)entry.Value;
						break;
					case "Offset":
						Offset = (long)entry.Value;
						break;
					default:
						break;
				}
			}
		}

		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("Size", Size);
			info.AddValue("Offset", Offset);
		}

		public bool GetData(MemoryMappedFile mmf, ref RayPathDataEntry[] data)
		{
			if (Size <= 0) return false;

			using (var view = mmf.CreateViewAccessor(Offset, Size, MemoryMappedFileAccess.Read))
			{
				if (view == null) return false;
				if (!view.CanRead) return false;

				int entrySize = Marshal.SizeOf(typeof(RayPathDataEntry));
				int numEntries = (int)(Size / entrySize);
				if (numEntries < 1) return false;

				// The caller's array is reused when its length already matches and replaced
				// otherwise, which is why data is passed by ref.
				if (data == null || numEntries != data.Length)
				{
					data = new RayPathDataEntry[numEntries];
				}

				view.ReadArray(0, data, 0, numEntries);
			}
			
			return true;
		}

		public static RayPathDataHolder SetData(MemoryMappedFile mmf, RayPathDataEntry[] data, int index)
		{
			// An empty or null array gives a zero-size holder, which GetData rejects by returning
			// false.
			if (data == null || data.Length == 0) return new RayPathDataHolder(0, 0);

			int entrySize = Marshal.SizeOf(typeof(RayPathDataEntry));
			int numEntries = data.Length;
			long blockSize = entrySize * numEntries;
			// For example, 100 entries of 64 bytes at index 2 give a 6400-byte block at offset
			// 12800.
			long offset = blockSize * index;

			using (var view = mmf.CreateViewAccessor(offset, blockSize, MemoryMappedFileAccess.Write))
			{
				view.WriteArray(0, data, 0, numEntries);
				return new RayPathDataHolder(offset, blockSize);
			}
		}
	}
}

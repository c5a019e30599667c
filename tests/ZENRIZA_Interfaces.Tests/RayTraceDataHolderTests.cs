/*
 * Tests holders that carry ray trace arrays, some through a memory-mapped file and some as bytes.
 * RoundTrip serializes a value with BinaryFormatter and reads it back, so a holder must keep
 * working after serialization. RayPathDataHolder.SetData writes a block at an index in a map, and
 * the holder it returns reads that block back. BatchRayTraceDataHolder carries its entries inside
 * itself.
 */
using System;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;
using ZENRIZA.Tools.RayTrace;

namespace ZENRIZA_Interfaces.Tests
{
    public class RayTraceDataHolderTests
    {
        private static T RoundTrip<T>(T value)
        {
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, value);
                // Rewinds the stream so deserialization starts at the first byte written.
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }

        [Fact]
        public void RayPathHolder_ReadsBackTheBlockItWroteAtItsIndex()
        {
            var first = new[] { new RayPathDataEntry { Segment = 1, X = 1, Y = 2, Z = 3 }, new RayPathDataEntry { Segment = 2, Z = -4 } };
            var second = new[] { new RayPathDataEntry { Segment = 7, X = 9 }, new RayPathDataEntry { Segment = 8, Y = 5 } };
            // Mono needs a map name.
            using (var mmf = MemoryMappedFile.CreateNew("RayPathDataHolder" + Guid.NewGuid(), 4096))
            {
                var h0 = RayPathDataHolder.SetData(mmf, first, 0);
                // Only this second holder is serialized, so the holder itself carries what it
                // needs to find block 1 in the map.
                var h1 = RoundTrip(RayPathDataHolder.SetData(mmf, second, 1));

                RayPathDataEntry[] read = null;
                Assert.True(h1.GetData(mmf, ref read));
                Assert.Equal(second, read);
                // Block 0 still reads back after block 1 was written, so the two indexes do not
                // overlap.
                Assert.True(h0.GetData(mmf, ref read));
                Assert.Equal(first, read);
                // A holder for an empty array reports no data.
                Assert.False(RayPathDataHolder.SetData(mmf, new RayPathDataEntry[0], 2).GetData(mmf, ref read));
            }
        }

        [Fact]
        public void BatchHolder_SerializesEntriesAsBytesAndBack()
        {
            var data = new[] { new BatchRayTraceDataEntry { ErrorCode = 3, X = 1.5 }, new BatchRayTraceDataEntry { Y = -2, Z = 7 } };

            Assert.Equal(data, RoundTrip(new BatchRayTraceDataHolder(data)).Data);
            // Null data survives the round trip as null.
            Assert.Null(RoundTrip(new BatchRayTraceDataHolder(null)).Data);
        }
    }
}

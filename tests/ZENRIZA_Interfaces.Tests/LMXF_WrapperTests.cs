/*
 * Tests LMXF_Wrapper over an in-memory IDataDictionary. Entry holds a value and records each file
 * name passed to GetFile instead of writing a file. Dictionary returns null from GetEntry for an
 * absent key. The tests check the reserved keys, what happens when an entry holds a value of the
 * wrong type, and saving through keys with a fallback to NSC_ZAR.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;
using ZENRIZA.Tools.General;
using ZENRIZA.Tools.LMx;

namespace ZENRIZA_Interfaces.Tests
{
    public class LMXF_WrapperTests
    {
        private class Entry : IDataEntry
        {
            public object Value;
            public List<string> Saved = new List<string>();
            public object GetSerializableValue() => Value;
            public void GetFile(string fileName) => Saved.Add(fileName);
        }

        private class Dictionary : Dictionary<string, Entry>, IDataDictionary
        {
            /// <summary>
            /// A missing key gives null instead of throwing, the case the wrapper has to handle.
            /// </summary>
            public IDataEntry GetEntry(string key) => TryGetValue(key, out var e) ? e : null;
        }

        [Fact]
        public void Wrapper_ReadsReservedKeysAndSavesFilesByTheirKeys()
        {
            var settings = new LMXF_GeneralSettings { Precision = 3 };
            var dict = new Dictionary { ["GeneralSettings"] = new Entry { Value = settings }, ["SeqData"] = new Entry { Value = "not seq data" }, ["zrd1"] = new Entry() };
            var wrapper = new LMXF_Wrapper(dict);

            Assert.Same(settings, wrapper.GetGeneralSettings());
            // SeqData holds a string, so GetSeqData returns null instead of throwing; NscData is
            // absent and also gives null.
            Assert.Null(wrapper.GetSeqData());
            Assert.Null(wrapper.GetNscData());
            // The configuration's ZrdFileKey picks the entry that receives the file.
            wrapper.SaveConfigZRD(new LMXF_SeqConfigData { ZrdFileKey = "zrd1" }, "out.zrd");
            Assert.Equal("out.zrd", dict["zrd1"].Saved.Single());
        }

        [Fact]
        public void SaveNscZAR_FallsBackToTheBuiltInKeyAndReportsAMissingFile()
        {
            var dict = new Dictionary();
            var wrapper = new LMXF_Wrapper(dict);
            // Neither "nsc" nor NSC_ZAR exists, so nothing is saved and the call returns false.
            Assert.False(wrapper.SaveNscZAR(new LMXF_NscData { NSCFileKey = "nsc" }, "a.zar"));

            dict["NSC_ZAR"] = new Entry();
            // "nsc" is still absent, so the save falls back to NSC_ZAR; null data takes the same
            // key.
            Assert.True(wrapper.SaveNscZAR(new LMXF_NscData { NSCFileKey = "nsc" }, "a.zar"));
            Assert.True(wrapper.SaveNscZAR(null, "b.zar"));
            Assert.Equal(new[] { "a.zar", "b.zar" }, dict["NSC_ZAR"].Saved);
        }
    }
}

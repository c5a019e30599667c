// Stand-in for the host's settings object that API classes share (the callbacks' settings); only Copy is called.
using System;
using ZENRIZA;
using ZENRIZA.Common;

namespace GalviVex.Common.ViewModels
{
    public class SettingsData : MarshalByRefObject, ISettingsData
    {
        /// <summary>
        /// Copy ignores its owner and returns an empty settings object in this stub, and every
        /// other member throws NotSupportedException, so no setting can be read or written through
        /// it.
        /// </summary>
        public ISettingsData Copy(IZAPI_BaseObject owner)
        {
            return new SettingsData();
        }

        public int NumberOfSettings { get => throw new NotSupportedException(); }
        public string[] GetKeys() => throw new NotSupportedException();
        public bool GetEntryType(string key, out global::ZENRIZA.Common.SettingsDataType type, out bool isArray, out int arraySize) => throw new NotSupportedException();
        public bool GetDoubleValue(string key, out double val) => throw new NotSupportedException();
        public bool GetIntegerValue(string key, out int val) => throw new NotSupportedException();
        public bool GetFloatValue(string key, out float val) => throw new NotSupportedException();
        public bool GetStringValue(string key, out string val) => throw new NotSupportedException();
        public bool GetByteValue(string key, out byte val) => throw new NotSupportedException();
        public bool GetBooleanValue(string key, out bool val) => throw new NotSupportedException();
        public void SetDoubleValue(string key, double val) => throw new NotSupportedException();
        public void SetIntegerValue(string key, int val) => throw new NotSupportedException();
        public void SetFloatValue(string key, float val) => throw new NotSupportedException();
        public void SetStringValue(string key, string val) => throw new NotSupportedException();
        public void SetByteValue(string key, byte val) => throw new NotSupportedException();
        public void SetBooleanValue(string key, bool val) => throw new NotSupportedException();
        public bool GetDoubleArray(string key, int Size, double[] val) => throw new NotSupportedException();
        public bool GetIntegerArray(string key, int Size, int[] val) => throw new NotSupportedException();
        public bool GetFloatArray(string key, int Size, float[] val) => throw new NotSupportedException();
        public bool GetByteArray(string key, int Size, byte[] val) => throw new NotSupportedException();
        public bool GetBooleanArray(string key, int Size, bool[] val) => throw new NotSupportedException();
        public void SetDoubleArray(string key, int Size, double[] val) => throw new NotSupportedException();
        public void SetIntegerArray(string key, int Size, int[] val) => throw new NotSupportedException();
        public void SetFloatArray(string key, int Size, float[] val) => throw new NotSupportedException();
        public void SetByteArray(string key, int Size, byte[] val) => throw new NotSupportedException();
        public void SetBooleanArray(string key, int Size, bool[] val) => throw new NotSupportedException();
    }
}

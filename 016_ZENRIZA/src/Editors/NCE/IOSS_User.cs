/*
 * User scattering settings that name a DLL and a file, each with its list of available choices,
 * plus indexed parameters and a scatter fraction.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.NCE
{
    [ComVisible(true)]
    [Guid(@"E311EEAE-528A-40BA-B3D5-D1DD88205471")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IOSS_User : IObjectScatteringSettings
    {
        string DLLName { get; set; }
        string[] GetAvailableDLLNames();
        string FileName { get; set; }
        string[] GetAvailableFileNames();
        bool FileNameRequired { get; }
        int NumberOfParameters { get; }
        /// <summary>
        /// Parameters are reached by index and counted by NumberOfParameters; the setter is a
        /// method that returns a bool rather than a property.
        /// </summary>
        string GetParameterName(int paramIdx);
        double GetParameterValue(int paramIdx);
        bool SetParameterValue(int paramIdx, double Value);
        double ScatterFraction { get; set; }
    }
}

/*
 * Temperature data for one surface, built like ISTAR_DirectIndex: FEA data, transform, fits,
 * GRINStep, and the global or local switch. It adds a read-only PrimaryWavelengthValue and get and
 * set method pairs for an int fit type and a working wavelength number.
 */
using System;
using System.Runtime.InteropServices;

namespace ZENRIZA.Editors.LDE
{
    [Guid("7C7A9282-E94C-4615-803D-805B0D67FE47")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [ComVisible(true)]
    public interface ISTAR_Temperatures
    {
        int SurfaceNumber { get; }

        double PrimaryWavelengthValue { get; }

        ISTAR_TemperaturesFEAData FEAData { get; }

        ISTAR_CoordinateTransform CoordinateTransform { get; }

        ISTAR_TemperaturesFits Fits { get; }

        Double GRINStep { get; set; }

        void SetDataIsGlobal();

        void SetDataIsLocal();

        Boolean IsDataLocalCS();

        int GetThermalFEAFitType();

        void SetThermalFEAFitType(int FitType);

        int GetWorkingWavelength();

        void SetWorkingWavelength(int wavelength_number);
    }
}

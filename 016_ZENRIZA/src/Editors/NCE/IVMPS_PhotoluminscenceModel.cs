/*
 * Dual COM interface for the photoluminescence volume model: absorption, emission and quantum
 * yield files, each chosen from a GetAvailable list, along with particle properties, extinction
 * and density values, and Mie scattering switches.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;
using ZENRIZA.Editors;

namespace ZENRIZA.Editors.NCE
{
	[ComVisible(true), Guid("4690A6E3-2B9D-40C5-95D8-5DEA4F909DA6"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IVMPS_PhotoluminscenceModel : IVolumePhysicsModelSettings
	{
		bool AreSettingsValid { get; }
		string AbsorptionFile { get; set; }
		string[] GetAvailableAbsorptionFiles();
		string EmissionFile { get; set; }
		string[] GetAvailableEmissionFiles();
		/// <summary>
		/// Obsolete members stay in the dual interface because removing one would shift the vtable
		/// slot of every later member; the attribute gives .NET callers a compile warning, not an
		/// error.
		/// </summary>
		[Obsolete("ExcitationFile parameter is no longer used - please use QuantumYield!")]
		string ExcitationFile { get; set; }
		[Obsolete("ExcitationFile parameter is no longer used - please use QuantumYield!")]
		string[] GetAvailableExcitationFiles();
		/// <summary>
		/// QuantumYield is a string chosen like the other files, from
		/// GetAvailableQuantumYieldFiles, and the Obsolete messages point here in place of
		/// ExcitationFile.
		/// </summary>
		string QuantumYield { get; set; }
		string[] GetAvailableQuantumYieldFiles();
		double ParticleIndex { get; set; }
		double ParticleDensity { get; set; }
		double ParticleRadius { get; set; }
		double Threshold { get; set; }
		bool BasicAlgorithm { get; set; }
		[Obsolete("PLMeanPath parameter is no longer used - please use ExtinctionCoefficient, ExtinctionWavelength and PLDensity instead!")]
		double PLMeanPath { get; set; }
		bool UseMieDensity { get; set; }
		double MieMeanPath { get; set; }
		[Obsolete("EfficiencySpectrum always returns QuantumYield.")]
		EfficiencySpectrumType EfficiencySpectrum { get; set; }
		double ExtinctionCoefficient { get; set; }
		double ExtinctionWavelength { get; set; }
		double PLDensity { get; set; }
		bool ConsiderMieScattering { get; set; }
	}
}

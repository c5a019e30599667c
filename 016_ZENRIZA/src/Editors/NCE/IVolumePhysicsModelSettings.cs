/*
 * Base dual COM interface for volume physics models: Type names the model, and the four _S_
 * accessors match VolumePhysicsModelType's four members in order, None through
 * PhotoluminescenceModel.
 */
using System;
using System.Runtime.InteropServices;
using ZENRIZA.Common;
using ZENRIZA.Editors;

namespace ZENRIZA.Editors.NCE
{
	[ComVisible(true), Guid("CC8284C5-3CDA-4785-B248-CA5BBEF127A9"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IVolumePhysicsModelSettings
	{
		VolumePhysicsModelType Type { get; }
		bool IsValid { get; }
		IVPMS_None _S_None { get; }
		IVMPS_AngleScattering _S_AngleScattering { get; }
		IVMPS_DLLDefinedScattering _S_DLLDefinedScattering { get; }
		IVMPS_PhotoluminscenceModel _S_PhotoluminescenceModel { get; }
	}
}

using System;
using System.Runtime.InteropServices;

namespace ZENRIZA
{
	/// <summary>
	/// The licence state the application reports; Unknown is the default.
	/// </summary>
	[Guid("4A11359E-D9DC-4989-98C9-B0EB51F7614E")]
	[ComVisible(true)]
	public enum LicenseStatusType
	{
		Unknown,
		KeyNotWorking,
		NewLicenseNeeded,
		StandardEdition,
		ProfessionalEdition,
		PremiumEdition,
		OpticStudioHPCEdition,
		EnterpriseEdition,
		AcademicEdition,
		InstanceConflict,
		NotAuthorized
	}
}

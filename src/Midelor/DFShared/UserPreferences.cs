/*
 * Declares preference enums: product markets, background inheritance, modality, and UserFlags, a
 * bit-flag set whose named user types are built by OR-ing single feature bits together.
 */
using System;

namespace Midelor.DFShared {
    // NOTE: This enum must be serializable
	[Serializable]
   	public enum ProductMarkets {
		[InvariantName("North America")]NorthAmerica,
		[InvariantName("European")]Europe, 
		[InvariantName("TexRope")]Texrope,
		Engineering, HVAC, DevelopmentStandard, DevelopmentEU_50, DevelopmentEU_15, japan, IndVEE}

	public enum InheritParentBkgrnd {None, BgImage, BgColor}

	[Serializable]
	[Flags]
	public enum UserFlags {
		None = 0,
		HighRimSpeed = 1,
		WowWowPricing = 2,
		CriticalDrives = 4,
		ProblemDrives = 8,
		OEMDatabase = 16,
		DiagnosticMode	= 32,
		NonStockDrives	= 64,
		Mechatronics		= 128,
		ODRByPass = 256,
		NoModifyPrices = 512,
		NoMaterial = 1024,
		NoSpecials = 2048,
		UseDynamicBalance = 4096,
		IsBrateTia = 8192,
		SixtyFiveCatalog = 16384,
		Installation = 32768,
		ProductAdmin = 524288,
		AssistantEngineer = 1048576,
		DR_COUPLINGS = 2097152,
		/// <summary>
		/// 8 + 65536 equals 8 | 65536 = 65544, so every type built on Standard includes
		/// ProblemDrives.
		/// </summary>
		[List ("UserTypeList")]	Standard = 8+65536,
		[List ("UserTypeList")]	Field = Standard | 131072, // superset of standard
		[List ("UserTypeList")] DriveOriginator = Standard | 262144,
		[List ("UserTypeList")]	OEM = Standard | 16, // superset of standard
		[List ("UserTypeList")] PA = Field | UseDynamicBalance | ODRByPass | Mechatronics | CriticalDrives | HighRimSpeed,
		/// <summary>
		/// DiagPA swaps PA's UseDynamicBalance for DiagnosticMode and, unlike PA, has no
		/// UserTypeList entry.
		/// </summary>
		DiagPA = Field | ODRByPass | Mechatronics | DiagnosticMode | CriticalDrives | HighRimSpeed,
		/// <summary>
		/// God = PA | DiagnosticMode, so it holds every bit of both PA and DiagPA.
		/// </summary>
		God = PA | DiagnosticMode
	}

	public enum Modality {NonModal, Modal, KeepOnTopOfParent}
}

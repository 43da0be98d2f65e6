using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Xml;
using Midelor.DFShared;
using Midelor.DFShared.Units;
using SR = Midelor.DFShared.SharedResources;
using MellaDex;

namespace Midelor.DF
{
	/// <summary>
	/// DriveProblemBase describes the base drive design problem, including belt technology and construction, solution
	/// methodology, operating criteria, constraints, and all other design parameters.
	/// </summary>
	[Serializable]
	public class DriveProblemBase
	{
		#region Declarations
		#region Enumerations

		/// <summary>
		/// Notes describing the condition of the drive
		/// </summary>
		[Serializable]
		public enum NoteItems : int
		{
			/// <summary>Worn Belt Noted</summary>
			WornBelt = 0,
			/// <summary>Worn Sprockets Noted</summary>
			WornSprockets,
			/// <summary>Worn Chain Noted</summary>
			WornChain,
			/// <summary>Belt Hot Noted</summary>
			BeltHot,
			/// <summary>Misaligned Noted</summary>
			Misaligned,
			/// <summary>Overtensioned Noted</summary>
			Overtensioned,
			/// <summary>Undertensioned Noted</summary>
			Undertensioned,
			/// <summary>Slipping Noted</summary>
			Slipping,
			/// <summary>Vibrating Noted</summary>
			Vibrating,
			/// <summary>Weak Structure Noted</summary>
			WeakStructure,
			/// <summary>Abrasive Environment Noted</summary>
			AbrasiveEnvironment,
			/// <summary>Cold Environment Noted</summary>
			ColdEnvironment,
			/// <summary>Hot Environment Noted</summary>
			HotEnvironment,
			/// <summary>Oily Environment Noted</summary>
			OilyEnvironment,
			/// <summary>Wet Environment Noted</summary>
			WetEnvironment,
			/// <summary>Recommendation Needs Attention Noted</summary>
			NeedsAttention
			}
		#endregion
		#region Protected Member Variables

		/// <summary>Reference to the Service Warehouse Solution structure.</summary>
		protected DSProblemSolution myDSProblemSolution = null;
		#region Constraints

		/// <summary>True if the driver uses AB sheaves</summary>
		protected bool mybDRUseABSheaves = true;
		/// <summary>True if the driven uses AB sheaves</summary>
		protected bool mybDNUseABSheaves = true;
		/// <summary>True if the drive is powered by an electric motor</summary>
		protected bool mybIsElectricMotor = true;
		/// <summary>Synchronous Belt Service Factor</summary>
		protected ServiceFactor mySB_SF = new ServiceFactor(1.5);
		/// <summary>V-Belt Service Factor</summary>
		protected ServiceFactor myVB_SF = new ServiceFactor(1.2);
		/// <summary>Low Speed Service Factor</summary>
		protected ServiceFactor myLowSpd_SF = new ServiceFactor(1.2);
		/// <summary>String identifying this drive</summary>
		protected string mycsDriveID;
		/// <summary>String describing this drive</summary>
		protected string mycsDescription;
		/// <summary>String containing notes</summary>
		protected string mycsNotes;
		/// <summary>String containing NEMA Frame given motor HP and rpm</summary>
		protected string mycsNemaFrame;
		/// <summary>If true, use gearbox information</summary>
		protected bool mybUseGB;
		/// <summary>String containing Gear Box manufacturer</summary>
		protected string mycsGBMfg;
		/// <summary>String containing Gear Box Model</summary>
		protected string mycsGBModel;
		/// <summary>Gear Box Ratio</summary>
		protected double mydGBRatio;
		/// <summary>Estimated Gear Box Efficiency</summary>
		protected double mydGBEfficiency;
		/// <summary>Gear Box Shaft Diameter.</summary>
		protected Midelor.DFShared.Units.Length myGBShaftDia;
		/// <summary>Known (specified) Cross-Section</summary>
		protected CrossSect myKnownXSect;
		/// <summary>Known Belt Length</summary>
		protected BeltLen myKnownBeltLength;
		/// <summary>Known Belt Width</summary>
		protected BeltWidth myKnownBeltWidth;
		/// <summary>Known (specified) Cross Section Category</summary>
		protected BeltType myiKnownBeltCategory;
		/// <summary>Default Pulley Catalog Number</summary>
		protected int myiDefaultPulleyCatNumber;
		/// <summary>Use Variable Pitch Sprockets as Driver</summary>
		protected bool mybDrUsingVP;
		/// <summary>Use Variable Pitch Sprockets as Driven</summary>
		protected bool mybDnUsingVP;
		/// <summary>Driver Pulley Catalog Number</summary>
		protected int myiDrPulleyCatNumber;
		/// <summary>Driven Pulley Catalog Number</summary>
		protected int myiDnPulleyCatNumber;
		/// <summary>True if ACHE Application for Synchronous Drives</summary>
		protected bool mybACHESpkts;
		/// <summary>True if ACHE Application for V-Belt Drives</summary>
		protected bool mybACHEBelts;
		#endregion
		#region Operating Conditions

		/// <summary>Motor Nominal Horsepower</summary>
		protected Midelor.DFShared.Units.Power myHPNominal;
		/// <summary>Motor Peak Horsepower</summary>
		protected Midelor.DFShared.Units.Power myHPPeak;
		/// <summary>Estimated Motor Rotor Inertia</summary>
		protected Midelor.DFShared.Units.Inertia myMotorInertia;
		/// <summary>Estimated Gear Box Inertia</summary>
		protected Midelor.DFShared.Units.Inertia myGBInertia;
		/// <summary>Driven Load Inertia</summary>
		protected Midelor.DFShared.Units.Inertia myLoadInertia;
		/// <summary>Driver Dimensional Inertia</summary>
		protected Midelor.DFShared.Units.Inertia myDriveRInertia;
		/// <summary>Driven Dimensional Inertia</summary>
		protected Midelor.DFShared.Units.Inertia myDriveNInertia;
		/// <summary>Motor Nominal RPM</summary>
		protected double mydMRPMNominal;
		/// <summary>Motor Peak RPM</summary>
		protected double mydMRPMPeak;
		/// <summary>Typical/REquested Velocity Loop Bandwidth</summary>
		protected double myVelLoopBW;
		/// <summary>Driver RPM at nominal speed.</summary>
		protected double myddRRPMNominal;
		/// <summary>Driver RPM at peak speed.</summary>
		protected double myddRRPMPeak;
		#endregion
		#region Constraints

		/// <summary>True if the NEMA Frame size is the default for the indicated pthat (HP &amp; MRPM)</summary>
		protected bool mybDefaultFrameSize;
		/// <summary>Motor Shaft Diameter</summary>
		protected Midelor.DFShared.Units.Length mydNemaShaftDia;
		/// <summary>Motor Shaft Length</summary>
		protected Midelor.DFShared.Units.Length mydNemaShaftLen;
		/// <summary>Actual Shaft Diameter</summary>
		protected Midelor.DFShared.Units.Length mydRShaftDia;
		/// <summary>Shaft Length</summary>
		protected Midelor.DFShared.Units.Length mydRShaftLen;
		/// <summary>If true, driver size (following bore sizes) is known</summary>
		protected bool mybKnownDrSize;
		/// <summary>If true, driver size is nonstandard and favorite bore sizes will be overridden.</summary>
		protected bool mybNonStockDr;
		/// <summary>True if using dynamic balance equation vs. default equation for Service Factor calculation.</summary>
		protected bool mybUseDynamicBalanceEquation;
		/// <summary>True if calculating belt on rated C.H.</summary>
		protected bool mybCalcRCHPOnly;
		/// <summary>True if using a 3 phase motor.</summary>
		protected bool mybIs3Phase;
		/// <summary>True if using a variable frequency drive.</summary>
		protected bool mybIsVFD;
		/// <summary>Outside Dia of Driver</summary>
		protected Midelor.DFShared.Units.Diameter mydRSize;
		/// <summary>Max Diameter of Driver</summary>
		protected Midelor.DFShared.Units.Length mydRMaxDia;
		/// <summary>Width of Driver</summary>
		protected Midelor.DFShared.Units.Length mydRWidth;
		#endregion
		#region Computed or Calculated Quantities

		/// <summary>Speed Ratio</summary>
		protected double mydSpdRatio;
		/// <summary>true if speeding up</summary>
		protected bool mybSpdUp;
		/// <summary>Driven RPM</summary>
		protected double myddNRPM;
		/// <summary>Driven RPM based on a given speed ratio.</summary>
		protected double myddNRPM2;
		/// <summary>Lower Speed Ratio Limit tolerance set by the user</summary>
		protected double mydDnRpmMin;
		/// <summary>Upper Speed Ratio Limit tolerance set by the user</summary>
		protected double mydDnRpmMax;
		/// <summary>Speed Ratio Negative Tolerance</summary>
		protected double mydSpdRatioTolNeg;
		/// <summary>Speed Ratio Positive Tolerance</summary>
		protected double mydSpdRatioTolPos;
		/// <summary>Flag for driven method of input entry</summary>
		protected SpeedInputMethod myiSpeedInputMethod;
		#endregion
		#region Driven Pulley

		/// <summary>Driven Shaft Diameter</summary>
		protected Midelor.DFShared.Units.Length mydNShaftDia;
		/// <summary>Driven Shaft Length</summary>
		protected Midelor.DFShared.Units.Length mydNShaftLen;
		/// <summary>Driven Max Diameter</summary>
		protected Midelor.DFShared.Units.Length mydNMaxDia;
		/// <summary>Driven Width</summary>
		protected Midelor.DFShared.Units.Length mydNWidth;
		/// <summary>If true, driven bore size is known</summary>
		protected bool mybKnownDnSize;
		/// <summary>If true, driven size is nonstandard and favorite bore sizes will be overridden.</summary>
		protected bool mybNonStockDn;
		/// <summary>Outside Dia of Driven</summary>
		protected Midelor.DFShared.Units.Diameter mydNSize;
		#endregion
		#region Belt

		/// <summary>Center Distance Length</summary>
		protected Midelor.DFShared.Units.Length myCD;
		/// <summary>Max Center distance allowed</summary>
		protected Midelor.DFShared.Units.Length myCDMax;
		/// <summary>Min Center distance allowed</summary>
		protected Midelor.DFShared.Units.Length myCDMin;
		/// <summary>Center Distance + Tolerance</summary>
		protected double myCDTolPos;
		/// <summary>Center Distance - Tolerance</summary>
		protected double myCDTolNeg;
		#endregion
		#endregion
		#region Public Member Variables

		/// <summary>Input Method Flags for Center distance.</summary>
		public CDInputMethod myiCDInputFlags;

		/// <summary>Array of flags describing notes about the drive</summary>
		protected bool[] myNoteArray;

		/// <summary>Energy Metrics</summary>
		protected EnergyUse myEnergyUse;

		/// <summary>Roller chain app factor and savings metrics</summary>
		protected RollerChainCost myRollerChainInput;

		/// <summary>Energy Savings Numbers</summary>
		public DriveEnergyNumbers myDEN;

		/// <summary>Service Factor Table</summary>
		protected ServiceFactorTable mySFTable;

		/// <summary>If true, use lower service factor for low speed drive</summary>
		protected bool mybUseLowSpdSf;

		/// <summary>Default length units for this drive problem.</summary>
		protected Midelor.DFShared.Units.LengthUnitType myDefaultLengthUnits;
		#endregion
		#region Private Member Variables
		#region Constraints

		/// <summary>Display unit scheme</summary>
		private UnitScheme myDisplayUnits;
		/// <summary>Motor Efficiency at the point of operation</summary>
		protected double mydMotorEff;
		/// <summary>True if known belt</summary>
		protected bool mybKnownBelt;
		/// <summary>True if belt length is known</summary>
		protected bool mybKnownBeltLength;
		/// <summary>True if belt width is known</summary>
		protected bool mybKnownBeltWidth;
		/// <summary>true if this is a deep diagnostics dump</summary>
		protected bool mybDiagDump;
		/// <summary>Known belt pitch diameter</summary>
		protected Midelor.DFShared.Units.Length myKnownBeltPitch;
		/// <summary>Motor Standards of motor</summary>
		protected ElectricMotorStandardType myMotorStandards;
		/// <summary>True if drive is for an air handling unit.</summary>
		protected bool myAirHandlingDrive;
		#endregion

		#region Look up indices

		/// <summary>List of indices of selected solutions</summary>
		private List<int> mySelectedSolutions;
		/// <summary>Index of the current solution</summary>
		private int myDisplayedSolution;
		/// <summary>Drive Problem Flags</summary>
		protected DesignTypeFlags myDesignType;
		/// <summary>Bushings to Consider</summary>
		protected BushingTypeFlags myBushingsToConsider;
		/// <summary>Pulley Materials to Consider</summary>
		protected PulleyFlags myPulleyMaterialsToConsider;
		/// <summary>List of cross sections desired to consider</summary>
		protected List<CrossSect> myDesiredCrossSections;
		private int myProblemNumber;
		private SolutionGridColumn mySolutionSortColumn = SolutionGridColumn.RelCost;
		private bool mySolutionSortAscending = true;
		private Speed myMaxRimSpeed;
		private bool mybHVACApplication;
		private bool mybUseMechatronics;		// If true, use Mechatronic pulleys
		private bool mybConsiderSingles;		// If true, consider any cross sections designated as Single Only in the single V exchange program.
		private bool mybConsiderPwrBand;        // If true, consider cross sections which are offered as Power Band in the single V exchange program.
		#endregion

		#region Temps

		private DesignLife myTargetLife;
		#endregion

		#region Control Variables

		/// <summary>True if this problem has been modified but not saved.</summary>
		protected bool mybModified;
		/// <summary>Suspends refreshing screen display values</summary>
		protected bool mybSuspendRefresh;
		#endregion
		#endregion
		#endregion
		#region Public Events

		/// <summary>
		/// Problem Modified Event
		/// </summary>
		public event EventHandler ModifiedChanged;
		#endregion

		#region Constructor / Destructor

		/// <summary>
		/// Default constructor
		/// </summary>
		public DriveProblemBase()
		{
			myDEN = new DriveEnergyNumbers();
			// The energy numbers are created here and again inside ClearDrv, so this first
			// instance is replaced.
			ClearDrive();
		}

		/// <summary>
		/// Constructor using a defined unit scheme
		/// </summary>
		/// <param name="us">Unit scheme to use</param>
		public DriveProblemBase(UnitScheme us)
		{
			myDEN = new DriveEnergyNumbers();
			ClearDrive(us);
		}

		/// <summary>
		/// Constructor on a copy
		/// </summary>
		/// <param name="src">Drive Problem to copy</param>
		public DriveProblemBase(DriveProblemBase src)
		{
			myDEN = new DriveEnergyNumbers();
			ClearDrive(src.DisplayUnits);
			// The clear runs first, so every field exists before Copy overwrites most of them.
			// Copy skips the description, and it stays as the cleared default.
			Copy(src);
		}
		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the Service Warehouse Solution List.
		/// </summary>
		public DSProblemSolution DSProblemSolution
		{
			get
			{
				return myDSProblemSolution;
			}
			set
			{
				myDSProblemSolution = value;
				// Replacing the solution set discards the selected indices, and -1 means no
				// solution is displayed.
				mySelectedSolutions = new List<int>();
				myDisplayedSolution = -1;
				Modified = true;
			}
		} // End DSProblemSolution property Get / Set

		/// <summary>
		/// Maximum design rim speed
		/// </summary>
		public Speed MaxRimSpeed
		{
			get
			{
				return myMaxRimSpeed;
			}
			set
			{
				myMaxRimSpeed = value;
				Modified = true;
			}
		} // End MaxRimSpeed property

		/// <summary>
		/// Gets or sets the Solution list Sort Column.
		/// </summary>
		public SolutionGridColumn SolutionSortColumn
		{
			get
			{
				return mySolutionSortColumn;
			}
			set
			{
				mySolutionSortColumn = value;
			}
		} // End SolutionSortColumn property Get / Set

		/// <summary>
		/// Gets or sets the Solution list Sort Order.
		/// </summary>
		public bool SolutionSortAscending
		{
			get
			{
				return mySolutionSortAscending;
			}
			set
			{
				mySolutionSortAscending = value;
			}
		} // End SolutionSortAscending property Get / Set

		/// <summary>
		/// Set the solution sorting criteria.
		/// </summary>
		/// <value>One of the SortCriteria criteria.</value>
		public SortCriteria SolutionSortCriteria
		{
			set
			{
				// Both TorsStiff and Noise map to the Noise column, and ResFreq and NoiseFrequency
				// both map to Freq. Every criteria choice resets the order to ascending.
				SolutionGridColumn sc = SolutionGridColumn.RelCost;
				switch (value)
				{
					case SortCriteria.CD:
						sc = SolutionGridColumn.deltaCD;
						break;
					case SortCriteria.DrivenRpm:
						sc = SolutionGridColumn.deltaRPM;
						break;
					case SortCriteria.Noise:
						sc = SolutionGridColumn.Noise;
						break;
					case SortCriteria.NoiseFrequency:
						sc = SolutionGridColumn.Freq;
						break;
					case SortCriteria.RelativeCost:
						sc = SolutionGridColumn.RelCost;
						break;
					case SortCriteria.ShaftPull:
						sc = SolutionGridColumn.BeltPull;
						break;
					case SortCriteria.TorsStiff:
						sc = SolutionGridColumn.Noise;
						break;
					case SortCriteria.ResFreq:
						sc = SolutionGridColumn.Freq;
						break;
					case SortCriteria.BWRatio:
						sc = SolutionGridColumn.BWRatio;
						break;
					default:
						sc = SolutionGridColumn.RelCost;
						break;
				}
				SolutionSortColumn = sc;
				SolutionSortAscending = true;
			}
		} // End SolutionSortCriteria property Set

		/// <summary>
		/// Problem number (Multiple Drive problem form)
		/// </summary>
		public int ProblemNumber
		{
			get
			{
				return myProblemNumber;
			}
			set
			{
				myProblemNumber = value;
				Modified = true;
			}
		} // End ProblemNumber property

		/// <summary>
		/// Drive Identification
		/// </summary>
		public string DriveID
		{
			get
			{
				return mycsDriveID;
			}
			set
			{
				// This throws if the stored string is null. ClearDrv and Copy normally keep these
				// string fields non-null. An equal string leaves Modified unchanged.
				if (!mycsDriveID.Equals(value))
				{
					mycsDriveID = value;
					Modified = true;
				}
			}
		}	// End DriveID Property 

		/// <summary>
		/// Drive Description
		/// </summary>
		public string Description
		{
			get
			{
				return mycsDescription;
			}
			set
			{
				if (!mycsDescription.Equals(value))
				{
					mycsDescription = value;
					Modified = true;
				}
			}
		} // End Description property

		/// <summary>
		/// Notes Property
		/// </summary>
		public string Notes
		{
			get
			{
				return mycsNotes;
			}
			set
			{
				if (!mycsNotes.Equals(value))
				{
					mycsNotes = value;
					Modified = true;
				}
			}
		} // End Notes property

		/// <summary>
		/// NEMA Frame String
		/// </summary>
		public string NemaFrame
		{
			get
			{
				return mycsNemaFrame;
			}
			set
			{
				if (!mycsNemaFrame.Equals(value))
				{
					mycsNemaFrame = value;
					Modified = true;
				}
			}
		} // End NemaFrame property 

		/// <summary>
		/// Desired cross sections to consider - if known belt, list contains only the belt.
		/// </summary>
		[XmlElement(typeof(CrossSect), ElementName = "DesiredCrossSect")]
		public List<CrossSect> DesiredCrossSections
		{
			get
			{
				return myDesiredCrossSections;
			}
			set
			{
				myDesiredCrossSections = value;
				Modified = true;
			}
		} // End DesiredCrossSections property

		/// <summary>
		/// Known Cross-Section
		/// </summary>
		public CrossSect KnownXSect
		{
			get
			{
				return myKnownXSect;
			}
			set
			{
				if (!myKnownXSect.Equals(value))
				{
					myKnownXSect = value;
					Modified = true;
				}
			}
		} // End KnownXSect property 

		/// <summary>
		/// Known belt length
		/// </summary>
		public BeltLen KnownBeltLength
		{
			get
			{
				return myKnownBeltLength;
			}
			set
			{
				if (!myKnownBeltLength.Equals(value))
				{
					myKnownBeltLength = value;
					Modified = true;
				}
			}
		} // End KnownBeltLength property

		/// <summary>
		/// Known belt width
		/// </summary>
		public BeltWidth KnownBeltWidth
		{
			get
			{
				return myKnownBeltWidth;
			}
			set
			{
				if (!myKnownBeltWidth.Equals(value))
				{
					myKnownBeltWidth = value;
					Modified = true;
				}
			}
		} // End KnownBeltWidth property 

		/// <summary>
		/// If true, sprockets are ACHE / Replacement Type
		/// </summary>
		public bool ACHESpkts
		{
			get
			{
				return mybACHESpkts;
			}
			set
			{
				if (!mybACHESpkts.Equals(value))
				{
					mybACHESpkts = value;
					Modified = true;
				}
			}
		} // End ACHESpkts property 

		/// <summary>
		/// If true, belts are ACHE / Replacement Type
		/// </summary>
		public bool ACHEBelts
		{
			get
			{
				return mybACHEBelts;
			}
			set
			{
				if (!mybACHEBelts.Equals(value))
				{
					mybACHEBelts = value;
					Modified = true;
				}
			}
		} // End ACHEBelts property

		/// <summary>
		/// Target design life
		/// </summary>
		public DesignLife TargetLife
		{
			get
			{
				return myTargetLife;
			}
			set
			{
				myTargetLife = value;
				Modified = true;
			}
		} // End TargetLife property 
		#endregion

		#region Getters / Setters

		/// <summary>
		/// Gear box manufacturer
		/// </summary>
		public string GearBoxMfg
		{
			get
			{
				return mycsGBMfg;
			}
			set
			{
				if (!mycsGBMfg.Equals(value))
				{
					mycsGBMfg = value;
					Modified = true;
				}
			}
		} // End GearBoxMfg Property 

		/// <summary>
		/// Gear box model
		/// </summary>
		public string GearBoxModel
		{
			get
			{
				return mycsGBModel;
			}
			set
			{
				if (!mycsGBModel.Equals(value))
				{
					mycsGBModel = value;
					Modified = true;
				}
			}
		} // End GearBoxModel Property 

		/// <summary>
		/// If true, belt is HP Roller Chain
		/// </summary>
		public bool RollerChain
		{
			get
			{
				// This is true either when the category was set to roller chain or when a known
				// belt's product line is roller chain. The setter writes only the category.
				return myiKnownBeltCategory == BeltType.RollerChain ||
					(mybKnownBelt && myKnownXSect != null && myKnownXSect.ProdLine.Type == BeltType.RollerChain);
			}
			set
			{
				myiKnownBeltCategory = value ? BeltType.RollerChain : BeltType.Unknown;
			}
		} // End RollerChain property 

		/// <summary>
		/// Estimated Motor Rotor Inertia
		/// </summary>
		public Inertia MotorInertia
		{
			get
			{
				// The getter lazily creates a zero inertia when the field is null. That object is
				// not subscribed to ChildModified.
				if (Util.IsNull(myMotorInertia))
					myMotorInertia = new Inertia(0, InertiaUnitType.lbinss);
				return myMotorInertia;

			}
			set
			{
				if (!ReferenceEquals(myMotorInertia, value))
				{
					myMotorInertia = value;
					// The child's own change events are wired to ChildModified, so edits made
					// inside the inertia object later also mark the problem modified. A null value
					// throws here after the field has already been set.
					myMotorInertia.ModifiedChanged += new EventHandler(ChildModified);
					Modified = true;
				}
			}
		} // MotorInertia Property

		/// <summary>
		/// Estimated Gear Box Inertia
		/// </summary>
		public Inertia GBInertia
		{
			get
			{
				if (Util.IsNull(myGBInertia))
					myGBInertia = new Inertia(0, InertiaUnitType.lbinss);
				return myGBInertia;

			}
			set
			{
				if (!ReferenceEquals(myGBInertia, value))
				{
					myGBInertia = value;
					myGBInertia.ModifiedChanged += new EventHandler(ChildModified);
					Modified = true;
				}
			}
		} // GBInertia Property

		/// <summary>
		/// Load Inertia
		/// </summary>
		public Inertia LoadInertia
		{
			get
			{
				if (Util.IsNull(myLoadInertia))
					myLoadInertia = new Inertia(0, InertiaUnitType.lbinss);
				return myLoadInertia;
			}
			set
			{
				if (!ReferenceEquals(myLoadInertia, value))
				{
					myLoadInertia = value;
					myLoadInertia.ModifiedChanged += new EventHandler(ChildModified);
					Modified = true;
				}
			}
		} // End LoadInertia property

		/// <summary>
		/// Max Continuous Power (HP)
		/// </summary>
		public Power HP
		{
			get
			{
				if (Util.IsNull(myHPNominal))
					myHPNominal = new Power(0, PowerUnitType.hp);
				return myHPNominal;
			}
			set
			{
				if (!ReferenceEquals(myHPNominal, value))
				{
					myHPNominal = value;
					myHPNominal.ModifiedChanged += new EventHandler(ChildModified);
					Modified = true;
				}
			}       // end set
		} // End HP Property

		/// <summary>
		/// Velocity Loop Bandwidth at Nominal Power
		/// </summary>
		public double VelLoopBW
		{
			get
			{
				// This only replaces the value if Util.IsNull treats the double as null. The
				// setter accepts any value without marking the problem modified.
				if (Util.IsNull(myVelLoopBW))
					myVelLoopBW = 5.0;
				return myVelLoopBW;
			}
			set
			{
				myVelLoopBW = value;
			}
		} // End VelLoopBW property

		/// <summary>
		/// Max Peak Power (HP)
		/// </summary>
		public Power HPPeak
		{
			get
			{
				if (Util.IsNull(myHPPeak))
					myHPPeak = new Power(0, PowerUnitType.hp);
				return myHPPeak;
			}
			set
			{
				if (!ReferenceEquals(myHPPeak, value))
				{
					myHPPeak = value;
					myHPPeak.ModifiedChanged += new EventHandler(ChildModified);
					Modified = true;
				}
			}   // end set
		} // End HPPeak Property

		/// <summary>
		/// Motor RPM
		/// </summary>
		public double MotorRPM
		{
			get
			{
				return mydMRPMNominal;
			}
			set
			{
				if (mydMRPMNominal != value)
				{
					mydMRPMNominal = value;
					Modified = true;
				}
			}       // end set
		} // End  MotorRPM Property

		/// <summary>
		/// Max Unit Peak RPM
		/// </summary>
		public double MotorRPMPeak
		{
			get
			{
				return mydMRPMPeak;
			}
			set
			{
				if (mydMRPMPeak != value)
				{
					mydMRPMPeak = value;
					Modified = true;
				}
			}       // end set
		} // End MotorRPMPeak Property

		/// <summary>
		/// Driver RPM
		/// </summary>
		public double DriverRPM
		{
			get
			{
				return myddRRPMNominal;
			}
			set
			{
				if (myddRRPMNominal != value)
				{
					myddRRPMNominal = value;
					Modified = true;
				}
			}
		} // End DriverRPM Property

		/// <summary>
		/// Driver RPM at Peak Conditions
		/// </summary>
		public double DriverRPMPeak
		{
			get
			{
				return myddRRPMPeak;
			}
			set
			{
				if (myddRRPMPeak != value)
				{
					myddRRPMPeak = value;
					Modified = true;
				}
			}
		} // End DriverRPMPeak Property

		/// <summary>
		/// If ture, this is a Nema Motor
		/// </summary>
		public bool Nema
		{
			get
			{
				return myMotorStandards == ElectricMotorStandardType.Nema;
			}
			set
			{
				if (value)
					myMotorStandards = ElectricMotorStandardType.Nema;
				else
					myMotorStandards = ElectricMotorStandardType.Unknown;
			}
		}    // End Nema property

		/// <summary>
		/// Populate the NEMA frame string
		/// </summary>
		private void UpdateNemaFrame()
		{
			// With mechatronic pulleys in use, the frame, shaft and efficiency values are left
			// exactly as they are.
			if (UseMechatronics)
				return;

			// A frame lookup happens only for NEMA motors using the default frame with power in
			// HP. Any other case clears the frame data and turns off the default-frame flag.
			if (Nema && mybDefaultFrameSize && myHPNominal.Units == PowerUnitType.hp)
			{
				Length shaftDia = null;
				Length shaftLen = null;
				string frame = SR.None;
				if (NemaData.GetFrame(ElectricMotorStandardType.Nema, HP, MotorRPM, out shaftDia, out shaftLen, out frame))
				{
					// Save the results and set the library values if they have not been changed yet.
					bool updateDriverDims = mydNemaShaftDia.Equals(mydRShaftDia) &&
						mydNemaShaftLen.Equals(mydRShaftLen) ||
						(mydRShaftDia.Value == 0.0 && mydNShaftLen.Value == 0.0);
					mydNemaShaftDia = new Length(shaftDia);
					mydNemaShaftLen = new Length(shaftLen);
					if (updateDriverDims)
					{
						mydRShaftDia = new Length(mydNemaShaftDia);
						mydRShaftLen = new Length(mydNemaShaftLen);
					}
					// The frame string goes straight into the field, so this update does not set
					// Modified.
					mycsNemaFrame = frame;
					// Update the efficiency
					double eff = NemaData.NemaEfficiencyHigh(myHPNominal.Value);
					// An efficiency at or below 0.0001 from the lookup is treated as not found,
					// and the 0.88 default is used instead.
					if (eff > 0.0001)
						mydMotorEff = eff;
					else
						mydMotorEff = 0.88;
				}
			}
			else
			{
				mybDefaultFrameSize = false;
				mycsNemaFrame = "";
				mydNemaShaftDia = new Length(0.0, LengthUnitType.inch);
				mydNemaShaftLen = new Length(0.0, LengthUnitType.inch);
			}
		}    // end UpdateNemaFrame

		/// <summary>
		/// If true, using the default frame size for the HP and RPM.
		/// </summary>
		public bool UseDefaultFrameSize
		{
			get
			{
				return mybDefaultFrameSize;
			}
			set
			{
				if (mybDefaultFrameSize != value)
				{
					mybDefaultFrameSize = value;
					Modified = true;
				}
			}      // end set
		} // End UseDefaultFrameSize Property 

		/// <summary>
		/// If true, driver dimensions have been set from a database
		/// </summary>
		public bool KnownDrSize
		{
			get
			{
				return mybKnownDrSize;
			}
			set
			{
				if (mybKnownDrSize != value)
				{
					mybKnownDrSize = value;
					Modified = true;
				}
			}       // end set
		} // End KnownDrSize Property

		/// <summary>
		/// If true the driver belt sheaves are AB
		/// </summary>
		public bool DRUseABSheaves
		{
			get
			{
				return mybDRUseABSheaves;
			}

			set
			{
				if (mybDRUseABSheaves != value)
				{
					mybDRUseABSheaves = value;
				}
			}
		}   // end DRUseABSheaves property

		/// <summary>
		/// If true the driven belt sheaves are AB
		/// </summary>
		public bool DNUseABSheaves
		{
			get
			{
				return mybDNUseABSheaves;
			}

			set
			{
				if (mybDNUseABSheaves != value)
				{
					mybDNUseABSheaves = value;
				}
			}
		}   // end DNUseABSheaves property

		/// <summary>
		/// If true using the dynamic balance equation (high precision);
		/// else using the catalog balance equation.
		/// false is default.
		/// </summary>
		public bool UseDynamicBalanceEquation
		{
			get
			{
				return mybUseDynamicBalanceEquation;
			}

			set
			{
				if (mybUseDynamicBalanceEquation != value)
				{
					mybUseDynamicBalanceEquation = value;
				}
			}
		}   // end DynamicBalanceEquation property

		/// <summary>
		/// If true calculate only for rated continuous horsepower
		/// </summary>
		public bool CalcRCHPOnly
		{
			get
			{
				return mybCalcRCHPOnly;
			}

			set
			{
				if (mybCalcRCHPOnly != value)
				{
					mybCalcRCHPOnly = value;
				}
			}
		}   // end CalcRCHPOnly property

		/// <summary>
		/// If true, this is an electric motor.
		/// </summary>
		public bool isElectricMotor
		{
			get
			{
				return mybIsElectricMotor;
			}
			set
			{
				if (mybIsElectricMotor != value)
				{
					mybIsElectricMotor = value;
				}
			}
		}   // end isElectricMotor property 

		/// <summary>
		/// If true, this is a 3 phase motor.
		/// </summary>
		public bool is3Phase
		{
			get
			{
				return mybIs3Phase;
			}
			set
			{
				if (mybIs3Phase != value)
				{
					mybIs3Phase = value;
				}
			}
		}   // end is3Phase property

		/// <summary>
		/// If true, this is a VFD Drive.
		/// </summary>
		public bool isVFD
		{
			get
			{
				return mybIsVFD;
			}
			set
			{
				if (mybIsVFD != value)
				{
					mybIsVFD = value;
				}
			}
		}   // end isVFD property

		/// <summary>
		/// If true, driver bore size is outside of standard size range
		/// </summary>
		public bool NonStockDr
		{
			get
			{
				return mybNonStockDr;
			}
			set
			{
				if (mybNonStockDr != value)
				{
					mybNonStockDr = value;
					Modified = true;
				}
			}       // end set
		} // End NonStockDr Property

		/// <summary>
		/// If true, driven size has been set from a database
		/// </summary>
		public bool KnownDnSize
		{
			get
			{
				return mybKnownDnSize;
			}
			set
			{
				if (mybKnownDnSize != value)
				{
					mybKnownDnSize = value;
					Modified = true;
				}
			}       // end set
		} // End KnownDnSize Property

		/// <summary>
		/// If true, driven bore size is outside of standard size range
		/// </summary>
		public bool NonStockDn
		{
			get
			{
				return mybNonStockDn;
			}
			set
			{
				if (mybNonStockDn != value)
				{
					mybNonStockDn = value;
					Modified = true;
				}
			}       // end set
		} // End NonStockDn Property

		/// <summary>
		/// If true, the speed ratio fields for the drive are enabled.
		/// </summary>
		public bool SRInputEnabled
		{
			get
			{
				// Speed ratio input stays enabled unless both driver and driven sizes are known.
				return (!KnownDnSize || !KnownDrSize);
			}
		} // End SRInputEnabled property

		/// <summary>
		/// If true, the center distance input fields for the drive are enabled.
		/// </summary>
		public bool CDInputEnabled
		{
			get
			{
				// Center distance input stays enabled unless both sizes are known and a positive
				// known belt length is set.
				return (!KnownDnSize || !KnownDrSize || KnownBeltLength.Len.Value <= 0.0);
			}
		} // End CDInputEnabled property 

		/// <summary>
		/// Driver shaft diameter
		/// </summary>
		public Length DRShaftDia
		{
			get
			{
				if (Util.IsNull(mydRShaftDia))
					mydRShaftDia = new Length(0, LengthUnitType.inch);
				return mydRShaftDia;
			}
			set
			{
				SetLength(ref mydRShaftDia, value);
			}     // end set
		} // End DRShaftDia Property

		/// <summary>
		/// Driver shaft length - used for inertia calculations
		/// </summary>
		public Length DRShaftLen
		{
			get
			{
				return mydRShaftLen;
			}
			set
			{
				SetLength(ref mydRShaftLen, value);
			}    // end set
		} // End DRShaftLen Property 

		/// <summary>
		/// Nema motor shaft diameter
		/// </summary>
		public Length NemaShaftDia
		{
			get
			{
				return mydNemaShaftDia;
			}
			set
			{
				SetLength(ref mydNemaShaftDia, value);
			}    // end set
		} // End NemaShaftDia Property 

		/// <summary>
		/// Nema motor shaft length
		/// </summary>
		public Length NemaShaftLen
		{
			get
			{
				return mydNemaShaftLen;
			}
			set
			{
				SetLength(ref mydNemaShaftLen, value);
			}    // end set
		} // End NemaShaftLen Property 

		/// <summary>
		/// If true, a gearbox is included in the drive problem
		/// </summary>
		public bool UseGearBox
		{
			get
			{
				return mybUseGB;
			}
			set
			{
				if (mybUseGB != value)
				{
					mybUseGB = value;
					Modified = true;
				}
			}
		} // End UseGearBox Property

		/// <summary>
		/// Gear box ratio
		/// </summary>
		public double GBRatio
		{
			get
			{
				return mydGBRatio;
			}
			set
			{
				if (mydGBRatio != value)
				{
					mydGBRatio = value;
					Modified = true;
				}
			}     // end set
		} // End GBRatio Property

		/// <summary>
		/// Default pulley catalog number.
		/// </summary>
		public int iDefaultPulleyCatNumber
		{
			get
			{
				return myiDefaultPulleyCatNumber;
			}
			set
			{
				myiDefaultPulleyCatNumber = value;
			}
		}	// end iDefaultPulleyCatNumber

		/// <summary>
		/// If set, driver uses VP Sprockets.
		/// </summary>
		public bool bDrUsingVP
		{
			get
			{
				return mybDrUsingVP;
			}
			set
			{
				mybDrUsingVP = value;
			}
		}	// end bDrUsingVP

		/// <summary>
		/// If set, driven uses VP Sprockets.
		/// </summary>
		public bool bDnUsingVP
		{
			get
			{
				return mybDnUsingVP;
			}
			set
			{
				mybDnUsingVP = value;
			}
		}	// end bDnUsingVP

		/// <summary>
		/// Catalog Number of Driver Pulley(s), -1 if not set.
		/// </summary>
		public int iDrPulleyCatNumber
		{
			get
			{
				return myiDrPulleyCatNumber;
			}
			set
			{
				myiDrPulleyCatNumber = value;
			}
		}	// end iDrPulleyCatNumber

		/// <summary>
		/// Catalog number of Driven Pulley(s), -1 if not set.
		/// </summary>
		public int iDnPulleyCatNumber
		{
			get
			{
				return myiDnPulleyCatNumber;
			}
			set
			{
				myiDnPulleyCatNumber = value;
			}
		}	// end iDnPulleyCatNumber

		/// <summary>
		/// Gear box efficiency
		/// </summary>
		public double GBEfficiency
		{
			get
			{
				return mydGBEfficiency;
			}
			set
			{
				if (!mydGBEfficiency.Equals(value))
				{
					mydGBEfficiency = value;
					Modified = true;
				}
			}     // end set
		} // End GBEfficiency Property

		/// <summary>
		/// Gear box shaft diameter
		/// </summary>
		public Length GBShaftDia
		{
			get
			{
				return myGBShaftDia;
			}
			set
			{
				// Equals is checked before SetLength, so an equal but distinct Length is ignored
				// here. Other Length setters would accept it.
				if (!myGBShaftDia.Equals(value))
					SetLength(ref myGBShaftDia, value);
			}
		} // End GBShaftDia Property 

		/// <summary>
		/// Driver pitch diameter
		/// </summary>
		public Diameter DRSize
		{
			get
			{
				return mydRSize;
			}
			set
			{
				SetDia(ref mydRSize, value);
			}     // end set
		} // End DRSize Property 

		/// <summary>
		/// Driver outside diameter
		/// </summary>
		public Length DRMaxDia
		{
			get
			{
				return mydRMaxDia;
			}
			set
			{
				SetLength(ref mydRMaxDia, value);
			}     // end set
		} // End DRMaxDia Property 

		/// <summary>
		/// Driver width
		/// </summary>
		public Length DRWidth
		{
			get
			{
				return mydRWidth;
			}
			set
			{
				SetLength(ref mydRWidth, value);
			}     // end set
		} // End DRWidth Property

		/// <summary>
		/// Speed ratio
		/// </summary>
		public double SpeedRatio
		{
			get
			{
				return mydSpdRatio;
			}
			set
			{
				if (mydSpdRatio != value)
				{
					mydSpdRatio = value;
					Modified = true;
				}
			}     // end set
		} // End SpeedRatio Property

		/// <summary>
		/// Negative speed ratio tolerance
		/// </summary>
		public double SpeedRatioTolNeg
		{
			get
			{
				return mydSpdRatioTolNeg;
			}
			set
			{
				if (mydSpdRatioTolNeg != value)
				{
					mydSpdRatioTolNeg = value;
					Modified = true;
				}
			}     // end set
		} // End SpeedRatioTolNeg Property

		/// <summary>
		/// Positive speed ratio tolerance
		/// </summary>
		public double SpeedRatioTolPos
		{
			get
			{
				return mydSpdRatioTolPos;
			}
			set
			{
				if (mydSpdRatioTolPos != value)
				{
					mydSpdRatioTolPos = value;
					Modified = true;
				}
			}     // end set
		} // End SpeedRatioTolPos Property

		/// <summary>
		/// If true, speeding up
		/// </summary>
		public bool SpeedUp
		{
			get
			{
				return mybSpdUp;
			}
			set
			{
				if (mybSpdUp != value)
				{
					mybSpdUp = value;
					Modified = true;
				}
			}      // end set
		} // End SpeedUp Property

		/// <summary>
		/// If true, slowing down
		/// </summary>
		[XmlIgnore]
		public bool SpeedDown
		{
			get
			{
				return !mybSpdUp;
			}
			set
			{
				// Setting SpeedDown true when mybSpdUp is true flips it to false, and the reverse.
				// Setting it to its current value does nothing.
				if (mybSpdUp == value)
				{
					mybSpdUp = !value;
					Modified = true;
				}
			}     // end set
		} // End SpeedDown Property

		/// <summary>
		/// Driven rpm
		/// </summary>
		public double DrivenRPM
		{
			get
			{
				return myddNRPM;
			}
			set
			{
				if (myddNRPM != value)
				{
					myddNRPM = value;
					Modified = true;
				}
			}     // end set
		} // End DrivenRPM Property 

		/// <summary>
		/// Driven RPM from cataog given request
		/// </summary>
		public double DrivenRPM2
		{
			get
			{
				return myddNRPM2;
			}
			set
			{
				if (myddNRPM2 != value)
				{
					myddNRPM2 = value;
					Modified = true;
				}
			}     // end set
		} // End DrivenRPM2 Property

		/// <summary>
		/// Minumum Driven RPM
		/// </summary>
		public double DrivenRpmMin
		{
			get
			{
				return mydDnRpmMin;
			}
			set
			{
				if (mydDnRpmMin != value)
				{
					mydDnRpmMin = value;
					Modified = true;
				}
			}     // end set
		} // End DrivenRpmMin Property

		/// <summary>
		/// Maximum Driven RPM
		/// </summary>
		public double DrivenRpmMax
		{
			get
			{
				return mydDnRpmMax;
			}
			set
			{
				if (mydDnRpmMax != value)
				{
					mydDnRpmMax = value;
					Modified = true;
				}
			}     // end set
		} // End DrivenRpmMax Property

		/// <summary>
		/// Driven shaft diameter
		/// </summary>
		public Length DNShaftDia
		{
			get
			{
				return mydNShaftDia;
			}
			set
			{
				SetLength(ref mydNShaftDia, value);
			}     // end set
		} // End DNShaftDia Property 

		/// <summary>
		/// Driven shaft length - used for inertia calculations
		/// </summary>
		public Length DNShaftLen
		{
			get
			{
				return mydNShaftLen;
			}
			set
			{
				SetLength(ref mydNShaftLen, value);
			}     // end set
		} // End DNShaftLen Property 

		/// <summary>
		/// Driven max diameter
		/// </summary>
		public Length DNMaxDia
		{
			get
			{
				return mydNMaxDia;
			}
			set
			{
				SetLength(ref mydNMaxDia, value);
			}     // end set
		} // End DNMaxDia Property 

		/// <summary>
		/// Driven width
		/// </summary>
		public Length DNWidth
		{
			get
			{
				return mydNWidth;
			}
			set
			{
				SetLength(ref mydNWidth, value);
			}     // end set
		} // End DNWidth Property 

		/// <summary>
		/// Driven pitch diameter
		/// </summary>
		public Diameter DNSize
		{
			get
			{
				return mydNSize;
			}
			set
			{
				SetDia(ref mydNSize, value);
			}     // end set
		} // End DNSize Property

		/// <summary>
		/// Center distance
		/// </summary>
		public Length CD
		{
			get
			{
				if (Util.IsNull(myCD))
					myCD = new Length(0.0, LengthUnitType.inch);
				return myCD;
			}
			set
			{
				SetLength(ref myCD, value);
			}     // end set
		} // End CD Property 

		/// <summary>
		/// Center distance max
		/// </summary>
		public Length CDMax
		{
			get
			{
				return myCDMax;
			}
			set
			{
				SetLength(ref myCDMax, value);
			}     // end set
		} // End CDMax Property 

		/// <summary>
		/// Center distance min
		/// </summary>
		public Length CDMin
		{
			get
			{
				return myCDMin;
			}
			set
			{
				SetLength(ref myCDMin, value);
			}     // end set
		} // End CDMin Property 

		/// <summary>
		/// Positive center distance tolerance
		/// </summary>
		public double CDTolPos
		{
			get
			{
				return myCDTolPos;
			}
			set
			{
				if (myCDTolPos != value)
				{
					myCDTolPos = value;
					Modified = true;
				}
			}     // end set
		} // End CDTolPos Property

		/// <summary>
		/// Negative center distance tolerance
		/// </summary>
		public double CDTolNeg
		{
			get
			{
				return myCDTolNeg;
			}
			set
			{
				if (myCDTolNeg != value)
				{
					myCDTolNeg = value;
					Modified = true;
				}
			}     // end set
		} // End CDTolNeg Property

		/// <summary>
		/// Center distance input method
		/// </summary>
		public CDInputMethod CDInputFlags
		{
			get
			{
				return myiCDInputFlags;
			}
			set
			{
				if (myiCDInputFlags != value)
				{
					myiCDInputFlags = value;
					Modified = true;
				}
			}     // end set
		} // End CDInputFlags Property

		/// <summary>
		/// Downstream speed input method
		/// </summary>
		public SpeedInputMethod DnSpeedInputMethod
		{
			get
			{
				return myiSpeedInputMethod;
			}
			set
			{
				if (myiSpeedInputMethod != value)
				{
					myiSpeedInputMethod = value;
					Modified = true;
				}
			}
		} // End DnSpeedInputMethod Property

		/// <summary>
		/// Notes array
		/// </summary>
		[XmlArray(ElementName = "NoteArray")]
		[XmlArrayItem(ElementName = "Flag", Type = typeof(bool))]
		public bool[] NoteArray
		{
			get
			{
				return myNoteArray;
			}
			set
			{
				myNoteArray = value;
				Modified = true;
			}
		}
		#endregion
		#region Conditions / Constraints / Notes

		/// <summary>
		/// Returns a list of notes as entered by the user.
		/// </summary>
		/// <returns>A string containing the notes.</returns>
		public string UserNotes()
		{
			// Placeholder or empty notes produce an empty string instead of the stored text.
			if (CompleteNotes())
				return Notes;
			else
				return "";
		}	// end UserNotes function 

		/// <summary>
		/// Returns a list of drive conditions based on user input parameters.
		/// </summary>
		/// <returns>A string containing the drive conditions.</returns>
		public string DriveConditionNotes()
		{
			string sRetString = "";
			List<string> sNotes = DriveConditionNotesList();
			foreach (string sNote in sNotes)
				Util.AddStringToList(ref sRetString, sNote, ", ");
			return sRetString;
		}	// end DriveConditionNotes function 

		/// <summary>
		/// Returns a list of the drive conditions noted by the user.
		/// </summary>
		/// <returns>A list of drive notes entered by the user.</returns>
		public List<string> DriveConditionNotesList()
		{
			List<string> sRetString = new List<string>();
			// Index i is cast straight to NoteItems. A flag set past the last defined item gives a
			// value with no named enum member.
			for (int i = 0; i < NoteArray.GetLength(0); i++)
				if (NoteArray[i])
					sRetString.Add(SR.GetEnumString((NoteItems)i));
			return sRetString;
		}	// end DriveConditionNotesList function

		/// <summary>
		/// Returns a list of product offerings being considered.
		/// /// </summary>
		/// <returns>A string containing the product line(s) considered.</returns>
		public List<string> ProductLinesConsideredString()
		{
			List<string> sList = new List<string>();
			List<string> sListV = new List<string>();
			// Catalog lines are listed when there is no known belt or the known belt is roller
			// chain. Sync and Unknown lines come first, then V lines, with duplicates dropped.
			// Other types are not listed.
			if (!KnownBelt || (KnownXSect != null && KnownXSect.ProdLine.Type == BeltType.RollerChain))
			{
				foreach (CrossSect xs in DesiredCrossSections)
				{
					if (xs.ProdLine.Type == BeltType.Sync || xs.ProdLine.Type == BeltType.Unknown)
					{
						if (!sList.Contains(xs.ProdLine.Name))
							sList.Add(xs.ProdLine.Name);
					}
					else if (xs.ProdLine.Type == BeltType.V && !sListV.Contains(xs.ProdLine.Name))
						sListV.Add(xs.ProdLine.Name);
				}
			}
			else if (KnownXSect != null && KnownXSect.ProdLine != null)
			{
				sList.Add(KnownXSect.ProdLine.Name);
			}
			sList.AddRange(sListV);
			// An empty result becomes a single SR.None entry, so callers always receive at least
			// one string.
			if (sList.Count == 0)
				sList.Add(SR.None);
			return sList;
		}	// end ProductLinesConsideredString function

		/// <summary>
		/// Build a string containing the motor standards, frame size, and shaft dia. 
		/// </summary>
		/// <returns>A string containing the motor standards, nema frame, and shaft dia.</returns>
		public string MotorStandardsString()
		{
			string sRetVal = "";
			string sStd = "";
			string sFram = "";
			string sDia = "";
			// dLen is a fresh Length that nothing assigns afterwards, so the diameter part of this
			// string depends only on its default value.
			Length dLen = new Length();
			if (MotorStandards != ElectricMotorStandardType.Unknown)
			{
				sStd = SR.GetEnumString(MotorStandards);
				if (NemaFrame.Length > 0)
					sFram = string.Format(SR.n_FrameSize, NemaFrame);
				if (dLen.Value > 0)
					sDia = dLen.ToString();
				sRetVal = sStd;
				if (sFram.Length > 0)
					sRetVal = sRetVal + ", " + sFram;
				if (sDia.Length > 0)
					sRetVal = sRetVal + ", " + sDia;
			}
			return sRetVal;
		}	// end MotorStandardString() function

		/// <summary>
		/// Build a string containing the bushings to consider.
		/// </summary>
		/// <returns>A string containing the bushings to consider.</returns>
		public string BushingsToConsiderString()
		{
			string sRetVal = "";
			// No bushing flags set, or all three set, both mean any bushing. Exactly QD plus TL
			// reads as "no MPB".
			if (BushingsToConsider == BushingTypeFlags.Unspecified ||
				BushingsToConsider == (BushingTypeFlags.MPB | BushingTypeFlags.QD | BushingTypeFlags.TL))
				sRetVal = SR.BushingType_Any;
			else if (BushingsToConsider == (BushingTypeFlags.QD | BushingTypeFlags.TL))
				sRetVal = SR.BushingType_NoMPB;
			else
			{
				if ((BushingsToConsider & BushingTypeFlags.QD) != 0)
				{
					if (sRetVal.Length > 0)
						sRetVal += ", ";
					sRetVal += SR.BushingType_QD;
				}
				if ((BushingsToConsider & BushingTypeFlags.TL) != 0)
				{
					if (sRetVal.Length > 0)
						sRetVal += ", ";
					sRetVal += SR.BushingType_TL_Abbrev;
				}
				// In the mixed case the text lists QD and TL when present and then adds "no MPB"
				// when MPB is absent. For example, QD alone gives "QD, no MPB".
				if ((BushingsToConsider & BushingTypeFlags.MPB) == 0)
				{
					if (sRetVal.Length > 0)
						sRetVal += ", ";
					sRetVal += SR.BushingType_NoMPB;
				}
			}
			return sRetVal;
		}	// end BushingsToConsiderString() function

		/// <summary>
		/// Design Type
		/// </summary>
		public DesignTypeFlags DesignType
		{
			get
			{
				return myDesignType;
			}
			set
			{
				myDesignType = value;
				Modified = true;
			}
		}	// end DesignType property

		/// <summary>
		/// Bushings to Consider
		/// </summary>
		public BushingTypeFlags BushingsToConsider
		{
			get
			{
				return myBushingsToConsider;
			}
			set
			{
				myBushingsToConsider = value;
				Modified = true;
			}
		}	// end BushingsToConsider property

		/// <summary>
		/// Pulley / Sprocket / Sheave Materials to consider.
		/// </summary>
		public PulleyFlags PulleyMaterialsToConsider
		{
			get
			{
				return myPulleyMaterialsToConsider;
			}
			set
			{
				myPulleyMaterialsToConsider = value;
				Modified = true;
			}
		}	// end PulleyMaterialsToConsider property

		/// <summary>
		/// True if No Power Band Exchange Option
		/// </summary>
		public bool NoPowerBand
		{
			get
			{
				return !mybConsiderPwrBand;
			}
			set
			{
				mybConsiderPwrBand = !value;
				Modified = true;
			}
		} // End NoPowerBand property

		/// <summary>
		/// True if using Mechatronics Sheaves
		/// </summary>
		public bool UseMechatronics
		{
			get
			{
				return mybUseMechatronics;
			}
			set
			{
				mybUseMechatronics = value;
				Modified = true;
			}
		} // End UseMechatronics property

		/// <summary>
		/// True if Considering Singles
		/// </summary>
		public bool ConsiderSingles
		{
			get
			{
				return mybConsiderSingles;
			}
			set
			{
				mybConsiderSingles = value;
				Modified = true;
			}
		} // End ConsiderSingles property 

		/// <summary>
		/// True if considering any power band cross sections.
		/// </summary>
		public bool ConsiderPwrBand
		{
			get
			{
				return mybConsiderPwrBand;
			}
			set
			{
				mybConsiderPwrBand = value;
				Modified = true;
			}
		} // End ConsiderPwrBand property

		/// <summary>
		/// If true, current application is an HVAC fan drive.
		/// </summary>
		public bool HVACApplication
		{
			get
			{
				return mybHVACApplication;
			}
			set
			{
				mybHVACApplication = value;
				Modified = true;
			}
		} // End HVACApplication boolean

		/// <summary>
		/// Build a long integer to describe all of the design conditions
		/// </summary>
		public DriveProblemFlags DriveProblemConditions
		{
			get
			{
				DriveProblemFlags ulRetVal = DriveProblemFlags.None;
				// The length and width flags need both the has-known flag and a positive value.
				// Either one alone is ignored.
				if (myKnownBeltLength.Len.Value > 0 && mybKnownBeltLength)
					ulRetVal |= DriveProblemFlags.AppKnownBeltLength;
				if (myKnownBeltWidth.Width.Value > 0 && mybKnownBeltWidth)
					ulRetVal |= DriveProblemFlags.AppKnownBeltWidth;
				if (mybUseGB)
					ulRetVal |= DriveProblemFlags.AppGearBox;
				if (Nema)
					ulRetVal |= DriveProblemFlags.AppUseNEMA;
				if (mybKnownDrSize)
					ulRetVal |= DriveProblemFlags.AppKnownDriveR;
				if (mybKnownDnSize)
					ulRetVal |= DriveProblemFlags.AppKnownDriveN;
				if (mybACHEBelts)
					ulRetVal |= DriveProblemFlags.AppACHEBelts;
				if (mybACHESpkts)
					ulRetVal |= DriveProblemFlags.AppACHESpkts;
				if (SFTable.UseLowSpd)
					ulRetVal |= DriveProblemFlags.AppUseLowSpeedSF;
				if (mybConsiderPwrBand)
					ulRetVal |= DriveProblemFlags.AppConsiderPowerBand;
				if (mybHVACApplication)
					ulRetVal |= DriveProblemFlags.UseHVACRatings;
				if (mybConsiderSingles)
					ulRetVal |= DriveProblemFlags.AppConsiderSingles;
				if (mybUseMechatronics)
					ulRetVal |= DriveProblemFlags.UseMechatronics;
				if (MotorStandards == ElectricMotorStandardType.Nema)
					ulRetVal |= DriveProblemFlags.AppUseNEMAFrame;
				if (mybKnownBelt && myKnownXSect != null && myKnownXSect.ProdLine.Type == BeltType.RollerChain)
					ulRetVal |= DriveProblemFlags.AppRollerChain;
				if (myTargetLife == DesignLife.Life6K)
					ulRetVal |= DriveProblemFlags.Use6KLife;
				if (myTargetLife == DesignLife.Life12K)
					ulRetVal |= DriveProblemFlags.Use12KLife;
				if (mybDRUseABSheaves)
					ulRetVal |= DriveProblemFlags.AppDRUseABSheaves;
				if (mybDNUseABSheaves)
					ulRetVal |= DriveProblemFlags.AppDNUseABSheaves;
				if (mybCalcRCHPOnly)
					ulRetVal |= DriveProblemFlags.CalcRCHPOnly;
				if (mybUseDynamicBalanceEquation)
					ulRetVal |= DriveProblemFlags.AppUseDynamicBalanceEquation;
				if (mybDrUsingVP)
					ulRetVal |= DriveProblemFlags.AppDRIsVP;
				if (mybDnUsingVP)
					ulRetVal |= DriveProblemFlags.AppDNIsVP;
				// bOvr is always false, so the three override flags below are never set.
				bool bOvr = false;
				if (bOvr)
					ulRetVal |= DriveProblemFlags.AppRollerChainSavingsOverRide;
				if (bOvr)
					ulRetVal |= DriveProblemFlags.AppNEMASavingsOverRide;
				if (bOvr)
					ulRetVal |= DriveProblemFlags.AppGoSurvey;

				// Having both stainless and nickel plate gives only the RustProof flag. Otherwise
				// nickel takes precedence over stainless.
				if ((PulleyMaterialsToConsider & (PulleyFlags.Stainless | PulleyFlags.NickelPlated)) == (PulleyFlags.Stainless | PulleyFlags.NickelPlated))
					ulRetVal |= DriveProblemFlags.MaterialRustProof;
				else if ((PulleyMaterialsToConsider & PulleyFlags.NickelPlated) != 0)
					ulRetVal |= DriveProblemFlags.MaterialNickelPlate;
				else if ((PulleyMaterialsToConsider & PulleyFlags.Stainless) != 0)
					ulRetVal |= DriveProblemFlags.MaterialStainless;

				if ((PulleyMaterialsToConsider & PulleyFlags.VBLightDuty) != 0)
					ulRetVal |= DriveProblemFlags.AppUseLightDutyPulleys;
				if ((PulleyMaterialsToConsider & PulleyFlags.VBMultiDuty) != 0)
					ulRetVal |= DriveProblemFlags.AppUseMediumDutyPulleys;

				#region Bushing Type Flags
				if (BushingsToConsider != BushingTypeFlags.Unspecified)
				{
					// if Consider non MPB, set it
					if ((BushingsToConsider & BushingTypeFlags.MPB) == 0)
						ulRetVal |= DriveProblemFlags.BushNoMPB;
				}	// end if
				// Unspecified, or having both QD and TL, means any bushing. Otherwise QD wins over
				// TL.
				if (BushingsToConsider == BushingTypeFlags.Unspecified || (BushingsToConsider & (BushingTypeFlags.QD | BushingTypeFlags.TL)) == (BushingTypeFlags.QD | BushingTypeFlags.TL))
				{
					ulRetVal |= DriveProblemFlags.BushDontCare;
				}
				else
				{
					if ((BushingsToConsider & BushingTypeFlags.QD) != 0)
						ulRetVal |= DriveProblemFlags.BushQD;
					else if ((BushingsToConsider & BushingTypeFlags.TL) != 0)
						ulRetVal |= DriveProblemFlags.BushTL;
					else if ((BushingsToConsider & BushingTypeFlags.MPB) != 0)
					{
						// See if there are any non-MPB sheaves to consider.
						bool bNonMPBUsed = false;
						foreach (CrossSect xs in DesiredCrossSections)
						{
							if (xs.HasTL || xs.HasQD)
							{
								bNonMPBUsed = true;
								break;
							}
						}
						if (!bNonMPBUsed)
							ulRetVal |= DriveProblemFlags.BushDontCare;
					}
				}
				// Metric bore flags need a positive shaft diameter actually stored in millimetres.
				// The same size held in inches does not set them.
				if (DRShaftDia.Value > 0.0 && DRShaftDia.Units == LengthUnitType.mm)
					ulRetVal |= DriveProblemFlags.BushDRMetric;
				if (DNShaftDia.Value > 0.0 && DNShaftDia.Units == LengthUnitType.mm)
					ulRetVal |= DriveProblemFlags.BushDNMetric;
				#endregion

				return ulRetVal;
			}
		}	// end DriveProblemConditions property

		/// <summary>
		/// True if working with XE Life metrics
		/// </summary>
		public bool ShowAlternateLife()
		{
			bool bRetVal = true;
			// This reads KnownXSect without a null check. With no desired sections the result is
			// false. With several, it is true only if every section has the alternate life.
			if (KnownBelt)
				bRetVal = KnownXSect.HasAlternateLife;
			else if (DesiredCrossSections.Count == 0)
				bRetVal = false;
			else
			{
				foreach (CrossSect xs in DesiredCrossSections)
				{
					if (!xs.HasAlternateLife)
					{
						bRetVal = false;
						break;
					}
				}
			}
			return bRetVal;
		}	// end ShowAlternateLife

		/// <summary>
		/// True if working with HVAC ratings
		/// </summary>
		public bool ShowHVAC()
		{
			bool bRetVal = true;
			if (KnownBelt)
				bRetVal = KnownXSect.HasHVAC;
			else if (DesiredCrossSections.Count == 0)
				bRetVal = false;
			else
			{
				foreach (CrossSect xs in DesiredCrossSections)
				{
					if (!xs.HasHVAC)
					{
						bRetVal = false;
						break;
					}
				}
			}
			return bRetVal;
		}   // end ShowHVAC()

		/// <summary>
		/// User readable string for target life
		/// </summary>
		public string TargetLifeString()
		{
			// Any value other than 6K or 12K, including Life25K, reports "25000".
			string sRetVal = "25000";
			switch (TargetLife)
			{
				case DesignLife.Life6K:
					sRetVal = "6000";
					break;
				// Only DesignLife values have labels here; the strings are not localised.
				case DesignLife.Life12K:
					sRetVal = "12000";
					break;
			}
			return sRetVal;
		}   // end TargetLifeString

		/// <summary>
		/// Get problem flags
		/// </summary>
		public ulong ProblemFlags
		{
			get
			{
				// All four flag enums are ORed into one ulong, so their bit ranges must not
				// overlap or the values would merge.
				return (ulong)DesignType | (ulong)BushingsToConsider | (ulong)PulleyMaterialsToConsider | (ulong)DriveProblemConditions;
			}
		}	// End ProblemFlags property
		#endregion
		#region Flag Properties 

		/// <summary>
		/// If true, this is a known belt and density pulley combination is given
		/// </summary>
		public bool KnownBelt
		{
			get
			{
				return mybKnownBelt;
			}
			set
			{
				mybKnownBelt = value;
				Modified = true;
			}
		} // End KnownBelt Property 

		/// <summary>
		/// If true, known belt length is defined and known belt length should be considered.
		/// </summary>
		public bool hasKnownBeltLength
		{
			get
			{
				return mybKnownBeltLength;
			}
			set
			{
				mybKnownBeltLength = value;
				Modified = true;
			}
		} // End hasKnownLength Property

		/// <summary>
		/// If true, known belt width is defined and known belt width should be considered.
		/// </summary>
		public bool hasKnownBeltWidth
		{
			get
			{
				return mybKnownBeltWidth;
			}
			set
			{
				mybKnownBeltWidth = value;
				Modified = true;
			}
		} // End hasKnownWidth Property 

		/// <summary>
		/// If true dump deep diagnostics
		/// </summary>
		public bool DumpDiagnostics
		{
			get
			{
				return mybDiagDump;
			}
			set
			{
				mybDiagDump = value;
				Modified = true;
			}
		}	// end DumpDiagnostics property
		#endregion
		#region Special Items

		/// <summary>
		/// Energy use inputs for energy savings calculations
		/// </summary>
		public EnergyUse EnergySavingsInput
		{
			get
			{
				return myEnergyUse;
			}
			set
			{
				if (!ReferenceEquals(myEnergyUse, value))
				{
					myEnergyUse = value;
					myEnergyUse.ModifiedChanged += new EventHandler(ChildModified);
					Modified = true;
				}
			}
		} // End EnergySavingsInput Property 

		/// <summary>
		/// Roller Chain Service Factor Options
		/// </summary>
		public RollerChainCost RollerChainSavingsInput
		{
			get
			{
				return myRollerChainInput;
			}
			set
			{
				if (!ReferenceEquals(myRollerChainInput, value))
				{
					myRollerChainInput = value;
					myRollerChainInput.ModifiedChanged += new EventHandler(ChildModified);
					Modified = true;
				}
			}
		} // End RollerChainSavingsInput Property 

		/// <summary>
		/// V-Belt Service Factor
		/// </summary>
		public ServiceFactor VB_SF
		{
			get
			{
				return myVB_SF;
			}
			set
			{
				if (!ReferenceEquals(myVB_SF, value))
				{
					// The handler is attached before the field is replaced. A null value throws
					// here and leaves the old factor in place.
					value.ModifiedChanged += new EventHandler(ChildModified);
					myVB_SF = value;
					Modified = true;
				}
			}
		} // End VB_SF property

		/// <summary>
		/// Synchronous Belt Service Factor
		/// </summary>
		public ServiceFactor SB_SF
		{
			get
			{
				return mySB_SF;
			}
			set
			{
				if (!ReferenceEquals(mySB_SF, value))
				{
					value.ModifiedChanged += new EventHandler(ChildModified);
					mySB_SF = value;
					Modified = true;
				}
			}
		} // End SB_SF property

		/// <summary>
		/// Low Speed Service Factor
		/// </summary>
		public ServiceFactor LowSpd_SF
		{
			get
			{
				return myLowSpd_SF;
			}
			set
			{
				if (!ReferenceEquals(myLowSpd_SF, value))
				{
					value.ModifiedChanged += new EventHandler(ChildModified);
					myLowSpd_SF = value;
					Modified = true;
				}
			}
		} // End LowSpd_SF property

		/// <summary>
		/// Service Factor Table
		/// </summary>
		public ServiceFactorTable SFTable
		{
			get
			{
				return mySFTable;
			}
			set
			{
				if (!ReferenceEquals(mySFTable, value))
				{
					value.ModifiedChanged += new EventHandler(ChildModified);
					mySFTable = value;
					Modified = true;
				}
			}
		} // End SF_Table property

		/// <summary>
		/// Default Units for display and input
		/// </summary>
		public LengthUnitType DefaultLengthUnits
		{
			get
			{
				return myDefaultLengthUnits;
			}
		}	// End DefaultLengthUnits property

		/// <summary>
		/// Default power units for display and input.
		/// </summary>
		public PowerUnitType DefaultPowerUnits
		{
			get
			{
				return myHPNominal.Units;
			}
		}	// End DefaultPowerUnits property

		/// <summary>
		/// Motor Efficiency
		/// </summary>
		public double MotorEff
		{
			get
			{
				return mydMotorEff;
			}
			set
			{
				if (mydMotorEff != value)
				{
					mydMotorEff = value;
					Modified = true;
				}
			}     // end set
		} // End MotorEff Property
		#endregion
		#region Special Handlers

		/// <summary>
		/// Sets the keeps the modified flag, and handles assignment of data without changing reference.
		/// </summary>
		/// <param name="localLength">Reference to local Length</param>
		/// <param name="newLength">New Length</param>
		private void SetLength(ref Length localLength, Length newLength)
		{
			// The comparison is by reference. A new object with equal contents still counts as a
			// change, subscribes ChildModified and sets Modified. The old object's subscription is
			// never removed.
			if (!ReferenceEquals(localLength, newLength))
			{
				localLength = newLength;
				localLength.ModifiedChanged += new EventHandler(ChildModified);
				Modified = true;
			}
		}		// SetLength()

		/// <summary>
		/// Sets the keeps the modified flag, and handles assignment of data without changing reference.
		/// </summary>
		/// <param name="localDia">Reference to local Diameter</param>
		/// <param name="newDia">New Diameter</param>
		private void SetDia(ref Diameter localDia, Diameter newDia)
		{
			// The same reference rule as SetLength applies: a distinct Diameter instance always
			// marks the problem modified.
			if (!ReferenceEquals(localDia, newDia))
			{
				localDia = newDia;
				localDia.ModifiedChanged += new EventHandler(ChildModified);
				Modified = true;
			}
		}		// SetDia()
		#endregion
		#region Temporary Properties for Activating the Belt List

		/// <summary>
		/// Known Belt Pitch Diameter
		/// </summary>
		public Length KnownBeltPitch
		{
			get
			{
				return myKnownBeltPitch;
			}
			set
			{
				myKnownBeltPitch = value;
			}
		} // End KnownBeltPitch property 

		/// <summary>
		/// Unit motor standards flags
		/// </summary>
		public ElectricMotorStandardType MotorStandards
		{
			get
			{
				return myMotorStandards;
			}
			set
			{
				myMotorStandards = value;
			}
		}		// End MotorStandards property

		/// <summary>
		/// If true, this is an HVAC fan application
		/// </summary>
		public bool AirHandlingDrive
		{
			get
			{
				return myAirHandlingDrive;
			}
			set
			{
				myAirHandlingDrive = value;
			}
		} // End AirHandlingDrive property 
		# endregion

		#region Unit Scheme Properties

		/// <summary>
		/// Unit Scheme used by drive design page 1
		/// </summary>
		public UnitScheme DisplayUnits
		{
			get
			{
				if (Util.IsNull(myDisplayUnits))
					myDisplayUnits = new UnitScheme();
				return myDisplayUnits;
			}
			set
			{
				myDisplayUnits = value;
			}
		}	// end DisplayUnits property
		#endregion
		#region Look up indices

		/// <summary>
		/// List of indices of selected solutions
		/// </summary>
		public List<int> SelectedSolutions
		{
			get
			{
				return mySelectedSolutions;
			}
			set
			{
				mySelectedSolutions = value;
			}
		} // End SelectedSolutions property

		/// <summary>
		/// Index of the current solution
		/// </summary>
		public int DisplayedSolution
		{
			get
			{
				return myDisplayedSolution;
			}
			set
			{
				myDisplayedSolution = value;
			}
		} // End DisplayedSolution property 
		#endregion

		#region Manage Modifications to this
		/// <summary>
		/// If true, this has been modified
		/// </summary>
		[XmlIgnore]
		public bool Modified
		{
			get
			{
				return mybModified;
			}
			set
			{
				mybModified = value;
				// The event fires only when setting true while refresh is not suspended. Setting
				// false never notifies.
				if (value && ModifiedChanged != null && !mybSuspendRefresh)
					try
					{
						ModifiedChanged(this, null); 
					}
					catch (Exception) { }
			}
		} // End Modified Property 

		/// <summary>
		/// Callback for child modified event
		/// </summary>
		protected void ChildModified(object sender, EventArgs e)
		{
			Modified = true;
		}

		/// <summary>
		/// Temporarily suspends refresh of controls.
		/// </summary>
		public void SuspendRefresh()
		{
			mybSuspendRefresh = true;
		}

		/// <summary>
		/// Refreshes all controls on the form.
		/// </summary>
		public void Refresh()
		{
			mybSuspendRefresh = false;
			// This reassigns the current flag so that a change made during the suspension raises
			// ModifiedChanged once now.
			Modified = mybModified;
		}		// Refresh()
		#endregion
		#region Methods

		/// <summary>
		/// Clears the current problem and returns the default values for data entry.
		/// </summary>
		public void ClearDrive(UnitScheme us)
		{
			DisplayUnits = new UnitScheme(us);
			ClearDrv();
		}	// ClearDrive()

		/// <summary>
		/// Clears the current problem and returns the default values for data entry.
		/// </summary>
		public void ClearDrive()
		{
			DisplayUnits = new UnitScheme();
			ClearDrv();
		}	// ClearDrive()

		/// <summary>
		/// Clears DriveProblem to defaults
		/// </summary>
		public void ClearDrv()
		{
			mySolutionSortAscending = true;
			mySolutionSortColumn = SolutionGridColumn.RelCost;
			mybDiagDump = false;
			myAirHandlingDrive = false;
			myProblemNumber = 1;
			myTargetLife = DesignLife.Life25K;
			myDesiredCrossSections = new List<CrossSect>();
			mybConsiderPwrBand = true;
			mybUseMechatronics = false;
			mybHVACApplication = false;
			mybConsiderSingles = true;
			mybACHESpkts = false;
			mybACHEBelts = false;
			mybKnownBelt = false;
			mybKnownBeltLength = false;
			mybKnownBeltWidth = false;
			mybKnownDrSize = false;
			mybKnownDnSize = false;
			mybNonStockDr = false;
			mybNonStockDn = false;
			mybDRUseABSheaves = true;
			mybDNUseABSheaves = true;
			mybUseDynamicBalanceEquation = false;
			mybCalcRCHPOnly = false;

			mybIsElectricMotor = true;
			mybIs3Phase = false;
			mybIsVFD = false;
			myiSpeedInputMethod = SpeedInputMethod.Ratio;

			mycsDriveID = "Design #1";
			mycsDescription = "";

			mybUseGB = false;
			mycsGBMfg = "";
			mycsGBModel = "";
			myiDefaultPulleyCatNumber = 0;
			mybDrUsingVP = false;
			mybDnUsingVP = false;
			myiDrPulleyCatNumber = -1;
			myiDnPulleyCatNumber = -1;
			mydGBRatio = 1.0;
			mydSpdRatio = 1.0;
			mydSpdRatioTolPos = 4.0;
			mydSpdRatioTolNeg = 4.0;
			mydGBEfficiency = 1.0;
			myGBShaftDia = new Length(0.0, DisplayUnits.BoreUnits);
			myGBShaftDia.ModifiedChanged += new EventHandler(ChildModified);
			// Defaults depend on the power unit. HP designs get 10 nominal, 15 peak and 1750 rpm.
			// Any other unit gets 11 nominal, 15 peak and 1500 rpm.
			if (DisplayUnits.DesignPowerUnits == PowerUnitType.hp)
			{
				myHPNominal = new Power(10.0, DisplayUnits.DesignPowerUnits);
				myHPPeak = new Power(15.0, DisplayUnits.DesignPowerUnits);
				mydMRPMNominal = 1750.0;
				mydMRPMPeak = 1750.0;
			}
			else
			{
				myHPNominal = new Power(11.0, DisplayUnits.DesignPowerUnits);
				myHPPeak = new Power(15.0, DisplayUnits.DesignPowerUnits);
				mydMRPMNominal = 1500.0;
				mydMRPMPeak = 1500.0;
			}

			myVelLoopBW = 5.0;
			myHPNominal.ShowUnits = false;
			myHPNominal.ModifiedChanged += new EventHandler(ChildModified);
			myHPPeak.ShowUnits = false;
			myHPPeak.ModifiedChanged += new EventHandler(ChildModified);
			// Driver and driven speeds start equal to the motor speeds, which matches the 1.0
			// speed ratio and 1.0 gear ratio set above.
			myddRRPMNominal = mydMRPMNominal;
			myddRRPMPeak = mydMRPMPeak;
			myddNRPM = myddRRPMNominal;
			myddNRPM2 = myddRRPMNominal;
			// The driven RPM window is the nominal driven RPM widened by the percent tolerances.
			// For example, 1750 with 4 % each way gives a minimum of 1680 and a maximum of 1820.
			mydDnRpmMax = myddNRPM * (1.0 + mydSpdRatioTolPos / 100);
			mydDnRpmMin = myddNRPM * (1.0 - mydSpdRatioTolNeg / 100);

			mydRShaftDia = new Length(0.0, DisplayUnits.BoreUnits);
			mydRShaftDia.ModifiedChanged += new EventHandler(ChildModified);
			mydRShaftLen = new Length(0.0, DisplayUnits.BoreUnits);
			mydRShaftLen.ModifiedChanged += new EventHandler(ChildModified);
			mydRWidth = new Length(0.0, DisplayUnits.TWUnits);
			mydRWidth.ModifiedChanged += new EventHandler(ChildModified);
			mydRSize = new Diameter(new Length(0.0, DisplayUnits.PitchDiameterUnits),
				0, DiameterType.pitch);
			mydRSize.ModifiedChanged += new EventHandler(ChildModified);
			mydRMaxDia = new Length(0.0, DisplayUnits.PitchDiameterUnits);
			mydRMaxDia.ModifiedChanged += new EventHandler(ChildModified);

			mydNShaftDia = new Length(0.0, DisplayUnits.BoreUnits);
			mydNShaftDia.ModifiedChanged += new EventHandler(ChildModified);
			mydNShaftLen = new Length(0.0, DisplayUnits.BoreUnits);
			mydNShaftLen.ModifiedChanged += new EventHandler(ChildModified);
			mydNMaxDia = new Length(0.0, DisplayUnits.PitchDiameterUnits);
			mydNMaxDia.ModifiedChanged += new EventHandler(ChildModified);
			mydNWidth = new Length(0.0, DisplayUnits.TWUnits);
			mydNWidth.ModifiedChanged += new EventHandler(ChildModified);
			mydNSize = new Diameter(new Length(0.0, DisplayUnits.PitchDiameterUnits),
				0, DiameterType.pitch);
			mydNSize.ModifiedChanged += new EventHandler(ChildModified);

			myCD = new Length(0.0, DisplayUnits.CDUnits);
			myCD.ModifiedChanged += new EventHandler(ChildModified);
			myCDMax = new Length(0.0, DisplayUnits.CDUnits);
			myCDMax.ModifiedChanged += new EventHandler(ChildModified);
			myCDMin = new Length(0.0, DisplayUnits.CDUnits);
			myCDMin.ModifiedChanged += new EventHandler(ChildModified);
			myCDTolPos = 10.0;
			myCDTolNeg = 10.0;
			myiCDInputFlags = CDInputMethod.NomWithTol;
			mybDefaultFrameSize = false;
			mybSpdUp = false;
			mycsNotes = "";
			// The notes array is fixed at 32 flags. Copy assumes this length, and indices map onto
			// NoteItems, which defines fewer values than 32.
			myNoteArray = new bool[32];
			mycsNemaFrame = SR.None;
			mydNemaShaftDia = new Length(0.0, DisplayUnits.BoreUnits);
			mydNemaShaftDia.ModifiedChanged += new EventHandler(ChildModified);
			mydNemaShaftLen = new Length(0.0, DisplayUnits.BoreUnits);
			mydNemaShaftLen.ModifiedChanged += new EventHandler(ChildModified);
			myEnergyUse = new EnergyUse();
			myRollerChainInput = new RollerChainCost();
			myDEN = new DriveEnergyNumbers();

			mySFTable = new ServiceFactorTable(false);
			mySFTable.ModifiedChanged += new EventHandler(ChildModified);
			// The service factors are seeded from the fresh table, so they replace the 1.5 and 1.2
			// field initialisers.
			mySB_SF = new ServiceFactor(mySFTable.SyncBeltSF());
			mySB_SF.ModifiedChanged += new EventHandler(ChildModified);
			myVB_SF = new ServiceFactor(mySFTable.VBeltSF());
			myVB_SF.ModifiedChanged += new EventHandler(ChildModified);
			myLowSpd_SF = 	new ServiceFactor(mySFTable.LowSpeedSyncSF());
			myLowSpd_SF.ModifiedChanged += new EventHandler(ChildModified);
			mydMotorEff = 0.88;

			// These inertias, the known belt objects and the NEMA-less lengths get no
			// ModifiedChanged subscription here. Edits made inside them do not raise Modified
			// until a setter replaces them.
			myMotorInertia = new Inertia();
			myDriveNInertia = new Inertia();
			myDriveRInertia = new Inertia();
			myGBInertia = new Inertia();
			myLoadInertia = new Inertia();
			myKnownXSect = new CrossSect();
			myKnownBeltLength = new BeltLen();
			myKnownBeltWidth = new BeltWidth();
			myiKnownBeltCategory = BeltType.Unknown;
			myKnownBeltPitch = new Length(0.0, LengthUnitType.inch);

			myPulleyMaterialsToConsider = (PulleyFlags.Standard | PulleyFlags.VBMultiDuty);
			myBushingsToConsider = BushingTypeFlags.Unspecified;
			mySelectedSolutions = new List<int>();
			myDisplayedSolution = -1;
			myDSProblemSolution = null;
			// This overwrites the Standard | VBMultiDuty value assigned a few lines above, so only
			// VBMultiDuty is in effect after a clear.
			myPulleyMaterialsToConsider = PulleyFlags.VBMultiDuty;
			if (DisplayUnits.CDUnits == LengthUnitType.inch)
				myMaxRimSpeed = new Speed(6500.0, SpeedUnitType.FeetPerMin);
			else
				myMaxRimSpeed = new Speed(33.0, SpeedUnitType.MetersPerSec);
			// The NEMA default applies only when the thread culture is exactly "en-US" and design
			// power is in HP. Any other culture, including other English ones, leaves the motor
			// standard as Unknown.
			if (Thread.CurrentThread.CurrentCulture.Name.Equals("en-US") && DisplayUnits.DesignPowerUnits == PowerUnitType.hp)
			{
				myMotorStandards = ElectricMotorStandardType.Nema;
				mybDefaultFrameSize = false;
				// UpdateNemaFrame runs while mybDefaultFrameSize is false, so it takes its else
				// branch. That blanks the frame string and zeroes both NEMA shaft dimensions,
				// replacing the SR.None set earlier.
				UpdateNemaFrame();
				// The driver shaft dimensions are zeroed again after the frame update so that a
				// new problem never starts with a shaft size.
				mydRShaftDia.Value = 0.0;
				mydRShaftLen.Value = 0.0;
			}
			else
				myMotorStandards = ElectricMotorStandardType.Unknown;
			// This goes through the property setter rather than the fields, so sort column and
			// order end up as RelCost ascending. It repeats the values assigned at the top of this
			// method.
			SolutionSortCriteria = SortCriteria.RelativeCost;
		}	// end ClearDrv() function

		/// <summary>
		/// Copies the passed DriveProblem to myself.
		/// </summary>
		/// <param name="dr">Drive problem to copy from</param>
		public void Copy(DriveProblemBase dr)
		{
			// Refresh is suspended so the many setter calls below raise no ModifiedChanged events
			// one by one. Refresh then raises a single event if the copy marked the problem
			// modified.
			SuspendRefresh();
			myMotorStandards = dr.myMotorStandards;
			mybKnownDrSize = dr.mybKnownDrSize;
			mybKnownDnSize = dr.mybKnownDnSize;
			mybNonStockDr = dr.mybNonStockDr;
			mybNonStockDn = dr.mybNonStockDn;
			mybDRUseABSheaves = dr.mybDRUseABSheaves;
			mybDNUseABSheaves = dr.mybDNUseABSheaves;
			mybCalcRCHPOnly = dr.mybCalcRCHPOnly;
			mybUseDynamicBalanceEquation = dr.mybUseDynamicBalanceEquation;

			mybIsElectricMotor = dr.mybIsElectricMotor;
			mybIs3Phase = dr.mybIs3Phase;
			mybIsVFD = dr.mybIsVFD;
			mydDnRpmMin = dr.mydDnRpmMin;
			mydDnRpmMax = dr.mydDnRpmMax;
			myiSpeedInputMethod = dr.myiSpeedInputMethod;

			// The description is not copied. This object keeps its own description, which after
			// the copy constructor is the cleared default.
			mycsDriveID = dr.mycsDriveID;

			mybUseGB = dr.mybUseGB;
			mycsGBMfg = dr.mycsGBMfg;
			mycsGBModel = dr.mycsGBModel;
			mydGBEfficiency = dr.mydGBEfficiency;
			myGBShaftDia = new Length(dr.myGBShaftDia);
			mydGBRatio = dr.mydGBRatio;
			myiDefaultPulleyCatNumber = dr.myiDefaultPulleyCatNumber;
			mybDrUsingVP = dr.mybDrUsingVP;
			mybDnUsingVP = dr.mybDnUsingVP;
			myiDrPulleyCatNumber = dr.myiDrPulleyCatNumber;
			myiDnPulleyCatNumber = dr.myiDnPulleyCatNumber;
			mydSpdRatio = dr.mydSpdRatio;
			mydSpdRatioTolPos = dr.mydSpdRatioTolPos;
			mydSpdRatioTolNeg = dr.mydSpdRatioTolNeg;

			myHPNominal = new Power(dr.myHPNominal);
			myHPPeak = new Power(dr.myHPPeak);
			mydMRPMNominal = dr.mydMRPMNominal;
			myddRRPMNominal = dr.myddRRPMNominal;
			mydMRPMPeak = dr.mydMRPMPeak;
			myddRRPMPeak = dr.myddRRPMPeak;
			myddNRPM2 = dr.myddNRPM2;
			mydDnRpmMax = dr.mydDnRpmMax;
			mydDnRpmMin = dr.mydDnRpmMin;

			// These go through the setters, unlike the plain field copies around them. That
			// subscribes ChildModified on the new objects, and because each object is a new
			// reference it also sets Modified.
			DRShaftDia = new Length(dr.mydRShaftDia);
			DRShaftLen = new Length(dr.mydRShaftLen);
			DRMaxDia = new Length(dr.mydRMaxDia);
			DRWidth = new Length(dr.mydRWidth);
			DRSize = new Diameter(dr.mydRSize);

			myddNRPM = dr.myddNRPM;
			DNShaftDia = new Length(dr.mydNShaftDia);
			DNShaftLen = new Length(dr.mydNShaftLen);
			DNMaxDia = new Length(dr.mydNMaxDia);
			DNWidth = new Length(dr.mydNWidth);
			DNSize = new Diameter(dr.mydNSize);

			CD = new Length(dr.myCD);
			CDMin = new Length(dr.myCDMin);
			CDMax = new Length(dr.myCDMax);
			myCDTolPos = dr.myCDTolPos;
			myCDTolNeg = dr.myCDTolNeg;

			mybDefaultFrameSize = dr.mybDefaultFrameSize;
			mybSpdUp = dr.mybSpdUp;
			mycsNotes = dr.mycsNotes;
			// Exactly 32 flags are copied. A source array shorter than 32 throws here, while the
			// refresh is still suspended.
			myNoteArray = new bool[32];
			Array.Copy(dr.myNoteArray, myNoteArray, 32);
			NemaShaftDia = new Length(dr.mydNemaShaftDia);
			NemaShaftLen = new Length(dr.mydNemaShaftLen);
			mycsNemaFrame = dr.mycsNemaFrame;

			EnergySavingsInput = new EnergyUse(dr.myEnergyUse);
			RollerChainSavingsInput = new RollerChainCost(dr.myRollerChainInput);
			myDEN = new DriveEnergyNumbers(dr.myDEN);
			VB_SF = new ServiceFactor(dr.myVB_SF);
			SB_SF = new ServiceFactor(dr.mySB_SF);
			LowSpd_SF = new ServiceFactor(dr.myLowSpd_SF);
			SFTable = new ServiceFactorTable(dr.mySFTable);
			mydMotorEff = dr.mydMotorEff;

			myKnownXSect = new CrossSect(dr.myKnownXSect);
			mybKnownBelt = dr.mybKnownBelt;
			mybKnownBeltLength = dr.mybKnownBeltLength;
			mybKnownBeltWidth = dr.mybKnownBeltWidth;
			// Belt length and width are assigned by reference, not copied, so this problem and the
			// source share those objects.
			myKnownBeltLength = dr.myKnownBeltLength;
			myKnownBeltWidth = dr.myKnownBeltWidth;
			myiKnownBeltCategory = dr.myiKnownBeltCategory;
			myKnownBeltPitch = new Length(dr.myKnownBeltPitch);

			// A new list is created, but the CrossSect elements themselves are shared with the
			// source.
			myDesiredCrossSections = new List<CrossSect>(dr.DesiredCrossSections);

			mybConsiderSingles = dr.mybConsiderSingles;
			mybUseMechatronics = dr.mybUseMechatronics;
			mybConsiderPwrBand = dr.mybConsiderPwrBand;
			mybHVACApplication = dr.mybHVACApplication;
			mybACHESpkts = dr.mybACHESpkts;
			mybACHEBelts = dr.mybACHEBelts;
			// The rim speed object is shared with the source, not copied.
			myMaxRimSpeed = dr.myMaxRimSpeed;
			myTargetLife = dr.myTargetLife;
			// RollerChain goes through the setter, so it only records the category: true sets
			// RollerChain, false sets Unknown. The getter also reads the copied known belt, so a
			// source whose known cross section is roller chain also gives RollerChain here.
			RollerChain = dr.RollerChain;
			Refresh();
		}	// Copy()

		/// <summary>
		/// Returns true if this drive has not been modified from default.
		/// </summary>
		/// <returns>True if this drive has not been modified from default.</returns>
		public bool IsBlank()
		{
			// The problem is blank only when every check is false: no gearbox, no valid speed or
			// center distance, neither set of pulley constraints complete, and no notes. The
			// defaults already fail ValidCD, because min and max are both 0.
			return (!mybUseGB && !ValidDrivenSpeed() && !ValidCD() &&
				!CompleteDriverConstraints() && !CompleteDrivenConstraints() && !CompleteNotes());
		}	// End of IsBlank() function

		/// <summary>
		/// Returns true if the drive has a valid drive id.
		/// </summary>
		public bool ValidDriveID()
		{
			return mycsDriveID.Length >= 2;
		} // End of ValidDriveID() function

		/// <summary>
		/// Returns true if the gear box values are valid.
		/// </summary>
		public bool ValidGearBoxInfo()
		{
			// With a gearbox in use, a ratio of exactly 1.0 counts as not entered. Ratios below 1
			// still pass this check.
			if (UseGearBox && mydGBRatio == 1.0)
				return false;
			return true;
		} // End of ValidGearBoxInfo() funciton

		/// <summary>
		/// Returns true of the Gear Box values are consistent with a gear box application and are complete.
		/// </summary>
		public bool CompleteGearBoxInfo()
		{
			// A complete gearbox needs a true reduction above 1 and an efficiency above 0.001.
			return mydGBRatio > 1.0 && mydGBEfficiency > 0.001;
		} // End of CompleteGearBoxInfo() function

		/// <summary>
		/// Returns true if the driven speed parameters are valid.
		/// </summary>
		public bool ValidDrivenSpeed()
		{
			// Both branches currently use identical limits: ratio at least 1, driven speed between
			// 0 and 40000 rpm, and speed ratio between 0.0001 and 200.
			if (UseMechatronics)
				return mydGBRatio >= 1.0 &&
					myddNRPM > 0.00001 && myddNRPM < 40000.0 &&
					mydSpdRatio > 0.0001 && mydSpdRatio < 200.0;
			else
				return mydGBRatio >= 1.0 &&
					myddNRPM > 0.00001 && myddNRPM < 40000.0 &&
					mydSpdRatio > 0.0001 && mydSpdRatio < 200.0;
		} // End of ValidDrivenSpeed() function

		/// <summary>
		/// Returns true if the motor parameters are valid.
		/// </summary>
		public bool ValidMotor()
		{
			return ValidMotorPower() && ValidSF() && ValidMotorRpm();
		} // End of ValidMotor() function

		/// <summary>
		/// Returns true if the motor power parameters are valid.
		/// </summary>
		public bool ValidMotorPower()
		{
			// Power is normalised to HP first, so the 10000 limit means HP in any unit. The RPM is
			// passed along for conversions that need speed.
			double dHP = HP.ConvertTo(PowerUnitType.hp, MotorRPM);
			double dHPP = HPPeak.ConvertTo(PowerUnitType.hp, MotorRPMPeak);
			// Peak power is checked only for mechatronic drives.
			if (UseMechatronics)
				return dHP > 0.00001 && dHP < 10000.0 &&
					dHPP > 0.00001 && dHPP < 10000.0;
			else
				return dHP > 0.00001 && dHP < 10000.0;
		} // End of ValidMotorPower() function

		/// <summary>
		/// True if the motor RPMs are valid.
		/// </summary>
		public bool ValidMotorRpm()
		{
			// Peak RPM must be valid only when mechatronics is used.
			if (UseMechatronics)
				return mydMRPMNominal > 0.00001 && mydMRPMNominal < 40000.0 &&
					mydMRPMPeak > 0.0001 && mydMRPMPeak < 40000.0;
			else
				return mydMRPMNominal > 0.00001 && mydMRPMNominal < 40000.0;
		} // End of ValidMotorRpm() function

		/// <summary>
		/// True if service factor and center distance parameters are valid.
		/// </summary>
		public bool ValidSF()
		{
			bool bV = false;
			bool bS = false;
			bool bLowSpd = SFTable.UseLowSpd;
			if (KnownBelt)
			{
				bV = KnownXSect.ProdLine.Type == BeltType.V;
				bS = KnownXSect.ProdLine.Type == BeltType.Sync;
			}
			else
			{
				foreach (CrossSect xs in myDesiredCrossSections)
				{
					if (xs.ProdLine.Type == BeltType.V)
						bV = true;
					// A Sync cross section makes the synchronous factor required, in the list path as
					// for a known belt. Each required factor must fall
					// strictly between 0.1 and 19.999.
					if (xs.ProdLine.Type == BeltType.Sync)
						bS = true;
					if (bS && bV)
						break;
				}
			}
			if ((!bV || (VB_SF.SF > 0.1 && VB_SF.SF < 19.999)) &&
				(!bS || (SB_SF.SF > 0.1 && SB_SF.SF < 19.999)) &&
				(!bLowSpd || (LowSpd_SF.SF > 0.1 && LowSpd_SF.SF < 19.999)))
				return true;
			return false;
		} // End of ValidSF() function

		/// <summary>
		/// True if the center distance is valid.
		/// </summary>
		public bool ValidCD()
		{
			// All values are compared in inches. Max must exceed min and stay under 330 in, and
			// the nominal must lie inside the range. For example, min 20, CD 30 and max 40 pass.
			double dCD = myCD.ConvertTo(LengthUnitType.inch);
			double dCDMax = myCDMax.ConvertTo(LengthUnitType.inch);
			double dCDMin = myCDMin.ConvertTo(LengthUnitType.inch);
			return dCDMin >= 0.0 && dCD >= dCDMin && dCDMax >= dCD && dCDMax > dCDMin && dCDMax < 330.0;
		} // End of ValidCD() function

		/// <summary>
		/// Driver constraints are complete.
		/// </summary>
		public bool CompleteDriverConstraints()
		{
			// All three driver sizes must be above zero. A zero value means it was not entered.
			return mydRShaftDia.Value > 0.00001 && mydRMaxDia.Value > 0.00001 && mydRWidth.Value > 0.00001;
		} // End of CompleteDriverConstraints() function

		/// <summary>
		/// Driven constraints are complete.
		/// </summary>
		public bool CompleteDrivenConstraints()
		{
			return mydNShaftDia.Value > 0.00001 && mydNMaxDia.Value > 0.00001 && mydNWidth.Value > 0.00001;
		} // End of CompleteDrivenConstraints() function

		/// <summary>
		/// Notes are complete
		/// </summary>
		/// <returns>True if the notes are complete.</returns>
		public bool CompleteNotes()
		{
			// The localised "none entered" placeholder counts as no notes.
			return mycsNotes.Length > 0 && mycsNotes != SR.NoneEntered;
		} // End of CompleteNotes() function

		/// <summary>
		/// Status of the problem based on the data entered.
		/// </summary>
		/// <returns>The problem status enumerated value</returns>
		public DriveProblemStatus Status()
		{
			if (IsBlank())
				return DriveProblemStatus.Blank;
			// Any basic check failing gives Incomplete. After that, status steps up through OK
			// when pulley constraints are missing, then Good, then Complete.
			if (!ValidDriveID() || !ValidGearBoxInfo() || !ValidDrivenSpeed() || !ValidMotor() || !ValidCD())
				return DriveProblemStatus.Incomplete;
			else if (!CompleteDriverConstraints() || !CompleteDrivenConstraints())
				return DriveProblemStatus.OK;
			else if (mybUseGB)
			{
				if (!CompleteGearBoxInfo())
					return DriveProblemStatus.Good;
				else if (!CompleteNotes())
					return DriveProblemStatus.Good;
				else
					return DriveProblemStatus.Complete;
			}
			return DriveProblemStatus.Complete;
		}  // End of Status() function 
		#endregion
	}	// End of DriveProblemBase class
}	// End of namespace Midelor.DF

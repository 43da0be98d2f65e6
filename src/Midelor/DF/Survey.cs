/*
 * Holds a set of drive problems together with contact details, energy-use and roller-chain savings
 * inputs and processing options, and keeps one dirty flag for the whole set. Child objects report
 * changes through their ModifiedChanged events, which route into ChildModified. The Modified
 * getter ORs the survey's own flag with each drive's and the contact's flags. Saving and loading
 * go through one static XmlSerializer. Loading from a file tries that XML format first and falls
 * back to a comma-delimited legacy format. After the serializer builds a Survey,
 * FixupAfterDeserialization must run so that loaded drives feed their changes back into the
 * survey.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

using Midelor.DFShared;
using Midelor.DFShared.Units;
using Midelor.DFShared.Pricing;
using Midelor.DFShared.Properties;

namespace Midelor.DF
{
	/// <summary>
	/// This class is used to store information about a DF (tm) and a GO! (tm)
	/// program analysis. The Survey class encapsulates most of the pertinent
	/// configuration information about a particular analysis or solution
	/// </summary>
	[Serializable]
    public class Survey
    {
        /// <summary>
        /// Shared by every Survey instance and built once in the static constructor, so each save
        /// and load uses the same configuration and the same unknown-content handlers.
        /// </summary>
        private static XmlSerializer serializer;
        /// <summary>
        /// Drives should enter this list through AddDrive or the DriveList setter, because those
        /// subscribe ChildModified; a drive added any other way changes without marking the survey
        /// dirty unless FixupAfterDeserialization runs.
        /// </summary>
        private List<DriveProblemBase> driveList; // The list of drive problems for this survey
        /// <summary>
        /// The survey's own change flag; the Modified property combines it with the children's
        /// flags rather than replacing them.
        /// </summary>
        protected bool myModified;
        protected Contact myContactInfo; // Contact information about this survey
        /// <summary>
        /// Backing field for Name; it must not be null, because the Name setter calls Equals on it.
        /// </summary>
        protected string myName; // The physical file name of the survey

        public string FileVersion; // The version string used when working with different file formats
        [XmlIgnore]
        public string FileName; // String containing the file from which this object was loaded, or empty if the object was created in memory
        [XmlIgnore]
        public bool IsSurvey      // Indicates that the survey contains multiple designs; survey require XML (vs. flat) file format
        {
            get
            {
                bool bReturn = false;
                // Returns true for more than one drive, for a FileName with a .gdf extension in
                // any case, or for an in-memory survey whose flag was set; e.g. a loaded file
                // "plant.xml" with one drive gives false even when the flag is true, since the
                // flag only counts while FileName is empty.
                if (this.DriveList.Count > 1 || Path.GetExtension(this.FileName).ToLower() == ".gdf" ||
                    (this.FileName.Length == 0 && myIsSurvey))
                {
                    bReturn = true;
                }
                return bReturn;
            }
            // Only stores the flag; the getter can still return true or false regardless of it, as
            // traced above.
            set { myIsSurvey = value; }
        }
        private bool myIsSurvey;

        /// <summary>
        /// Not serialized; the constructor sets today's date and Deserialize(string) replaces it
        /// with the file's last write time.
        /// </summary>
        [XmlIgnore]
        public DateTime ModifiedDate; // The last modified date, as determined when the file is read...
                                     
                                      // Do not read the dates from the XML data, since the file date is more likely to
                                      // be accurate when considering file transport conditions (i.e. unzip).

        // Savings information that is saved with the drives; 
        // this places an transportation burden on the file or DB but makes integrity checking much easier
        protected EnergyUse myEnergyUse;        // Used to store downtime data for DriveProblem analysis
        /// <summary>
        /// Assigning the same reference does nothing; a new object gets ChildModified subscribed
        /// and marks the survey dirty, so the value must not be null.
        /// </summary>
        public EnergyUse EnergySavingsInput
        {
            get { return myEnergyUse; }
            set
            {
                if (!object.ReferenceEquals(myEnergyUse, value))
                {
                    this.myEnergyUse = value;
                    this.myEnergyUse.ModifiedChanged += new EventHandler(ChildModified);
                    this.myModified = true;
                }
            }
        }
        protected RollerChainCost myRollerChainInput;  // stores the roller chain input details for this survey
        /// <summary>
        /// Same rules as EnergySavingsInput: a new reference is subscribed and marks the survey
        /// dirty, an identical one is ignored, and null cannot be assigned.
        /// </summary>
        public RollerChainCost RollerChainSavingsInput
        {
            get { return myRollerChainInput; }
            set
            {
                if (!object.ReferenceEquals(this.myRollerChainInput, value))
                {
                    this.myRollerChainInput = value;
                    this.myRollerChainInput.ModifiedChanged += new EventHandler(ChildModified);
                    this.myModified = true;
                }
            }
        }

        /// <summary>
        /// Goes through the Modified setter with true, which only sets the survey's own flag and
        /// leaves child flags alone.
        /// </summary>
        void ChildModified(object sender, EventArgs e)
        {
            this.Modified = true;
        }

        // Modified property lets us know when somebody has alterned the survey data
        [XmlIgnore]
        public bool Modified
        {
            // Stops at the first dirty drive; the contact's flag is checked separately after the
            // loop, so a dirty contact alone also yields true.
            get
            {
                bool bMod = this.myModified;
                foreach (DriveProblemBase db in this.driveList)
                {
                    if (db.Modified) bMod = true;
                    if (bMod) break;
                }
                if (this.myContactInfo.Modified) bMod = true;
                return bMod;
            }
            // Clearing with false resets every drive and the contact as well; setting true only
            // marks the survey itself, so Save and Deserialize rely on false to leave the whole
            // tree clean.
            set
            {
                if (!value)
                {
                    foreach (DriveProblemBase db in this.driveList)
                    {
                        db.Modified = false;
                    }
                    this.myContactInfo.Modified = false;
                }
                this.myModified = value;
            }
        }
        public string Name
        {
            get { return this.myName; }
            set
            {
                // Marks the survey dirty only when the text actually differs, so reassigning the
                // same name leaves Modified unchanged.
                if (!this.myName.Equals(value))
                {
                    this.myName = value;
                    this.myModified = true;
                }
            }
        }
        public Contact ContactInfo
        {
            get { return this.myContactInfo; }
            set
            {
                // Always marks the survey dirty and subscribes no handler; the Modified getter
                // polls the contact directly, so the value must not be null.
                this.myContactInfo = value;
                this.myModified = true;
            }
        }


		// Enusure that the serialize object is intialized
		#region Static parts
		static Survey()
		{
			// Declares DriveProblemBase and its list to the serializer so DriveList elements can
			// be written and read.
			Type[] extraTypes = new Type[] { typeof(List<DriveProblemBase>), typeof(DriveProblemBase) };
			serializer = new XmlSerializer(typeof(Survey), extraTypes);
			// These handlers run for every Survey read through the shared serializer and do not
			// stop the read, so unknown content is skipped.
			serializer.UnknownAttribute += new XmlAttributeEventHandler(Serializer_UnknownAttribute);
			serializer.UnknownNode += new XmlNodeEventHandler(Serializer_UnknownNode);
			serializer.UnknownElement += new XmlElementEventHandler(Serializer_UnknownElement);
		}
		#endregion

        /// <summary>
        /// The initializer runs before the constructor body, so every survey starts with default
        /// processing options.
        /// </summary>
        private SurveyProcessingOptions myProcessingOptions = new SurveyProcessingOptions();

		/// <summary>
		/// Constructs a new Survey. Generally, this should be executed only once, when the
		/// program is created.
		/// </summary>
		public Survey()
		{
			// Every reference field is set here so that Modified, Name and IsSurvey can run on a
			// fresh survey without hitting null.
			driveList = new List<DriveProblemBase>();
			FileName = "";
			ModifiedDate = DateTime.Today;
            myModified = false;
            myEnergyUse = new EnergyUse();
            myEnergyUse.ModifiedChanged += new EventHandler(ChildModified);
            myRollerChainInput = new RollerChainCost();
            myRollerChainInput.ModifiedChanged += new EventHandler(ChildModified);
            myContactInfo = new Contact();
            myName = "";
		}

        // Trigger the DriveListChanged to ensure that consumers of Survey are updated
		public event EventHandler DriveListChanged;
		/// <summary>
		/// Appends the drive, marks the survey dirty, subscribes ChildModified, then raises
		/// DriveListChanged if anyone listens.
		/// </summary>
		public void AddDrive(DriveProblemBase newDrive)
		{
            this.driveList.Add(newDrive);
            this.myModified = true;
            newDrive.ModifiedChanged += this.ChildModified;
			if (!object.ReferenceEquals(null, DriveListChanged))
			{
				DriveListChanged(this, new EventArgs());
			}
		}
        /// <summary>
        /// An index outside the list makes List.RemoveAt throw before any flag or event changes.
        /// </summary>
        public void DeleteDrive(int iDrive)
        {
            this.driveList.RemoveAt(iDrive);
            myModified = true;
			if (!object.ReferenceEquals(null, DriveListChanged))
			{
				DriveListChanged(this, new EventArgs());
			}
        }
        /// <summary>
        /// Matches by reference, not Equals; returns the index at which a match was removed, or -1
        /// if none was found and nothing changed, e.g. deleting the first of [A, B] returns 0.
        /// </summary>
        public int DeleteDrive(DriveProblemBase drvToDelete)
        {
            int iDeletedDrive = -1;
            for (int i = 0; i < this.driveList.Count; i++)
            {
                DriveProblemBase db = this.driveList[i];
                if (object.ReferenceEquals(db, drvToDelete))
                {
                    this.driveList.RemoveAt(i);
                    this.myModified = true;
					iDeletedDrive = i;

					if (!object.ReferenceEquals(null, DriveListChanged))
					{
						DriveListChanged(this, new EventArgs()); 
					}
                }
            }
            return iDeletedDrive;
        }
        public DriveProblemBase GetDrive(int index)
        {
            return this.driveList[index];
        }
        /// <summary>
        /// Each drive is written as a DriveProblem element; the setter replaces the whole list,
        /// subscribes ChildModified on each drive and marks the survey dirty.
        /// </summary>
        [XmlArrayItem(typeof(DriveProblemBase), ElementName = "DriveProblem")]
        public List<DriveProblemBase> DriveList
        {
            get { return this.driveList; }
            set
            {
                this.driveList = value;
                foreach (DriveProblemBase dp in this.driveList)
                {
                    dp.ModifiedChanged += this.ChildModified;
                }
                this.myModified = true;
            }
        }
		/// <summary>
		/// Empties the list without raising DriveListChanged and without touching any Modified
		/// flag.
		/// </summary>
		public void Clear() { this.driveList.Clear(); }
        public int GetNoDrives()
        {
            return this.driveList.Count;
        }

        /// <summary>
        /// The options object has no change tracking, so only assigning a new one marks the survey
        /// dirty; editing through the getter does not.
        /// </summary>
        public SurveyProcessingOptions ProcessingOptions
        {
            get { return this.myProcessingOptions; }
            set
            {
                this.myProcessingOptions = value;
                this.myModified = true;
            }
        }

        // Methods used to load, save survey solutions
        public void Save(Stream sw)
        {
            this.Serialize(sw);
        }

		/// <summary>
		/// Serializes the object to the stream specified. 
		/// </summary>
		/// <param name="fs"></param>
		public void Serialize(Stream fs)
		{
			this.Serialize(fs, false);
        }
        
		/// <summary>
		/// Serializes the object to the stream specified. 
		/// </summary>
		/// <remarks>
		/// This method allows the programmer to specify whether the XML header
		/// is included in the stream. This method is used for servicing the
		/// HTTP request/response, where the XML should not be included, since
		/// the response must be valid XML itself, and not a XML fragement.
		/// </remarks>
		/// <param name="fs"></param>
		/// <param name="suppressXMLHeader"></param>
		public void Serialize(Stream fs, bool suppressXMLHeader)
		{
			// Passing a namespace set with one empty prefix and namespace makes XmlSerializer omit
			// the default xsi and xsd declarations on the root element.
			if (suppressXMLHeader)
			{
				// To prevent errors, init ns with empty strings
				XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
				ns.Add("", "");
				serializer.Serialize(fs, this, ns);
			}
            else
            {
                serializer.Serialize(fs, this);
            }
			// After a successful write the survey and all its children are marked clean; if
			// Serialize throws, the flags stay as they were.
			this.Modified = false;
        }
        
        public static Survey Deserialize(Stream fs)
        {
            // The serializer's own setter calls can raise flags during the load, so the fixup is
            // followed by a full reset to clean.
            Survey sv = (Survey)serializer.Deserialize(fs);
            sv.FixupAfterDeserialization();
            sv.Modified = false;
            return sv;
        }

        /// <summary>
        /// Must run on any Survey produced by the serializer, because drives loaded into the list
        /// have no ChildModified handler until this loop adds one.
        /// </summary>
        public void FixupAfterDeserialization()
        {
			foreach (DriveProblemBase dp in this.driveList)
			{
				dp.ModifiedChanged += this.ChildModified;
			}
        }

        /// <summary>
        /// Opening a missing file throws before the try, so that error reaches the caller; a parse
        /// failure in both formats returns null instead, and FileName and ModifiedDate are set only
        /// on success.
        /// </summary>
        public static Survey Deserialize(string filename)
        {
            FileStream fs = new FileStream(filename, FileMode.Open);
            Survey sv = null;
			try { sv = Deserialize(fs); }
			catch (Exception)
			{
				// Try the old XML-file structure...
				try { sv = DeserializeOldDF2GoFile(new StreamReader(fs)); }
				catch { /* do nothing */ }
			}
            fs.Close();
            if (!object.ReferenceEquals(null, sv))
            {
                FileInfo fi = new FileInfo(filename);
                sv.FileName = fi.FullName;
                sv.ModifiedDate = fi.LastWriteTime;
            }
            return sv;
        }

        /// <summary>
        /// Legacy format: one comma-separated header line, then drive records spread across lines
        /// and ended by the text EOR; any failure returns null.
        /// </summary>
        public static Survey DeserializeOldDF2GoFile(StreamReader sw)
        {
            Survey sv = new Survey();
            string str, strField;
            string[] strArray = null;
            string strDelimiter = ",";
            char[] cDelim = strDelimiter.ToCharArray();
            try
            {
                // Rewinds because a failed XML attempt may already have consumed part of the
                // stream.
                sw.BaseStream.Position = 0;
                str = sw.ReadLine();
                if (!object.ReferenceEquals(null, str))
                {
                    strArray = str.Split(cDelim);
                    // Get the header info
                    int iPos = 0;
                    // Header fields 0 and 1 are skipped, 2 holds a drive count, 3 to 7 the name
                    // and contact, 8 to 10 are skipped, and 11 repeats the count, which is the one
                    // actually tested.
                    strField = strArray[iPos++];
                    strField = strArray[iPos++];
                    string strNumDrives = strArray[iPos++];
                    int iNumDrives = ConverterTools.ToInt(strNumDrives);
                    sv.Name = strArray[iPos++];
                    sv.ContactInfo.LastName = strArray[iPos++];
                    sv.ContactInfo.Company = strArray[iPos++];
                    sv.ContactInfo.PhoneNum = strArray[iPos++];
                    sv.ContactInfo.EmailAddress = strArray[iPos++];
                    strField = strArray[iPos++];
                    strField = strArray[iPos++];
                    strField = strArray[iPos++];
                    strNumDrives = strArray[iPos++];  // repeated
                    int iNoDrives = ConverterTools.ToInt(strNumDrives);

                    // A count below one returns a survey holding only the header data.
                    if (iNoDrives < 1) { return sv; }

                    str = "";
                    string strBuffer = "";
                    while ((strField = sw.ReadLine()) != null)
                    {
                        // Lines are joined with no separator; only one record is cut out per line
                        // read, so a second EOR already in the buffer waits until the next line
                        // arrives.
                        strBuffer += strField;
                        if (strBuffer.IndexOf("EOR") > -1)
                        {
                            // Extract the Drive Record substring
                            int iIndex = strBuffer.IndexOf("EOR") + 3;
                            // E.g. buffer "a,EOR,b": EOR is found at 2, iIndex is 5, str becomes
                            // "a,EOR" and the buffer becomes "b", because the character after EOR,
                            // normally the comma, is dropped.
                            str = strBuffer.Substring(0, iIndex);
                            if (strBuffer.Length > iIndex)
                                strBuffer = strBuffer.Substring(iIndex + 1, strBuffer.Length - (iIndex + 1));
                            else
                                strBuffer = "";
                            // The drive is added before its fields are filled; the dirty marks
                            // this causes are cleared at the end of the record and of the survey.
                            DriveProblemBase dp = new DriveProblemBase();
                            sv.AddDrive(dp);
                            strArray.Initialize();
                            iPos = 0;
                            strArray = str.Split(cDelim);
                            // Record field 0 is read as an integer, field 1 is the drive ID, field
                            // 2 is skipped, then power and the centre distances follow in that
                            // order.
                            strField = strArray[iPos++];
                            int conf = ConverterTools.ToInt(strField);
                            dp.DriveID = strArray[iPos++];
                            iPos++;
                            strField = strArray[iPos++];
                            dp.HP.Value = ConverterTools.ToDouble(strField);
                            strField = strArray[iPos++];
                            dp.CD.Value = ConverterTools.ToDouble(strField);
                            strField = strArray[iPos++];
                            dp.CDMax.Value = ConverterTools.ToDouble(strField);
                            strField = strArray[iPos++];
                            // A stored 0 maps to the enum's value 0 and any other number maps to
                            // 1.
                            dp.MotorStandards = (ElectricMotorStandardType)((ConverterTools.ToInt(strField) == 0) ? 0 : 1);

                            strField = strArray[iPos++];
                            // The one stored service factor is applied to all three factor sets,
                            // and each is switched to manual selection.
                            dp.SB_SF.ManualSF = dp.VB_SF.ManualSF = dp.LowSpd_SF.ManualSF = ConverterTools.ToDouble(strField);
                            dp.SB_SF.ManualSelection = dp.VB_SF.ManualSelection = dp.LowSpd_SF.ManualSelection = true;

                            strField = strArray[iPos++];

                            strField = strArray[iPos++];
                            dp.MotorRPM = ConverterTools.ToDouble(strField);  // keep this in sync with the RPM Model
                            strField = strArray[iPos++];
                            dp.SpeedRatio = ConverterTools.ToDouble(strField);  // keep this in sync with the RPM Model
                            // The file stores a speed ratio, so the speed input method is set to
                            // match.
                            dp.DnSpeedInputMethod = SpeedInputMethod.Ratio;
                            strField = strArray[iPos++];
                            dp.SpeedUp = (ConverterTools.ToInt(strField) == 0) ? false : true;
                            strField = strArray[iPos++];
                            dp.DriverRPM = ConverterTools.ToDouble(strField); // keep this in sync with the RPM Model

                            strField = strArray[iPos++];
                            dp.DRShaftDia.Value = ConverterTools.ToDouble(strField);
                            strField = strArray[iPos++];
                            dp.DRMaxDia.Value = ConverterTools.ToDouble(strField);
                            strField = strArray[iPos++];
                            dp.DRWidth.Value = ConverterTools.ToDouble(strField);
                            strField = strArray[iPos++];
                            dp.DRSize.Dia.Value = ConverterTools.ToDouble(strField);
                            // A positive stored diameter means the driver size was known; zero or
                            // less leaves the size unknown.
                            if (dp.DRSize.Dia.Value > 0)
                                dp.KnownDrSize = true;
                            strField = strArray[iPos++];
                            dp.DrivenRPM = ConverterTools.ToDouble(strField); // keep this in sync with the RPM Model
                            strField = strArray[iPos++];
                            dp.DNShaftDia.Value = ConverterTools.ToDouble(strField);
                            strField = strArray[iPos++];
                            dp.DNMaxDia.Value = ConverterTools.ToDouble(strField);
                            strField = strArray[iPos++];
                            dp.DNWidth.Value = ConverterTools.ToDouble(strField);
                            strField = strArray[iPos++];
                            dp.DNSize.Dia.Value = ConverterTools.ToDouble(strField);
                            // The same rule as for the driver: a positive stored diameter marks
                            // the driven size as known.
                            if (dp.DNSize.Dia.Value > 0) dp.KnownDnSize = true;
                            iPos++;
                            strField = strArray[iPos++];
                            bool bIsSingle = (strField == "0") ? false : true;

                            strField = strArray[iPos++];
                            // Only the exact text "No" disables the gearbox; any other value,
                            // including empty, enables it.
                            if (strField == "No")
                            {
                                dp.UseGearBox = false;
                            }
                            else
                            {
                                dp.UseGearBox = true;
                            }
                            dp.GearBoxMfg = strArray[iPos++];
                            dp.GearBoxModel = strArray[iPos++];
                            strField = strArray[iPos++];
                            dp.GBRatio = ConverterTools.ToDouble(strField);
                            strField = strArray[iPos++];
                            strField = strArray[iPos++];
                            dp.NemaShaftDia.Value = ConverterTools.ToDouble(strField);
                            strField = strArray[iPos++];
                            dp.NemaShaftLen.Value = ConverterTools.ToDouble(strField);
                            dp.NemaFrame = strArray[iPos++];
                            dp.Notes = strArray[iPos++];

                            // Clears the flags the drive's own setters raised while it was being
                            // filled.
                            dp.Modified = false;
                        }
                    }
                    sv.Modified = false;
                }
                sw.Close();
            }
            catch
            {
                sv = null;
            }
            return sv;
        }
        #region Xml Serialization Event Handling functions
        /// <summary>
        /// Builds a text description of the unknown attribute from its name, inner XML, line and
        /// position, and lets deserialization go on.
        /// </summary>
        private static void Serializer_UnknownAttribute(object sender, XmlAttributeEventArgs e)
        {
            string strMessage = "Unknown Attribute\r\n";
            strMessage += "\t" + e.Attr.Name + " " + e.Attr.InnerXml + "\r\n";
            strMessage += "\t LineNumber: " + e.LineNumber + "\r\n";
            strMessage += "\t LinePosition: " + e.LinePosition + "\r\n";
            strMessage += sender.ToString() + "\r\n";
        }
        /// <summary>
        /// Builds a description of the unknown node from its names, text, position and node type,
        /// and lets deserialization go on.
        /// </summary>
        private static void Serializer_UnknownNode(object sender, XmlNodeEventArgs e)
        {
            string strMessage = "Unknown Node\r\n";
            strMessage += "\t" + e.Name + " " + e.LocalName + "\r\n";
            strMessage += "\t Text: " + e.Text + "\r\n";
            strMessage += "\t LinePosition: " + e.LinePosition + "\r\n";
            XmlNodeType nodeType = e.NodeType;
            strMessage += string.Format("NodeType: {0}", nodeType) + "\r\n";
            strMessage += sender.ToString() + "\r\n";
        }
        /// <summary>
        /// Builds a description of the unknown element from its name, inner XML, line and position,
        /// and lets deserialization go on.
        /// </summary>
        private static void Serializer_UnknownElement(object sender, XmlElementEventArgs e)
        {
            string strMessage = "Unknown Element\r\n";
            strMessage += "\t" + e.Element.Name + " " + e.Element.InnerXml + "\r\n";
            strMessage += "\t LineNumber: " + e.LineNumber + "\r\n";
            strMessage += "\t LinePosition: " + e.LinePosition + "\r\n";
            strMessage += sender.ToString() + "\r\n";
        }
		#endregion
	}

	/// <summary>
	/// This class contains information about options used when processing a Survey object
	/// </summary>
	[Serializable]
	public class SurveyProcessingOptions
	{
		#region Property helper functions
		#region DefaultSortCriteria
		private SortCriteria myDefaultSortCriteria;
		public SortCriteria DefaultSortCriteria { 
			get { return myDefaultSortCriteria; } 
			set { myDefaultSortCriteria = value; } }
		#endregion
		#region SelectDrive
		private bool bSelectDrive;
		public bool SelectDrive { 
			get { return bSelectDrive; } 
			set { bSelectDrive = value; } }
		#endregion
		#region PrintBest
        /// <summary>
        /// PrintBest is the only option that starts true; the other flags start false and the
        /// pricing references start null.
        /// </summary>
        private bool bPrintBest = true;
        public bool PrintBest
        {
            get { return bPrintBest; }
            set { bPrintBest = value; }
        }
        #endregion
        #region PrintTenBest
        private bool bPrintTenBest;
		public bool PrintTenBest { 
			get { return bPrintTenBest; } 
			set { bPrintTenBest = value; } }
		#endregion
		#region SuppressPrice
		private bool bSuppressPrice;
		public bool SuppressPrice { 
			get { return bSuppressPrice; } 
			set { bSuppressPrice = value; } }
		#endregion
		#region NoMPB
		private bool bNoMPB;
		public bool NoMPB { 
			get { return bNoMPB; } 
			set { bNoMPB = value; } }
		#endregion
		#region PricingScheme
		private PricingScheme myPricingScheme;
		public PricingScheme ActivePricingScheme {
			get { return myPricingScheme; }
			set { myPricingScheme = value; }
		}
		#endregion
		#region PricingFactor
		private PricingFactor myPricingFactor;
		public PricingFactor ActivePricingFactor {
			get { return myPricingFactor; }
			set { myPricingFactor = value; }
		}
		#endregion
		#endregion
	}

    /// <summary>
    /// This class is used by GoMotor to transmit motor specifications to be read into the motor library
    /// </summary>
    public class FrameType
    {
        /// <summary>
        /// Every value is fixed in the constructor and exposed read-only; shaft diameter and shaft
        /// length share the one length unit passed in.
        /// </summary>
        private Power power;
        private double dRPM;
        private Length shaftDiameter;
        private Length shaftLength;
        private String csFrameSize;

        public FrameType(double powerValue, double rpm, double shaftDia, double shaftLen, string frameSize, PowerUnitType powerUnits, LengthUnitType lenUnits)
        {
            power = new Power(powerValue, powerUnits);
            dRPM = rpm;
            shaftDiameter = new Length(shaftDia, lenUnits);
            shaftLength = new Length(shaftLen, lenUnits);
            csFrameSize = frameSize;
        }
        public Power Power { get { return power; } }
        public double RPM { get { return dRPM; } }
        public Length ShaftDia { get { return shaftDiameter; } }
        public Length ShaftLen { get { return shaftLength; } }
        public String FrameSize { get { return csFrameSize; } }
    }

}

using System;
using System.Xml;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using System.Globalization;
using Midelor.DFShared.Pricing;
using System.Threading;
using System.IO;
using System.Text.RegularExpressions;


namespace Midelor.DFShared
{
	/// <summary>
	/// Settings object read from and written to XML with XmlSerializer, so it needs the public
	/// parameterless constructor and every public read/write property becomes part of the file
	/// format.
	/// </summary>
	[Serializable]
	public class DisplaySettings
	{
		// BackgroundImageType is for preset background options
		[Serializable]
		public enum BackgroundImageType
		{
			DesignFlexPro,
			None
		};

		// Set some defaults for the colors used on forms.
		private Color backColor = Color.FromKnownColor(KnownColor.Control);
		private Color foreColor = Color.FromKnownColor(KnownColor.ControlText);
		private Color linkColor = Color.FromKnownColor(KnownColor.Blue);

		public string Name;
		/// <summary>
		/// LCID of the selected UI language; the constructor that takes an application path
		/// replaces it with the best match among the installed resource folders.
		/// </summary>
		public int CultureID = CultureInfo.GetCultureInfo("en-US").LCID;
		// This flag indicates whether images are compressed to save hard drive space or if uncompressed images are used. Though 
		// it takes longer, users might need to save images uncompressed when images are used externally or for reports. Since images
		// in DFPro are generally viewed on the computer on which they are created, compression is used as defult for saving images.
		// Compression will be added when a user takes an action to save an image such as File->Save, closing a belt section view or
		// pressing the save button within an image viewer (replacing the image).
		private NumberFormatInfo numberFormat = CultureInfo.CurrentCulture.NumberFormat;

		public string usunitname = "TempUS";
		public string metricunitname = "TempMetric";
		/// <summary>
		/// Reached through the displayunitscheme property, which creates an empty scheme on first
		/// read, so callers never see null.
		/// </summary>
		private UnitScheme mydisplayunitscheme;
		private PricingSchemeCollection pricingSchemes = new PricingSchemeCollection();
		private UnitSchemeCollection unitSchemes = new UnitSchemeCollection();

		private DisplaySettings.BackgroundImageType backGroundImage;

		private bool compressWhenSaving = true;

		// Settings for forms the user may resize
		private System.Drawing.Size driveDetailSize = new System.Drawing.Size(750, 550);
		private System.Drawing.Size solnSummarySize = new System.Drawing.Size(750, 550);

		// Settings for "Display Belt Linear List vs. Tree Structure"
		private bool allowBeltSectionSelect;

		// Flag for whether or not to use the form colors for edit fields
		private bool useFormColorsForEditFields;

		// Proxy Information
		private ProxyInfo proxyInfo;

		// User type for access to restricted features: PA (process analyst), Design, CA (control) etc.
		private UserFlags userType;
		private bool tryOtherSections = true;

		// Setting for whether to create a trace log
		private bool createTraceLog;

		private PricingScheme pricingSchemeForEnergySavings;
		private PricingFactor pricingFactorForEnergySavings;

		// Site code and install code for newly created solutions (not to be confused with installation/site info from the BPD file which affects the CES)
		private string siteCode = "";
		private string installCode = "";

		// Product market: North American products or other markets (Europe)
		private ProductMarkets productMarket;

		// true to show a drop-down language selector instead of just viewing the current culture
		private bool showLanguages = true;

		/// <summary>
		/// Defaults for a fresh settings object; XmlSerializer also runs this before applying the
		/// values stored in the file, so anything missing from the file keeps these values.
		/// </summary>
		public DisplaySettings()
		{
			Name = "Default";

			// save the number culture info
			CultureID = CultureInfo.GetCultureInfo("en-US").LCID;
			NumberFormat = CultureInfo.CurrentCulture.NumberFormat;

			// Save the default display unit scheme info
			usunitname = "TempUS";
			metricunitname = "TempMetric";
			displayunitscheme = new UnitScheme(false, "TempUS");

			// Save the default proxy information
			proxyInfo = new ProxyInfo(false);

			// Allow selection of belt sections as well as product lines
			AllowBeltSectionSelect = true;

			// Use the default DesignFlex look
			BackgroundImage = BackgroundImageType.DesignFlexPro;

			// Don't really need these anymore as requested.
			ForeColor = Color.Black;
			LinkColor = Color.Blue;

			UseFormColorsForEditFields = false;

			// default pricing factor for energy savings is zero
			PricingFactorForEnergySavings = new PricingFactor();

			productMarket = ProductMarkets.NorthAmerica;

			ShowLanguages = true;
		}

		/// <summary>
		/// Picks the UI language from the resource folders found under appPath and chooses US or
		/// metric units from the current thread culture.
		/// </summary>
		public DisplaySettings(string appPath, string USUnitsName, string MetricUnitsName)
			: this()
		{
			// Save the unit display names
			usunitname = USUnitsName;
			metricunitname = MetricUnitsName;

			List<CultureInfo> cultures = GetAvailableLanguages(appPath);
			foreach(CultureInfo ci in cultures)
			{
				// A neutral match such as "en" is kept as a fallback, and scanning continues in
				// case a specific culture such as "en-US" is also installed.
				if ( ci.TwoLetterISOLanguageName.Equals(CultureInfo.CurrentUICulture.TwoLetterISOLanguageName) )
				{
					// default to first matching two 
					// letter ISO language names
					CultureID = ci.LCID;

					// Always use more exact matches, for example "en-us"
					if ( !ci.IsNeutralCulture && 
						ci.Name.Equals(CultureInfo.CurrentUICulture.Name) )
					{
						// An exact specific-culture match ends the search; otherwise the last
						// neutral or partial match wins.
						break;
					}
				}
			}

			// Set the number format
			NumberFormat = CultureInfo.CurrentCulture.NumberFormat;

			// Set the display unit scheme
			if ( Thread.CurrentThread.CurrentCulture.Name.Equals("en-US") )
			{
				// Only en-US gets US units; every other culture, including other English ones,
				// starts in metric.
				displayunitscheme = new UnitScheme(false, USUnitsName);
			} 
			else 
			{
				displayunitscheme = new UnitScheme(true, MetricUnitsName);
			}
		}
		/// <summary>
		/// Loads settings from XML and then repairs them: every price list gets a CurrentList flag,
		/// an OEM price file can replace the loaded lists, proxy info is filled in when absent, the
		/// energy savings list is synced, and a disabled European market is reset.
		/// </summary>
		public static DisplaySettings Deserialize(System.IO.FileStream fs)
		{
			XmlSerializer xs = new XmlSerializer(typeof(DisplaySettings));

			// Do not process document type definitions or external entities
			XmlReaderSettings readerSettings = new XmlReaderSettings();
			// DTDs are refused and no resolver is set, so the settings file cannot pull in
			// external entities or files.
			readerSettings.DtdProcessing = DtdProcessing.Prohibit;
			readerSettings.XmlResolver = null;

			// Do the actual deserialization from a file
			DisplaySettings ds = (DisplaySettings)xs.Deserialize(XmlReader.Create(fs, readerSettings));

			// Make sure all price lists have a display flag
			foreach (PricingScheme scheme in ds.PricingSchemes.Schemes)
			{
				// Files written before the CurrentList flag existed lack the key; adding it as
				// false lets later code index the flag without checking for it.
				if (!scheme.Settings.ContainsKey("CurrentList"))
				{
					scheme.Settings.Add("CurrentList", false);
				}
				else if (scheme.Settings["CurrentList"])
				{
					// When several lists are flagged, the last one flagged in the loop ends up as
					// the current scheme.
					ds.PricingSchemes.SetCurrentScheme(scheme.Name);
					scheme.Settings["CurrentList"] = true;
				}
			}

			// load belts for OEM applications
			string path = ".\\OEMResources\\OEMPriceFile.xml";
			try
			{
				using (FileStream oem = new FileStream(path, FileMode.Open))
				{
					XmlSerializer oemSerializer = new XmlSerializer(typeof(PricingScheme));
					PricingScheme oemScheme = (PricingScheme)oemSerializer.Deserialize(XmlReader.Create(oem, readerSettings));
					if (oemScheme.Belts.Count > 0)
					{
						// An OEM file with at least one belt replaces every user price list and
						// turns on the OEMDatabase user flag; an OEM file with no belts is
						// ignored.
						ds.PricingSchemes.Schemes.Clear();
						ds.PricingSchemes.Schemes.Add(oemScheme);
						ds.PricingSchemes.SetCurrentScheme(oemScheme.Name);
						ds.userType |= UserFlags.OEMDatabase;
					}
				}
			}
			catch (FileNotFoundException)
			{
			}
			catch (DirectoryNotFoundException)
			{
			}

			// make sure there is at least an empty proxy info object
			if (ds.proxyInfo == null)
			{
				ds.proxyInfo = new ProxyInfo(false);
			}

			// synchronize the list and PA energy pricing schemes
			PricingScheme curScheme = ds.PricingSchemes.CurrentScheme;
			if (Util.IsNotNull(curScheme))
			{
				// PricingSchemeForEnergySavings is not written to XML, so after loading it must be
				// rebuilt from the current list.
				ds.PricingSchemeForEnergySavings = curScheme;
			}

			// If the UI is set to use the EU and EU is disabled, 
			// reset to the NA
			if (DisplaySettings.EuropeanBeltsDisabled && ds.ProductMarket == ProductMarkets.Europe)
			{
				ds.productMarket = ProductMarkets.NorthAmerica;
			}

			return ds;
		}

		/// <summary>
		/// Indicates whether European products exist for this version 
		/// of the DFPro executable. Value is set at runtime.
		/// </summary>
		/// <remarks>
		/// For most applications this property is simply a hard-coded return
		/// value. However if this DLL is used for multiple applications 
		/// however the EU products may not exist for all the derived 
		/// application. In order to make forward/backwards compatibility
		/// with application's data this must be implemented as a 
		/// runtime-defined constant.
		/// </remarks>
		public static bool EuropeanBeltsDisabled
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Before writing, the proxy information is replaced with a fresh default ProxyInfo,
		/// so any proxy details held in memory are not written to the file.
		/// </summary>
		public void Serialize(System.IO.StreamWriter writer)
		{
			// Set the proxy information
			proxyInfo = new ProxyInfo();

			XmlSerializer xs = new XmlSerializer(typeof(DisplaySettings));

			// Do the actual serialization to a file
			xs.Serialize(writer, this);
		}

		// Serialize to test file to see where the error is
		public void TestSerialization(System.IO.StreamWriter writer)
		{
			XmlSerializer xs = new XmlSerializer(typeof(string));
			System.Windows.Forms.MessageBox.Show("Writing DriveDetailFormSizeString");
			xs.Serialize(writer,this.DriveDetailFormSizeString);

			xs = new XmlSerializer(typeof(PricingFactor));
			System.Windows.Forms.MessageBox.Show("Writing PricingFactorForEnergySavings");
			xs.Serialize(writer,this.PricingFactorForEnergySavings);

			xs = new XmlSerializer(typeof(PricingScheme));
			System.Windows.Forms.MessageBox.Show("Writing PricingSchemeForEnergySavings");
			xs.Serialize(writer,this.PricingSchemeForEnergySavings);

			xs = new XmlSerializer(typeof(PricingSchemeCollection));
			System.Windows.Forms.MessageBox.Show("Writing PricingSchemes");
			xs.Serialize(writer,this.PricingSchemes);

			xs = new XmlSerializer(typeof(string));
			System.Windows.Forms.MessageBox.Show("Writing SolutionSummaryFormSizeString");
			xs.Serialize(writer,this.SolutionSummaryFormSizeString);
		}


		[LocalizedDescription("ProductMarketDescription")]
		[LocalizedCategory("Format")]
		[LocalizedDisplayName("ProductMarket")]
		[UserVisibility(UserFlags.None)]
		[TypeConverter(typeof(ProductMarketConverter))]
		[XmlElement("ProductMarket")]
		public ProductMarkets ProductMarket
		{
			get
			{
				return productMarket;
			}
			set
			{
				// While European belts are disabled, setting Europe is silently ignored and the
				// previous market is kept.
				if (!DisplaySettings.EuropeanBeltsDisabled 
					|| value != ProductMarkets.Europe )
				{
					productMarket = value;
				}
			}
		}

		/// <summary>
		/// A string equivalant of the ProductMarket enum.
		/// </summary>
		[Browsable(false)]
		public string ProductMarketName
		{
			get
			{
				string result = "";

				// Get the EnumProperty attribute
				InvariantNameAttribute[] epa = (InvariantNameAttribute[])Attribute.GetCustomAttributes(
					typeof(ProductMarkets).GetField(productMarket.ToString()),
					typeof(InvariantNameAttribute));

				// if there are any att objects, set the value based on the first one
				if (epa.GetLength(0) > 0)
				{
					result = epa[0].InvariantName;
				}

				return result;
			}
		}

		/// <summary>
		/// Always lists neutral English first, followed by each top-level subfolder named like "de"
		/// or "fr-CA" that contains DFPro.resources.dll.
		/// </summary>
		public List<CultureInfo> GetAvailableLanguages(string pathToSearch)
		{
			// The list of avalable languages (cultures)
			List<CultureInfo> cultures = new List<CultureInfo>();

			// Start with English
			cultures.Add(new CultureInfo("en"));

			// A regular expression for the language code at the end of the directory path
			Regex re = new Regex(@"\\([a-zA-Z]{2}(-[a-zA-Z]{2})?)$");

			// Get all sub-directories from the executable directory
			string[] dirs = Directory.GetDirectories(pathToSearch, 
				"*", 
				SearchOption.TopDirectoryOnly);
			foreach(string dpath in dirs)
			{
				// Parse the language code from the directory name
				Match m = re.Match(dpath);
				if ( m.Success == true )
				{
					// Verify the resource exists in this directory
					if ( File.Exists( dpath + "\\DFPro.resources.dll" ) )
					{
						// Add the culture to the list of supported languages
						cultures.Add(new CultureInfo(m.Groups[1].Value));
					}
				}
			}

			return cultures;
		}

		//******************************************************
		//*********************PA*DISPLAY***********************
		//*********************OPTIONS**************************

		// Renamed from ShowPAValues as requested by REQ# 2188337
		// Display the energy savings section
		public bool ShowEnergySavings
		{
			get
			{
				// Only display on NA
				return productMarket == ProductMarkets.NorthAmerica;
			}
		}

		// Display drive section
		public bool ShowDrivePrice
		{
			get
			{
				// Always display on NA and EU
				return true;
			}
		}

		// Display detailed tension table
		public bool ShowDetailedTension
		{
			get
			{
				// Only display on NA
				return productMarket == ProductMarkets.NorthAmerica;
			}
		}
		//******************************************************

		//*******************USER*DEFINABLE*METHODS**************

		// These are all the various pieces of info for all the classes / all the options the user can change

		// Set and Get the backcolor for ALL system forms
		[LocalizedCategory("Format")]
		[LocalizedDisplayName("BackColor")]
		[UserVisibility(UserFlags.None)]
		[LocalizedDescription("BackColorDescription")]
		[XmlIgnore]
		public Color BackColor
		{
			get { return backColor; }
			set { backColor = value; }
		}
		[Browsable(false)]
		[Description("Form background color")]
		[XmlElement("BackColor")]
		public string XmlBackColor
		{
			get { return ColorHelper.ColorToXML(BackColor); }
			set { BackColor = ColorHelper.ColorFromXML(value); }
		}

		[LocalizedCategory("Format")]
		[LocalizedDisplayName("UseBGImage")]
		[UserVisibility(UserFlags.None)]
		[LocalizedDescription("UseBGImageDescription")]
		public bool UseBackgroundImage
		{
			// Any value other than None counts as a background image; setting true always selects
			// DesignFlexPro.
			get 
			{ 
				return !(backGroundImage == BackgroundImageType.None);
			}
			set 
			{ 
				backGroundImage = (value ? BackgroundImageType.DesignFlexPro : BackgroundImageType.None);
			}
		}

		[Browsable(false)]
		[Description("Form background image")]
		public BackgroundImageType BackgroundImage
		{
			get { return backGroundImage; }
			set { backGroundImage = value; }
		}

		[LocalizedCategory("Format")]
		[LocalizedDisplayName("ForeColor")]
		[UserVisibility(UserFlags.None)]
		[LocalizedDescription("ForeColorDescription")]
		[XmlIgnore]
		public Color ForeColor
		{
			get { return foreColor; }
			set { foreColor = value; }
		}
		[Browsable(false)]
		[XmlElement("ForeColor")]
		public string XmlForeColor
		{
			get { return ColorHelper.ColorToXML(ForeColor); }
			set { ForeColor = ColorHelper.ColorFromXML(value); }
		}
		[Browsable(false)]
		public NumberFormatInfo NumberFormat
		{
			set { numberFormat = value; }
			get { return numberFormat; }
		}

		[LocalizedCategory("Format")]
		[LocalizedDisplayName("LinkColor")]
		[UserVisibility(UserFlags.None)]
		[LocalizedDescription("LinkColorDescription")]
		[XmlIgnore]
		public Color LinkColor
		{
			get { return linkColor; }
			set { linkColor = value; }
		}
		[Browsable(false)]
		[XmlElement("LinkColor")]
		public string XmlLinkColor
		{
			get { return ColorHelper.ColorToXML(LinkColor); }
			set { LinkColor = ColorHelper.ColorFromXML(value); }
		}

		// Set and Get the size of the user selection form
		[Browsable(false)]
		[XmlIgnore]
		public Size DriveDetailFormSize
		{
			get { return driveDetailSize; }
			set { driveDetailSize = value; 
				// Make sure the size is BIG Enough!
				if(driveDetailSize.Width < 600)
					driveDetailSize.Width = 600;
				if(driveDetailSize.Height < 400)
					driveDetailSize.Height = 400;
			}
		}
		// Same size value but as a string ..........
		[Browsable(false)]
		public string DriveDetailFormSizeString
		{
			get 
			{ 
				return ( driveDetailSize.Width.ToString() + "," + 
					driveDetailSize.Height.ToString() ); 
			}
			set 
			{  
				// Expects "width,height", for example "750,550"; a value with no comma throws
				// IndexOutOfRangeException and non-integer parts throw FormatException.
				string[] mysize = (value).Split(',');
				driveDetailSize.Width = Int32.Parse(mysize[0]);
				driveDetailSize.Height = Int32.Parse(mysize[1]);
			}
		}

		// Set and Get the size of the solution summary form
		[Browsable(false)]
		[XmlIgnore]
		public Size SolutionSummaryFormSize
		{
			get { return solnSummarySize; }
			set { solnSummarySize = value; 
					// Make sure the size is BIG Enough!
				if(solnSummarySize.Width < 600)
					solnSummarySize.Width = 600;
				if(solnSummarySize.Height < 400)
					solnSummarySize.Height = 400;
			}
		}
		// Same size value but as a string ..........
		[Browsable(false)]
		public string SolutionSummaryFormSizeString
		{
			get 
			{ 
				return ( solnSummarySize.Width.ToString() + "," + 
					solnSummarySize.Height.ToString() ); 
			}
			set 
			{  
				// Same "width,height" format and the same failures as the drive detail size, again
				// with no 600 by 400 minimum applied.
				string[] mysize = (value).Split(',');
				solnSummarySize.Width = Int32.Parse(mysize[0]);
				solnSummarySize.Height = Int32.Parse(mysize[1]);
			}
		}

		// Setting for whether to try other beltsections if the first doesn't work
		[LocalizedCategory("Misc")]
		[LocalizedDisplayName("TryOtherSections")]
		[LocalizedDescription("TryOtherSectionsDescription")]
		[UserVisibility(UserFlags.PA)]
		public bool TryOtherSectionsOnDesignFailure
		{
			get { return tryOtherSections; }
			set { tryOtherSections = value; }
		}

		// Setting for whether to create a trace log
		[LocalizedCategory("Misc")]
		[LocalizedDisplayName("EventLog")]
		[LocalizedDescription("EventLogDescription")]
		[UserVisibility(UserFlags.None)]
		public bool CreateTraceLog
		{
			get { return createTraceLog; }
			set { createTraceLog = value; }
		}
		// Setting to compress solution images
		[Browsable(false)]
		public bool CompressWhenSaving
		{
			get { return compressWhenSaving; }
			set { compressWhenSaving = value; }
		}

		[TypeConverter(typeof(LocalizedEnumConverter<UserTypeList>))]
		[UserVisibility(UserFlags.PA)]
		[XmlIgnore]
		public UserFlags UserType
		{
			get
			{
				return userType;
			}
			set
			{
				// Accepts only values whose flags are all contained in maxUserType, and rejects
				// everything while maxUserType is still zero.
				if (maxUserType != 0 && value ==  (value & maxUserType) )
				{
					userType = value;
				}
				else
				{
					throw new Exception("Invalid user type: " + value.ToString());
				}
			}
		}

		private UserFlags maxUserType;
		[Browsable(false)]
		[XmlIgnore]
		public UserFlags MaxUserType
		{
			get
			{
				return maxUserType;
			}
			set
			{
				maxUserType = value;
			}
		}

		[Browsable(false)]
		public bool CheckUserLevel(UserFlags minimumUserLevel)
		{
			// True only when every flag in minimumUserLevel is set; UserFlags.None, if it is zero,
			// always passes.
			return (userType & minimumUserLevel) == minimumUserLevel;
		}

		// Setting to display from linear list or tree structure
		// Belt Sections appear in the belt selection tree
		[Description("Show belt sections as well as product lines in the belt selection tree")]
		[DisplayName("Display Belt Sections")]
		[Browsable(false)]
		public bool AllowBeltSectionSelect
		{
			get { return allowBeltSectionSelect; }
			set { allowBeltSectionSelect = value; }
		}

		// Setting for whether to use the form colors for edit fields
		[LocalizedCategory("Format")]
		[LocalizedDisplayName("UseFormColorsForEditFields")]
		[UserVisibility(UserFlags.None)]
		[LocalizedDescription("UseFormColorsForEditFieldsDescription")]
		public bool UseFormColorsForEditFields
		{
			get { return useFormColorsForEditFields; }
			set { useFormColorsForEditFields = value; }
		}

		[Browsable(false)]
		public PricingSchemeCollection PricingSchemes
		{
			get { return pricingSchemes; }
			set { pricingSchemes = value; }
		}

		[Browsable(false)]
		public UnitScheme displayunitscheme
		{
			get
			{
				if (Util.IsNull(mydisplayunitscheme))
				{
					mydisplayunitscheme = new UnitScheme();
				}
				return mydisplayunitscheme;
			}
			set
			{
				mydisplayunitscheme = value;
			}
		}
		[Browsable(false)]
		public UnitSchemeCollection UnitSchemes
		{
			get { return unitSchemes; }
			set { unitSchemes = value; }
		}
		[Browsable(false)]
		public bool ShowLanguages
		{
			get { return showLanguages; }
			set { showLanguages = value; }
		}

		// Store information on just one price list for the
		// whole energy savings calculation, but you do need
		// to synchronize this when you change the selected price list
		[Browsable(false)]
		[XmlIgnore]
		public PricingScheme PricingSchemeForEnergySavings
		{
			get { return pricingSchemeForEnergySavings; }
			set { pricingSchemeForEnergySavings = value; }
		}

		[Browsable(false)]
		[XmlIgnore]
		public PricingFactor PricingFactorForEnergySavings
		{
			get { return pricingFactorForEnergySavings; }
			set { pricingFactorForEnergySavings = value; }
		}

		[Browsable(false)]
		public string SiteCode
		{
			get { return siteCode; }
			set { siteCode = value; }
		}

		[Browsable(false)]
		public string InstallCode
		{
			get { return installCode; }
			set { installCode = value; }
		}

		[Browsable(false)]
		public ProxyInfo ProxyInfo
		{
			get { return proxyInfo; }
			set { proxyInfo = value; }
		}
	}
}

using System;
using System.IO;
using System.Resources;
using System.Globalization;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Drawing;

namespace Midelor.DFShared {
/// <summary>
/// Reads branding from the OEMResources folder beside the executable. Every member is static and
/// catches its own errors, returning empty, null or false instead.
/// </summary>
public class OemBrandingResources {
		
	private static System.Resources.ResourceManager resourceMan;
		
	private static System.Globalization.CultureInfo resourceCulture;
	private static bool BrandingFileChecked = false;
	private static bool brandingfileexists = false;

	private static System.Drawing.Icon progIcon;

		public OemBrandingResources() {
		}

		//Check for presence of OemBrandingResources
		public static bool BrandingFileExists {
			get {
				// Checked once per process. A file added later is not seen, and a failed first
				// check stays false.
				if ( BrandingFileChecked == false ) {
					BrandingFileChecked = true;
					brandingfileexists = false;	
					try { 
						String sAppName = OemBrandingResources.GetString( "AppName" );
						// A missing folder, a missing AppName key or an empty AppName all give
						// false.
						if ( sAppName.Length > 0 ) {
							brandingfileexists = true;		
						}//if
					} catch {
						return false;
					}//try
				}//if
				return brandingfileexists;	//Return what was determined previously.
			}//get
		}//BrandingFileExists

		public static System.Resources.ResourceManager ResourceManager{
			get {
				try { 
					if ((resourceMan == null)) {
						//Change to become compatible with ClickOnce:
						string sResourcesPath = System.Windows.Forms.Application.StartupPath + "\\OEMResources";
						//If using with full application, just look for a folder named OEMResources with a .resources file...  slightly hackish.
						string sBaseName = "";
						// Only the first .resources file is used, and GetFiles does not guarantee
						// the order. A missing folder throws here and is caught.
						string [] files = Directory.GetFiles( sResourcesPath, "*.resources", SearchOption.TopDirectoryOnly );
						foreach (string s in files) {
							string sPath = s;
							// Strips every extension, since CreateFileBasedResourceManager takes a
							// base name: "Brand.en.resources" becomes "Brand".
							while ( Path.HasExtension( sPath ) ) { sPath = Path.GetFileNameWithoutExtension( sPath ); }//while
							sBaseName = sPath;
							break;
						}//foreach
						if (sBaseName.Length > 0) { 
							System.Resources.ResourceManager temp = System.Resources.ResourceManager.CreateFileBasedResourceManager( sBaseName, sResourcesPath, null );
							resourceMan = temp;
						}//if
					}//if
				} catch {
				}//catch
				// Stays null while no file is found, and the folder is searched again on the next
				// access.
				return resourceMan;
			}//get
		}//ResourceManager
		
		public static System.Globalization.CultureInfo Culture {
			get {
				return resourceCulture;
			}
			set {
				resourceCulture = value;
			}
		}//Culture
		
		public static string GetString(string ID) {
			try {
					// A missing manager gives String.Empty; a missing key gives null.
					return ResourceManager.GetString( ID );
					
			} catch {
				return String.Empty;
			}//try
		}//GetString()

		public static object GetObject(string ID) {
			try {
				return ResourceManager.GetObject( ID );
			} catch {
				return null;
			}//catch
	}//GetObject()
	

	public static System.Drawing.Icon ProgramIcon {
		get {
			try { 
				if ((progIcon == null)) {
					//Change to become compatible with ClickOnce:
					string sResourcesPath = System.Windows.Forms.Application.StartupPath + "\\OEMResources";
					//If using with full application, just look for a folder named OEMResources with an .ico file...  slightly hackish.
					string sBaseName = "";
					string [] files = Directory.GetFiles( sResourcesPath, "*.ico", SearchOption.TopDirectoryOnly );
					foreach (string s in files) {
						sBaseName = s;
						break;
					}//foreach
					if (sBaseName.Length > 0) { 
						// Uses the first .ico file found. A loaded icon is kept; after a failure
						// the load is tried again on each access.
						progIcon = new Icon( sBaseName );
					}//if
				}//if
			} catch {
			}//catch
			return progIcon;
		}//get
	}//ProgramIcon

}//OemBrandingResources

}//namespace Midelor.DFShared

/*
 * Finds, opens, saves and deletes survey files, and wraps file streams in deflate compression. A
 * directory scan collects every survey file with the survey extension. Opening a file tries a
 * chain of readers in turn. A file that starts with "%PDF" goes to the associated program instead.
 * Otherwise the file is tried as a plain survey, then as an old DF2Go file, then as a
 * deflate-compressed survey, and last through the native loader DLL. The open and save dialogs
 * share DocumentFolder, which remembers the directory of the last file chosen.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Midelor.DFShared;


namespace Midelor.DF.Files
{
	public static class FileManager
	{
		const string SurveyFileExt = ".gdf";


		[DllImport("dfiifileloader.dll")]
		static extern Int32 ReadDFFile(
			string fileName,
			int bufSize,
			byte[] contents);

		[DllImport("dfiifileloader.dll")]
		static extern Int32 ReadDFFile(
			string fileName,
			int bufSize,
			StringBuilder contents);

		[System.Flags]
		private enum AssocF {
			Init_NoRemapCLSID  = 0x1,
			Init_ByExeName     = 0x2,
			Open_ByExeName	 = 0x2,
			Init_DefaultToStar = 0x4,
			Init_DefaultToFolder = 0x8,
			NoUserSettings     = 0x10,
			NoTruncate         = 0x20,
			Verify			 = 0x40,
			RemapRunDll		 = 0x80,
			NoFixUps			 = 0x100,
			IgnoreBaseClass    = 0x200,
			IGNOREUNKNOWN      = 0x400
		}

		private enum AssocStr {
			Command = 1,
			Executable,
			FriendlyDocName,
			FriendlyAppName,
			NoOpen,
			ShellNewValue,
			DDECommand,
			DDEIfExec,
			DDEApplication,
			DDETopic
		}

		[DllImport ("shell32.dll", EntryPoint="FindExecutable")]
		static extern long FindExecutableA(string lpFile, string lpDirectory, StringBuilder lpResult); 

		[DllImport("Shlwapi.dll", SetLastError=true, CharSet=CharSet.Unicode)] 
		static extern uint AssocQueryString(AssocF flags, AssocStr str, string pszAssoc, string pszExtra, [Out] StringBuilder pszOut, [In][Out] ref uint pcchOut); 

		private static string GetAssociation( string doctype ) {
			uint cchOut = 0; 
			// The first call passes a null buffer so that cchOut receives the required size, and
			// the second call fills a buffer of that size.
			AssocQueryString(AssocF.Verify, AssocStr.Executable, doctype, null, null, ref cchOut); 

			StringBuilder pszOut = new StringBuilder((int) cchOut); 
			AssocQueryString(AssocF.Verify, AssocStr.Executable, doctype, null, pszOut, ref cchOut); 

			return pszOut.ToString();
		}

		private static string FindExecutable(string pv_strFilename)
		{
			StringBuilder path=new StringBuilder(1024); 
			long result=0L; 
			result=FindExecutableA(pv_strFilename, String.Empty, path); 
			// Results below 32 are treated as error codes and returned as text, not as a path.
			if (result < 32) 
				return String.Format("Error: ({0})", result); 
			else 
				return path.ToString();
		}

		public static ArrayList GetSurveyList(string initialPath)
		{
			ArrayList surveyList = new ArrayList();
			RecurseDirectoriesForSurveyFiles(surveyList, initialPath );
			return surveyList;
		}



		private static void RecurseDirectoriesForSurveyFiles(ArrayList surveyList, string path)
		{
			DirectoryInfo dInfo = new DirectoryInfo(path);
			FileSystemInfo[] fInfo = null;
			try
			{
				fInfo = dInfo.GetFileSystemInfos();
			}
			catch
			{
				return; // Cannot read directory
			}


			Survey s = null;
			foreach(FileSystemInfo f in fInfo)
			{
				// Directories are searched depth-first. Unreadable ones are skipped silently by
				// the catch above. CompareTo is case-sensitive, so a file ending in ".GDF" is not
				// matched.
				if((f.Attributes & FileAttributes.Directory) != 0)
					RecurseDirectoriesForSurveyFiles(surveyList, f.FullName);
				else if( f.Extension.CompareTo(SurveyFileExt) == 0 )
				{
					// attempt to read the file
					s = Survey.Deserialize(f.FullName);
					// A null result counts as unreadable. The user sees one message per such file,
					// and the scan carries on.
					if(!ReferenceEquals(null, s))
						surveyList.Add(s);
					else
						MessageBox.Show(string.Format(SharedResources.FileReadError,f.FullName ),SharedResources.FileReadErrorTitle);
				}
			}
		}

		public static Survey OpenSurvey(string initialPath,bool defaultToGdf )
		{
			return OpenSurvey( initialPath, defaultToGdf,"" );
		}

		public static Survey OpenSurvey(string initialPath,bool defaultToGdf, string title )
		{
			Survey s = null;
			OpenFileDialog ofd = new OpenFileDialog();
			if( title.Length > 0 )
				ofd.Title = title; // override default title ( "Open")
			ofd.Filter = SharedResources.FileTypesFilter;
			// FilterIndex is 1-based, so defaultToGdf preselects the second entry of the filter
			// string.
			ofd.FilterIndex = defaultToGdf?2:1;
			ofd.InitialDirectory = initialPath;
			ofd.RestoreDirectory = true;
			if (ofd.ShowDialog() == DialogResult.OK) // if we clicked ok
			{
				// The setter keeps only the directory part of the chosen file, so later dialogs
				// start there.
				DocumentFolder = ofd.FileName;
				s = OpenSurvey(ofd.FileName);
			}
			return s;
		}

		public static Survey OpenSurvey(string filename)
		{
			Survey survey = null;
			FileStream fs = null;

			try
			{
				fs = new FileStream(filename, FileMode.Open, FileAccess.Read);
			}
			catch(Exception e)
			{
				FormTools.ShowError(e,false); // if we can't read it, just return...
				return null;
			}

			if(fs != null)
			{
				// see if it's an acrobat
				byte [] buf = new byte[4];
				// Only the first four bytes are sniffed. A file shorter than that skips the PDF
				// check.
				if(fs.Read(buf,0,4) == 4)
				{
					ASCIIEncoding ae = new ASCIIEncoding();
					string test = ae.GetString(buf);
					// A PDF is passed, quoted, to the program associated with ".pdf". Null is
					// returned so the caller gets no survey.
					if(test == "%PDF" ) // it's an Acrobat file - let's try to run the editor
					{
						fs.Close();
						string exe = GetAssociation(".pdf");
						if( exe.Length > 0 )
							Process.Start(exe,"\"" + filename + "\"");
						else
							MessageBox.Show("Cannot open " + filename + ".\nThe file is an Adobe Acrobat file.");
							
						return null;
					}
				}

				// The stream must be rewound because the sniff consumed four bytes.
				fs.Position = 0; // rewind the stream

				// Each fallback below runs only when the previous reader threw or returned null.
				try
				{
					survey = Survey.Deserialize(fs);
				}
				catch(Exception)
				{
					// If plain deserialization throws, the stream is read as an old DF2Go file. A
					// null result moves on to the compressed attempt.
					survey = Survey.DeserializeOldDF2GoFile(new StreamReader(fs));
					if(Util.IsNull( survey))
					{
						Stream s = null;
						try
						{
							// The stream is rewound so that decompression starts at the first
							// byte.
							fs.Position = 0;
							s = DecompressStream(fs);
							survey = Survey.Deserialize(s);
						}
						catch(Exception)
						{
							if(s!= null)
								s.Close();

							try
							{
								// The native loader fills up to 2,000,000 characters and returns 1
								// on success. The text is then re-encoded as UTF-8 into a memory
								// stream for Deserialize.
								const int bufsz = 2000000; // 2 Mb...
								StringBuilder sb = new StringBuilder( bufsz );
								if( ReadDFFile(filename,bufsz,sb) == 1) // 1 says yea verily...
								{
										string str = sb.ToString();
										MemoryStream ms = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(str.ToCharArray()));
										survey = Survey.Deserialize(ms);
								} 
								else
								{
									MessageBox.Show(SharedResources.CantReadFile,SharedResources.InvalidFileFormat );
								}
							}
							catch(DllNotFoundException e2)
							{
								// A missing loader DLL is shown with its exception details. Any
								// other failure gets the generic invalid-format message.
								FormTools.ShowError(e2,SharedResources.CantReadFile,null,false);
							}
							catch(Exception)
							{
								MessageBox.Show(SharedResources.CantReadFile,SharedResources.InvalidFileFormat );
							}
						}
					}
				}
				fs.Close();
			}

			// A null survey returns here and skips the fix-up below. FileName records the path so
			// that Save can later write back without a dialog.
			if( Util.IsNotNull( survey ) )
				survey.FileName = filename;
			else
				return survey;

			// UD-73 update - EnergySavingsInput may have a value for Days/Wk,etc. Make sure we have good values for these inputs on a file open...
			foreach(DriveProblemBase dpb in survey.DriveList)
			{
				// Each of the four schedule and cost values is copied into myDEN only when the
				// EnergySavingsInput value is positive and myDEN still holds zero. For example,
				// DaysPerWk 5 over 0 gives 5, but 5 over an existing 7 keeps 7.
				if( dpb.EnergySavingsInput.DaysPerWk > 0 && dpb.myDEN.DaysPerWk == 0)
					dpb.myDEN.DaysPerWk = dpb.EnergySavingsInput.DaysPerWk; // if user hasn't been able to enter a value for these ..., take it from EnergySavings screen

				if( dpb.EnergySavingsInput.HrsPerDay > 0 && dpb.myDEN.HrsPerDay == 0)
					dpb.myDEN.HrsPerDay = dpb.EnergySavingsInput.HrsPerDay;

				if( dpb.EnergySavingsInput.WksPerYr > 0 && dpb.myDEN.WksPerYr == 0)
					dpb.myDEN.WksPerYr = dpb.EnergySavingsInput.WksPerYr;

				if( dpb.EnergySavingsInput.PowerCost > 0 && dpb.myDEN.dPowerCost == 0)
					dpb.myDEN.dPowerCost = dpb.EnergySavingsInput.PowerCost;
			}
			return survey;
		}

		public static void DeleteFile( string fileName )
		{
			try
			{
				FileInfo fi = new FileInfo( fileName );
				// A failed delete is shown as a warning and not rethrown.
				fi.Delete();
			}
			catch( Exception e )
			{
				MessageBox.Show( e.Message,SharedResources.CantDeleteFile, MessageBoxButtons.OK,MessageBoxIcon.Warning,MessageBoxDefaultButton.Button1 );
			}
		}

		public static void Save(Survey survey,bool askFirst, bool compress)
		{
			string name = survey.Name;
			if(name.Length == 0)
				name = SharedResources.NewSurvey;
			string message = string.Format(SharedResources.SaveFile,name);

			// Answering anything but Yes returns without saving.
			if(askFirst && MessageBox.Show(message,SharedResources.SaveTitle,MessageBoxButtons.YesNo,MessageBoxIcon.Question,MessageBoxDefaultButton.Button1) != DialogResult.Yes)
				return;

			// An empty FileName means the survey has never been saved, so the user is asked for a
			// path.
			if( survey.FileName.Length > 0 )
				Save(survey,survey.FileName,compress);
			else
				SaveAs(survey,compress);
		}

		public static void SaveAs(Survey survey,bool compress)
		{
			SaveFileDialog sfd = new SaveFileDialog();
			sfd.FileName = survey.Name.Length>0?survey.Name:"";
			sfd.Filter = SharedResources.FileTypesFilter;
			// Surveys preselect the second filter entry and other documents the first.
			sfd.FilterIndex = survey.IsSurvey?2:1;
			sfd.InitialDirectory = DocumentFolder;
			
			if (sfd.ShowDialog() == DialogResult.OK) // if we clicked ok
			{
				DocumentFolder = sfd.FileName;
				Save(survey,sfd.FileName,compress);
			}
		}
		public static bool Save(Survey survey,string path,bool compress)
		{
			if(path.Length >0)
			{
				// FileMode.Create truncates an existing file.
				using(FileStream fs = new FileStream(path, FileMode.Create, FileAccess.Write))
				{
					// An unnamed survey takes the file name without its extension; for example,
					// "Pump1.gdf" gives "Pump1".
					if(survey.Name.Length == 0)
						survey.Name = Path.GetFileNameWithoutExtension(path);
                        
					if(compress)
					{
						// Closing s flushes the last compressed block. Because the deflate stream
						// does not leave fs open, closing s also closes fs.
						Stream s = CompressStream(fs);
						survey.Save(s);
						s.Close();
					}
					else
					{
						survey.Save(fs);
					}
					fs.Close();

					// These are set only after the write completes. An exception from Save
					// propagates to the caller and leaves them unchanged.
					survey.FileName = path;
					survey.Modified = false;
				}
				return true;
			}
			// False is returned only for an empty path.
			return false;
		}

		/// <summary>
		/// Stays empty until the setter receives a file path whose directory exists.
		/// </summary>
		static string mostRecentDocPath = "";
		public static string DocumentFolder
		{ 
			get
			{
				string defaultDoc;
				
				// The default folder is the branding "FolderName" when a branding file exists and
				// gives a non-empty value. Otherwise it is the product name. Either way it sits
				// under the user's Personal folder.
				defaultDoc = OemBrandingResources.BrandingFileExists ? OemBrandingResources.GetString( "FolderName" ) : "";
				if (defaultDoc == "")
					defaultDoc = Application.ProductName;

				defaultDoc = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), defaultDoc);
				// Once a recent directory is recorded, it replaces the default for every later
				// caller.
				if( mostRecentDocPath.Length == 0 )
					return defaultDoc;
				else
					return mostRecentDocPath;
			}	
			set
			{
				// save the path
				string wholeDir = Path.GetDirectoryName( value );
				// The value is a file path and only its directory is stored. A directory that does
				// not exist is ignored and the previous value is kept.
				if( Directory.Exists( wholeDir ) )
					mostRecentDocPath = wholeDir;
			}
		}

		/// <summary>
		/// decorator pattern - two streams - one takes bytes in and outputs bytes to next stream
		/// one takes bytes thru and outputs bytes compressed to next stream.
		/// </summary>
		/// <param name="src"></param>
		/// <returns></returns>
		public static Stream CompressStream(Stream src)
		{
			Stream s = null;
			try
			{
				// With leaveOpen false, closing the returned stream also closes src. A constructor
				// exception yields null.
				s = new DeflateStream(src,CompressionMode.Compress,false);
			}
			catch
			{
			}
			return s;
		}
		public static Stream DecompressStream(Stream src)
		{
			Stream s = null;
			try
			{
				s = new DeflateStream(src,CompressionMode.Decompress,false);
			}
			catch
			{
			}
			return s;
		}

		/// <summary>
		/// Create the document directory 
		/// </summary>
		public static void CreateDocFolder()
		{
			string newPath = "";
			try
			{
				newPath = DocumentFolder;
				// DocumentFolder may return a recently used directory instead of the default. In
				// that case that directory is the one checked and created.
				if( !Directory.Exists( newPath ) )
				{
					Trace.WriteLine("Creating doc folder");
					Directory.CreateDirectory( newPath );
				}
				else
				{
					Trace.WriteLine("Doc folder exists");
				}
			}
			catch(Exception e2)
			{
				// diagnose why we failed
				string s = "Cannot create folder: " + newPath + "\n\nThis folder is used to store user files and configuration settings. Check that you have sufficient system rights to create this folder.";
				FormTools.ShowError(e2,s,SharedResources.Error,false);
				bool dirExists = false;
				// Walks up from newPath, tracing whether each level exists. It stops after the
				// first level that exists or at the root, and only writes trace output.
				while(!dirExists)
				{
					dirExists = Directory.Exists( newPath );
					Trace.WriteLine("The path " + newPath + (dirExists?" exists.":" does not exist.") );
					DirectoryInfo parent = Directory.GetParent(newPath);
					if( parent == null )
						break;
					newPath = parent.FullName;
				}
			}
		}

		public static string[] GetStorageCardNames()
		{
			// A root directory qualifies only when both the Directory and Temporary attributes are
			// set, since the masked value must equal the whole mask.
			FileAttributes myFileAttribs = FileAttributes.Directory | FileAttributes.Temporary;
			ArrayList a = new ArrayList();
			DirectoryInfo dInfo = new DirectoryInfo("\\");
			foreach(DirectoryInfo info in dInfo.GetDirectories())
			{
				if((info.Attributes & myFileAttribs) == myFileAttribs)
					a.Add(info.Name);
			}
			return (string[])a.ToArray(typeof(string));
		}

	}
}

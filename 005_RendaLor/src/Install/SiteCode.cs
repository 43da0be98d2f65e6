/*
 * Builds and checks a site code string tied to an install code. The code carries a days-to-live
 * count and a list of switches, framed by a checksum computed over the install code plus that
 * content. Parsing fills the fields from a string and records whether it checked out. The setters
 * clear the cached text so ToString rebuilds it from the current fields.
 */
using System;
using System.Collections.Generic;
using IQInstall;

namespace Install {
	public class SiteCode {
		private InstallCode install_code;
		private string site_code;
		private int days_to_live;
		private List<Switch> switches = new List<Switch>();
		private bool valid = true;

		public bool Is_valid {
			get { return valid; }
		}
		public InstallCode Install_code {
			get { return install_code; }
		}
		public DateTime Install_date {
			get { return install_code.Install_date; }
			set { install_code.Install_date = value; site_code = null; }
		}
		public int Days_to_live {
			get { return days_to_live; }
			// Out-of-range values are clamped to 0..1023 rather than rejected.
			set {
				if (value < 0) days_to_live = 0;
				else if (value > 1023) days_to_live = 1023;
				else days_to_live = value;
				site_code = null;
			}
		}
		public List<Switch> Switches {
			get { return switches; }
			set { switches = value; site_code = null; }
		}

		public SiteCode( string programName, string install_code, string site_code ) {
			this.install_code = new InstallCode( install_code );
			this.site_code = site_code.ToUpper();
			parseSiteCode();
		}

		public void invalidate() { site_code = null; }

		public override string ToString() {
			// A null site_code marks the text as stale, so it is rebuilt only when requested.
			if( site_code == null ) generateSiteCode();
			return site_code;
		}

		private void generateSiteCode() {
			string inner = IQCodec.StringFromInt( days_to_live, 2 );
			foreach( Switch sw in switches ) inner += sw.ToString();
			string all = install_code + inner;
			string check = IQCodec.StringFromInt( IQCodec.checksum( all ), 3 );
			// Layout is two checksum characters, then the days and switches, then the third
			// checksum character; for example, check "ABC" and inner "XY" give "ABXYC".
			all = check.Substring( 0, 2 ) + inner + check.Substring( 2, 1 );
			site_code = all.ToUpper();
		}

		public void Set( string newcode ) {
			site_code = newcode.ToUpper();
			parseSiteCode();
		}

		private void parseSiteCode() {
			valid = true;
			try {
				string all = site_code;
				// This reverses the layout from generateSiteCode and recomputes the checksum over
				// the install code plus the inner part.
				string check = all.Substring( 0, 2 ) + all.Substring( all.Length - 1, 1 );
				all = all.Substring( 2, all.Length - 3 );
				if( IQCodec.IntFromString( check ) != IQCodec.checksum( install_code + all ) )
					throw new Exception( "Invalid site code!" );

				string days_to_live_string = all.Substring( 0, 2 );
				all = all.Substring( 2 );
				days_to_live = IQCodec.IntFromString( days_to_live_string );

				switches.Clear();
				// The rest of the text is read in three-character groups: two characters for the
				// device and one for the switch number.
				while( all.Length > 0 ) {
					int device = IQCodec.IntFromString( all.Substring( 0, 2 ) );
					int switch_num = IQCodec.IntFromString( all.Substring( 2, 1 ) );
					all = all.Substring( 3 );
					switches.Add( new Switch( device, switch_num ) );
				}
			} catch( Exception e ) {
				System.Diagnostics.Debug.WriteLine( e.Message );
				valid = false;
			}
		}
	}
}

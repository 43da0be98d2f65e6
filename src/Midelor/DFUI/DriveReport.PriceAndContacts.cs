/*
 * Lays out three parts of a printed drive report as positioned text and line objects: a parts
 * price panel, a side-by-side comparison of solutions 1 and 2, and a block of contact details.
 * Each section works out column X positions from width and gap arrays. It then appends text items
 * to its print group (_notes, _tension or _contacts) and moves a running top coordinate down by
 * multiples of stdRowHeight. Price rows get a dotted leader from lineBetweenTexts, which measures
 * the rendered text through this.document. The price and contacts sections store their final
 * heights in drivePriceHeight and contactsHeight, and sectionContacts caches its group so repeat
 * calls reuse it.
 */
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

using TelneRen;
using Midelor.DFShared;

namespace Midelor.DFUI
{
	partial class DriveReport : ReportBase
	{
		#region Sections

		/// <summary>
		/// Builds the price panel at the right edge of the usable page. If
		/// FindSolutionBySolutionNumber finds no row for SolutionNumber, it returns before adding
		/// anything and leaves drivePriceHeight as it was.
		/// </summary>
		private void sectionDrivePrice()
		{
			int top = 5;
			// The three widths are for the heading indent, the label and the value. Only column 1
			// is followed by a gap, so the value column begins 25 + 60 + 10 = 95 past col[0].
			int[] colSizes = new int[] { 25, 60, 80 };
			int[] colBuffers = new int[] { 0, 10 };
			int[] col = new int[colSizes.Length];
			
			// Calculate column X's
			col[0] = this.usablePageSize.Width - DriveReport.drivePriceWidth + 10;
			for( int i = 1; i < colSizes.Length; i++ )
			{
				// Each X is the previous X plus the previous width and its gap. Example: with
				// col[0] = 500, col[1] = 500 + 25 + 0 = 525 and col[2] = 525 + 60 + 10 = 595.
				col[i] = col[i-1] + colSizes[i-1] + colBuffers[i-1];
			}

			MellaDex.DSProblemSolution.DriveSolutionsRow solRow = FindSolutionBySolutionNumber(SolutionNumber);

			if(Midelor.DFShared.Util.IsNull(solRow))
			{
				return;
			}

			// Slot 0 holds the combined belt price, and slots 2 to 5 hold the driven bushing,
			// driven pulley, driver bushing and driver pulley.
			double[] price = new double[6];
			bool bIsTwoBelt = false;

			price[0] = 0; // belt 1
			MellaDex.DSProblemSolution.CatalogHeaderRow row = solRow.CatalogHeaderRowBySelectedBeltOne;
			// A part number of "None" means no part was chosen, so its price stays 0. Otherwise
			// the OEM price is used when it is positive, with the list price as the fallback.
			// Example: OEM 0 and list 12.50 give 12.50.
			if (row.sPartNumber != "None")
				price[0] = row.dOEMPrice <= 0 ? row.dListPrice : row.dOEMPrice;

			// belt 2
			row = solRow.CatalogHeaderRowBySelectedBelt2;
			// A second belt adds its price to slot 0 rather than getting its own row, and it
			// switches the label to the plural resource.
			if (row.sPartNumber != "None")
			{
				bIsTwoBelt = true;
				price[0] += row.dOEMPrice <= 0 ? row.dListPrice : row.dOEMPrice;
			}

			price[2] = 0; // driven bushing
			row = solRow.CatalogHeaderRowBySelectedDNBushing;
			if (row.sPartNumber != "None")
				price[2] = row.dOEMPrice <= 0 ? row.dListPrice : row.dOEMPrice;

			price[3] = 0; // driven pulley
			row = solRow.CatalogHeaderRowBySelectedDNPulley;
			if (row.sPartNumber != "None")
				price[3] = row.dOEMPrice <= 0 ? row.dListPrice : row.dOEMPrice;

			price[4] = 0; // driver bushing
			row = solRow.CatalogHeaderRowBySelectedDRBushing;
			if (row.sPartNumber != "None")
				price[4] = row.dOEMPrice <= 0 ? row.dListPrice : row.dOEMPrice;

			price[5] = 0; // driver pulley
			row = solRow.CatalogHeaderRowBySelectedDRPulley;
			if (row.sPartNumber != "None")
				price[5] = row.dOEMPrice <= 0 ? row.dListPrice : row.dOEMPrice;

			// The heading spans the full panel width, 25 + 60 + 80 = 165, and is centred over it.
			_notes.AddObject(new ObjectText(SharedResources.DrivePrice, col[0], top, colSizes[0] + colSizes[1] + colSizes[2], this.stdRowHeight,
				this.fntHead2, this.TextColor, this.sfCenter));
			top += this.stdRowHeight * 2;

			ObjectText val, txt;
			txt = new ObjectText(bIsTwoBelt ? SharedResources.Belts : SharedResources.Belt, col[0], top, colSizes[0] + colSizes[1], this.stdRowHeight,
				this.fntLargeContent, this.TextColor, this.sfLeft);
			// Values are right-aligned in the last column so their right edges line up across
			// rows.
			val = new ObjectText(this.convertCurrency(price[0]), col[2], top, colSizes[2], this.stdRowHeight,
				this.fntLargeContent, this.TextColor, this.sfRight);
			// The leader is built from the two texts' positions and measured widths, so it fills
			// only the gap between the end of the label and the start of the value.
			_notes.AddObject(this.lineBetweenTexts(txt, val));
			_notes.AddObject(txt);
			_notes.AddObject(val);
		
			top += this.stdRowHeight*2;
			_notes.AddObject(new ObjectText(SharedResources.DriveR, col[0], top, colSizes[0] + colSizes[1], this.stdRowHeight,
				this.fntLargeContent, this.TextColor, this.sfLeft));
			
			top += this.stdRowHeight;
			// Pulley and bushing rows are indented to col[1] under the driver heading, and the
			// heading itself uses col[0].
			txt = new ObjectText(SharedResources.Pully, col[1], top, colSizes[1], this.stdRowHeight,
				this.fntLargeContent, this.TextColor, this.sfLeft);
			// The driver rows use slots 5 and 4, and the driven rows further down use slots 3 and
			// 2.
			val = new ObjectText(this.convertCurrency(price[5]), col[2], top, colSizes[2], this.stdRowHeight,
				this.fntLargeContent, this.TextColor, this.sfRight);
			_notes.AddObject(this.lineBetweenTexts(txt, val));
			_notes.AddObject(txt);
			_notes.AddObject(val);

			top += this.stdRowHeight;
			txt = new ObjectText(SharedResources.Bushing, col[1], top, colSizes[1], this.stdRowHeight,
				this.fntLargeContent, this.TextColor, this.sfLeft);
			val = new ObjectText(this.convertCurrency(price[4]), col[2], top, colSizes[2], this.stdRowHeight,
				this.fntLargeContent, this.TextColor, this.sfRight);
			_notes.AddObject(this.lineBetweenTexts(txt, val));
			_notes.AddObject(txt);
			_notes.AddObject(val);

			top += this.stdRowHeight*2;
			_notes.AddObject(new ObjectText(SharedResources.DriveN, col[0], top, colSizes[0] + colSizes[1], this.stdRowHeight,
				this.fntLargeContent, this.TextColor, this.sfLeft));
			
			top += this.stdRowHeight;
			txt = new ObjectText(SharedResources.Pully, col[1], top, colSizes[1], this.stdRowHeight,
				this.fntLargeContent, this.TextColor, this.sfLeft);
			val = new ObjectText(this.convertCurrency(price[3]), col[2], top, colSizes[2], this.stdRowHeight,
				this.fntLargeContent, this.TextColor, this.sfRight);
			_notes.AddObject(this.lineBetweenTexts(txt, val));
			_notes.AddObject(txt);
			_notes.AddObject(val);

			top += this.stdRowHeight;
			txt = new ObjectText(SharedResources.Bushing, col[1], top, colSizes[1], this.stdRowHeight,
				this.fntLargeContent, this.TextColor, this.sfLeft);
			val = new ObjectText(this.convertCurrency(price[2]), col[2], top, colSizes[2], this.stdRowHeight,
				this.fntLargeContent, this.TextColor, this.sfRight);
			_notes.AddObject(this.lineBetweenTexts(txt, val));
			_notes.AddObject(txt);
			_notes.AddObject(val);

			top += this.stdRowHeight * 2;
			txt = new ObjectText(SharedResources.Total, col[0], top, colSizes[0] + colSizes[1], this.stdRowHeight,
				this.fntBoldContent, this.TextColor, this.sfLeft);
			// The total comes straight from the row's dTotalOEMPrice field and is not a sum of the
			// price array, so it shows whatever that row stores.
			val = new ObjectText(this.convertCurrency(solRow.dTotalOEMPrice), col[2], top, colSizes[2], this.stdRowHeight,
				this.fntBoldContent, this.TextColor, this.sfRight);
			_notes.AddObject(this.lineBetweenTexts(txt, val));
			_notes.AddObject(txt);
			_notes.AddObject(val);

			top += this.stdRowHeight;
			// The stored height includes a 5-unit bottom margin. Example: with stdRowHeight 20,
			// top goes 5, 45, 85, 105, 125, 165, 185, 205, 245, 265, giving a height of 270.
			this.drivePriceHeight = top + 5;
		}
		
		/// <summary>
		/// Writes "solution 1 / solution 2" value pairs into _tension, with right-aligned labels in
		/// column 0 and centred values in column 1. It returns without output unless both solutions
		/// 1 and 2 are found, and it records no height.
		/// </summary>
		private void sectionDrivewithVP()
		{
			int top = 5;
			int[] colSizes = new int[] { 90, 130 };
			int[] colBuffers = new int[] { 5, 5 };
			int[] col = new int[colSizes.Length];

			// Calculate column X's
			col[0] = this.usablePageSize.Width - DriveReport.drivePriceWidth - 15 - 20; // 20 for w/VP box
			for (int i = 1; i < colSizes.Length; i++)
			{
				col[i] = col[i - 1] + colSizes[i - 1] + colBuffers[i - 1];
			}

			MellaDex.DSProblemSolution.DriveSolutionsRow sol = FindSolutionBySolutionNumber(1);
			MellaDex.DSProblemSolution.DriveSolutionsRow sol2 = FindSolutionBySolutionNumber(2);

			if (Midelor.DFShared.Util.IsNull(sol) || Midelor.DFShared.Util.IsNull(sol2))
				return;

			string txt;

			_tension.AddObject(new ObjectText(SharedResources.VariablePitchInfo, col[0], top, colSizes[0] + colSizes[1] + colBuffers[1], this.stdRowHeight,
				this.fntHead2, this.TextColor, this.sfCenter));
			top += this.stdRowHeight * 2;

			_tension.AddObject(new ObjectText(SharedResources.MinMax, col[1], top, colSizes[1], this.stdRowHeight,
				this.fntContent, this.TextColor, this.sfCenter));
			top += this.stdRowHeight;

			_tension.AddObject(new ObjectText(SharedResources.PitchDiameter, col[0], top, colSizes[0], this.stdRowHeight,
				this.fntContent, this.TextColor, this.sfRight));

			// bDrUsingVP decides which pulley's pitch diameter is compared: the driver's when
			// true, otherwise the driven one's.
			if (dpProblem.bDrUsingVP)
				txt = Units.FormatPitchDiameter(sol.dDRpdia) + " / " + Units.FormatPitchDiameter(sol2.dDRpdia);
			else
				txt = Units.FormatPitchDiameter(sol.dDNpdia) + " / " + Units.FormatPitchDiameter(sol2.dDNpdia);

			_tension.AddObject(ObjectTextNoClip(txt, col[1], top, colSizes[1], this.stdRowHeight,
				this.fntContent, this.TextColor, this.sfCenter));
			top += this.stdRowHeight;

			_tension.AddObject(new ObjectText(SharedResources.RPMPlusColon, col[0], top, colSizes[0], this.stdRowHeight,
				this.fntContent, this.TextColor, this.sfRight));
			txt = strFromDbl(sol.dDNRPM, 1) + " / " + strFromDbl(sol2.dDNRPM, 1);
			_tension.AddObject(ObjectTextNoClip(txt, col[1], top, colSizes[1], this.stdRowHeight,
				this.fntContent, this.TextColor, this.sfCenter));
			top += this.stdRowHeight;

			_tension.AddObject(new ObjectText(SharedResources.RatedPower, col[0], top, colSizes[0], this.stdRowHeight,
				this.fntContent, this.TextColor, this.sfRight));
			// Both rated-power values are formatted with the problem's DriverRPM, not a
			// per-solution speed.
			txt = Units.FormatRatedPower(sol.dActualHP, this.dpProblem.DriverRPM) + " / " + Units.FormatRatedPower(sol2.dActualHP, this.dpProblem.DriverRPM);
			_tension.AddObject(ObjectTextNoClip(txt, col[1], top, colSizes[1], this.stdRowHeight,
				this.fntContent, this.TextColor, this.sfCenter));
			top += this.stdRowHeight;

			_tension.AddObject(new ObjectText(SharedResources.NoRibsStrds, col[0], top, colSizes[0], this.stdRowHeight,
				this.fntContent, this.TextColor, this.sfRight));
			txt = sol.iNumberOfStrands + " / " + sol2.iNumberOfStrands;
			_tension.AddObject(ObjectTextNoClip(txt, col[1], top, colSizes[1], this.stdRowHeight,
				this.fntContent, this.TextColor, this.sfCenter));
			top += this.stdRowHeight;

			txt = SharedResources.CenterDist;
			txt += ":";
			_tension.AddObject(new ObjectText(txt, col[0], top, colSizes[0], this.stdRowHeight,
				this.fntContent, this.TextColor, this.sfRight));
			txt = Units.FormatCD(sol.dActualCenterDistance) + " / " + Units.FormatCD(sol2.dActualCenterDistance);
			_tension.AddObject(ObjectTextNoClip(txt, col[1], top, colSizes[1], this.stdRowHeight,
				this.fntContent, this.TextColor, this.sfCenter));
			top += this.stdRowHeight;

			_tension.AddObject(new ObjectText(SharedResources.DriveInput_labelMinMaxCD, col[0], top, colSizes[0], this.stdRowHeight,
				this.fntContent, this.TextColor, this.sfRight));
			// This row uses " - " instead of " / " because it is one range, running from solution
			// 2's take-up distance to solution 1's install distance.
			txt = Units.FormatCD(sol2.dTakeUpCenterDistance) + " - " + Units.FormatCD(sol.dInstallCenterDistance);
			_tension.AddObject(ObjectTextNoClip(txt, col[1], top, colSizes[1], this.stdRowHeight,
				this.fntContent, this.TextColor, this.sfCenter));
			top += this.stdRowHeight;
		}
		
		#endregion // Sections

		#region GraphicsMethods

		/// <summary>
		/// Returns a dotted horizontal line that starts where t1's rendered text ends and stops
		/// where t2's rendered text begins. This assumes t1 is left-aligned at its X and t2 is
		/// right-aligned in its box. Example: t1.X 100 with text 40 wide gives x1 = 140, and t2.X
		/// 200, Width 80 with text 30 wide gives x2 = 250.
		/// </summary>
		private ObjectLine lineBetweenTexts(ObjectText t1, ObjectText t2)
		{
			int x1 = t1.X;
			// Use TextFont in case of non-uniform font height
			int y = t1.Y + (int)(t1.TextFont.GetHeight() / 2f);
			int x2 = t2.X + t2.Width;
			// Measure string in return path so as not to waste pixels
			x1 += (int)this.document.MeasureString(t1.Text, t1.TextFont).Width;
			x2 -= (int)this.document.MeasureString(t2.Text, t2.TextFont).Width;
			return new ObjectLine(x1, y, x2, y, this.penDotted);
		}

		#endregion // GraphicsMethods

		#region PrintGroups

		/// <summary>
		/// Builds the contacts group once and stores it in _contacts, so later calls return the
		/// cached group unchanged. The survey's contact goes on the left (label in column 0, lines
		/// in column 1) and the current user on the right (columns 2 and 3). Each optional line is
		/// added only when its trimmed value is non-empty, and each added line advances top by one
		/// row.
		/// </summary>
		private PrintGroup sectionContacts()
		{
			if( this._contacts != null )
			{
				return this._contacts;
			}
			this._contacts = new PrintGroup(0,0);

			int top = 0;
			int bot = 0;
			// The widths scale with paperScaleFactor but the 5-unit gaps do not. Example: a factor
			// of 1 gives X positions of 30, 165, 430 and 535.
			int[] colSizes =
				new int[] {
							  (int)(paperScaleFactor*130),
							  (int)(paperScaleFactor*260),
							  (int)(paperScaleFactor*100),
							  (int)(paperScaleFactor*260)
						  };
			int[] colBuffers = new int[] { 5, 5, 5 };
			// Calculate column X's
			int[] col = new int[colSizes.Length];
			col[0] = (int)(paperScaleFactor*30);
			for( int i = 1; i < colSizes.Length; i++ )
			{
				col[i] = col[i-1] + colSizes[i-1] + colBuffers[i-1];
			}
			string txt = SharedResources.SectionTitle_Contacts;
			// Distributor (drive)
			int drivertop = 0;
			Midelor.DFShared.Contact userContact = this.driveSurvey.ContactInfo;
			top = 5;
			this._contacts.AddObject(this.ObjectTextNoClip(SharedResources.DesignedFor, col[0], top, colSizes[0], this.stdRowHeight,
				this.fntBoldContent, this.TextColor, this.sfRight));
			// Without a survey contact, only the "designed for" label appears and drivertop stays
			// 0. The application row then follows the right-hand block alone.
			if( userContact != null )
			{
				this._contacts.AddObject(this.ObjectTextNoClip(userContact.FirstName + " " + userContact.LastName, col[1], top, colSizes[1], this.stdRowHeight,
					this.fntContent, this.TextColor, this.sfLeft));
				top += this.stdRowHeight;
				if( userContact.Company.Trim().Length > 0 )
				{
					this._contacts.AddObject(this.ObjectTextNoClip(userContact.Company, col[1], top, colSizes[1], this.stdRowHeight,
						this.fntContent, this.TextColor, this.sfLeft));
					top += this.stdRowHeight;
				}
				if( userContact.Address1.Trim().Length > 0 )
				{
					this._contacts.AddObject(this.ObjectTextNoClip(userContact.Address1, col[1], top, colSizes[1], this.stdRowHeight,
						this.fntContent, this.TextColor, this.sfLeft));
					top += this.stdRowHeight;
				}
				if( userContact.Address2.Trim().Length > 0 )
				{
					this._contacts.AddObject(this.ObjectTextNoClip(userContact.Address2, col[1], top, colSizes[1], this.stdRowHeight,
						this.fntContent, this.TextColor, this.sfLeft));
					top += this.stdRowHeight;
				}
				// The city line prints when the city, the state's ToString() or the zip is
				// non-empty, and the country line always prints with it. The state itself is shown
				// through LocalName.
				if( userContact.City.Trim().Length > 0 || userContact.State.ToString().Length > 0 || userContact.ZipCode.Trim().Length > 0 )
				{
					this._contacts.AddObject(this.ObjectTextNoClip(userContact.City + ", " + userContact.State.LocalName + " " + userContact.ZipCode, col[1], top, colSizes[1], this.stdRowHeight,
						this.fntContent, this.TextColor, this.sfLeft));
					top += this.stdRowHeight;
					this._contacts.AddObject(this.ObjectTextNoClip(userContact.Country.DisplayName, col[1], top, colSizes[1], this.stdRowHeight,
						this.fntContent, this.TextColor, this.sfLeft));
					top += this.stdRowHeight;
				}
				if( userContact.EmailAddress.Trim().Length > 0 )
				{
					this._contacts.AddObject(this.ObjectTextNoClip(userContact.EmailAddress, col[1], top, colSizes[1], this.stdRowHeight,
						this.fntContent, this.TextColor, this.sfLeft));
					top += this.stdRowHeight;
				}
				if( userContact.PhoneNum.Trim().Length > 0 )
				{
					this._contacts.AddObject(this.ObjectTextNoClip(userContact.PhoneNum + " " + SharedResources.Phone, col[1], top, colSizes[1], this.stdRowHeight,
						this.fntContent, this.TextColor, this.sfLeft));
					top += this.stdRowHeight;
				}
				if( userContact.FaxNum.Trim().Length > 0 )
				{
					this._contacts.AddObject(this.ObjectTextNoClip(userContact.FaxNum + " " + SharedResources.Fax, col[1], top, colSizes[1], this.stdRowHeight,
						this.fntContent, this.TextColor, this.sfLeft));
					top += this.stdRowHeight;
				}
				drivertop = top;
			}
			// Sales Rep (drive)
			userContact = Program.CurrentUser.ContactInfo;
			// The right block restarts at the same top as the left block so the two align side by
			// side.
			top = 5;
			this._contacts.AddObject(this.ObjectTextNoClip(SharedResources.ProvidedBy, col[2], top, colSizes[2], this.stdRowHeight,
				this.fntBoldContent, this.TextColor, this.sfRight));
			// The user's name line comes from the contact's ToString(), not from joining the first
			// and last names as the left block does.
			this._contacts.AddObject(this.ObjectTextNoClip(userContact.ToString(), col[3], top, colSizes[3], this.stdRowHeight,
				this.fntContent, this.TextColor, this.sfLeft));
			top += this.stdRowHeight;
			if( userContact.Company.Trim().Length > 0 )
			{
				this._contacts.AddObject(this.ObjectTextNoClip(userContact.Company, col[3], top, colSizes[3], this.stdRowHeight,
					this.fntContent, this.TextColor, this.sfLeft));
				top += this.stdRowHeight;
			}
			if( userContact.Address1.Trim().Length > 0 )
			{
				this._contacts.AddObject(this.ObjectTextNoClip(userContact.Address1, col[3], top, colSizes[3], this.stdRowHeight,
					this.fntContent, this.TextColor, this.sfLeft));
				top += this.stdRowHeight;
			}
			if( userContact.Address2.Trim().Length > 0 )
			{
				this._contacts.AddObject(this.ObjectTextNoClip(userContact.Address2, col[3], top, colSizes[3], this.stdRowHeight,
					this.fntContent, this.TextColor, this.sfLeft));
				top += this.stdRowHeight;
			}
			if( userContact.City.Trim().Length > 0 || userContact.State.ToString().Length > 0 || userContact.ZipCode.Trim().Length > 0 )
			{
				this._contacts.AddObject(this.ObjectTextNoClip(userContact.City + ", " + userContact.State.LocalName + " " + userContact.ZipCode, col[3], top, colSizes[3], this.stdRowHeight,
					this.fntContent, this.TextColor, this.sfLeft));
				top += this.stdRowHeight;
				this._contacts.AddObject(this.ObjectTextNoClip(userContact.Country.DisplayName, col[3], top, colSizes[3], this.stdRowHeight,
					this.fntContent, this.TextColor, this.sfLeft));
				top += this.stdRowHeight;
			}
			if( userContact.EmailAddress.Trim().Length > 0 )
			{
				this._contacts.AddObject(this.ObjectTextNoClip(userContact.EmailAddress, col[3], top, colSizes[3], this.stdRowHeight,
					this.fntContent, this.TextColor, this.sfLeft));
				top += this.stdRowHeight;
			}
			if( userContact.PhoneNum.Trim().Length > 0 )
			{
				this._contacts.AddObject(this.ObjectTextNoClip(userContact.PhoneNum + " " + SharedResources.Phone, col[3], top, colSizes[3], this.stdRowHeight,
					this.fntContent, this.TextColor, this.sfLeft));
				top += this.stdRowHeight;
			}
			if( userContact.FaxNum.Trim().Length > 0 )
			{
				this._contacts.AddObject(this.ObjectTextNoClip(userContact.FaxNum + " " + SharedResources.Fax, col[3], top, colSizes[3], this.stdRowHeight,
					this.fntContent, this.TextColor, this.sfLeft));
				top += this.stdRowHeight;
			}
			// The application row goes below whichever block ended lower. Example: the left block
			// ending at 125 and the right at 145 gives 145.
			top = Math.Max(drivertop, top);
			this._contacts.AddObject(this.ObjectTextNoClip(SharedResources.Application+":", col[0], top, colSizes[0],
				this.stdRowHeight, this.fntContent, this.TextColor, this.sfRight));
			txt = this.dpProblem.DriveID;
			// An empty DriveID is shown as the Unspecified resource text instead of leaving a
			// blank.
			if(txt.Length == 0)
			{
				txt = SharedResources.Unspecified;
			}
			this._contacts.AddObject(this.ObjectTextNoClip(txt, col[1], top, colSizes[1], this.stdRowHeight,
				this.fntBoldContent, this.TextColor, this.sfLeft));
			// Bottom is the bottom of the section if drivertop is greater, else the bottom of the section is the bottom of this block
			top += this.stdRowHeight;
			// bot is still 0 here, so the height works out to top + 5. Example: 145 plus a 20-unit
			// row gives 165, and the height is 170.
			this.contactsHeight = Math.Max(bot, top + 5);

			return this._contacts;
		}
		
		#endregion // PrintGroups
	}
}

/*
 * Holds the part prices, operating schedule, drive efficiencies and maintenance rates used to
 * compare keeping a V-belt drive against converting to a synchronous belt drive, and derives
 * yearly energy use and savings from them. SetPrices fills both price sets from two drive solution
 * rows and takes a snapshot of their totals. Every other figure is a property computed on each
 * read, so changing a field changes every result that depends on it. Energy flows from motor power
 * through efficiency to kW, through the yearly hours to kWh, then to a 5% saving costed at
 * dPowerCost, which feeds the savings totals.
 */
namespace Midelor.DF
{
	using System.Windows.Forms;

	using MellaDex;

	public class DriveEnergyNumbers
	{
		/// <summary>
		/// V-belt drive part prices. The two belt prices are per belt and are multiplied by novblt1
		/// and novblt2 only in VBeltCost and VDriveCost.
		/// </summary>
		public double dvprcbelt1;
		public double dvprcbelt2;
		public double dvprcdR;
		public double dvprcdRB;
		public double dvprcdN;
		public double dvprcdNB;
		public double dvtotal;

		/// <summary>
		/// Synchronous drive part prices. Unlike the V-belt fields, dsprcbelt already includes the
		/// belt count, so SyncCost only adds the five fields.
		/// </summary>
		public double dsprcbelt;
		public double dsprcdR;
		public double dsprcdRB;
		public double dsprcdN;
		public double dsprcdNB;
		public double dstotal;
		
		public double MaintLaborRate;
		public double ReplacementFreq;
		public double HoursToReplace;
		public double MaintFreq;
		public double MaintRate;
		public double RelatedCosts;
		public double HoursofLostProd;
		public double LostProdRate;
		public double CDRate;
		public double EnteredDriveEfficiency;
		public double MinDriveEfficiency;
		public double MaxDriveEfficiency;
		public bool isRollerChainConversion; 
		public double dPowerCost;

		/// <summary>
		/// With these defaults HoursPerYear is 8 × 5 × 50 = 2000.
		/// </summary>
		public double HrsPerDay = 8;
		public double DaysPerWk = 5;
		public double WksPerYr = 50;

		/// <summary>
		/// These flags choose which V-belt drive parts ReplaceNowCost counts as replaced now.
		/// </summary>
		public bool bReplcBelt = true;
		public bool bReplcdR = true;
		public bool bReplcedRBush = true;
		public bool bReplcdN = true;
		public bool bReplcdNBush = true;

		public bool hasbeenset = false;
		public double mtrpwr = 0;
		/// <summary>
		/// Belt counts for the two V-belt groups. The second group adds nothing to the costs while
		/// novblt2 stays 0.
		/// </summary>
		public int novblt1 = 1;
		public int novblt2 = 0;

		public DriveEnergyNumbers()
		{
		}

		public DriveEnergyNumbers(DriveEnergyNumbers src)
		{
			Copy(src);
		}

		/// <summary>
		/// Copies the counts, prices, rates, schedule, efficiencies and replace flags of den into
		/// this instance.
		/// </summary>
		public void Copy(DriveEnergyNumbers den)
		{
			mtrpwr = den.mtrpwr;
			novblt1 = den.novblt1;
			novblt2 = den.novblt2;

			dvprcbelt1 = den.dvprcbelt1;
			dvprcbelt2 = den.dvprcbelt2;
			dvprcdN = den.dvprcdN;
			dvprcdNB = den.dvprcdNB;
			dvprcdR = den.dvprcdR;
			dvprcdRB = den.dvprcdRB;
			dvtotal = den.dvtotal;

			dsprcbelt = den.dsprcbelt;
			dsprcdR = den.dsprcdR;
			dsprcdRB = den.dsprcdRB;
			dsprcdN = den.dsprcdN;
			dsprcdNB = den.dsprcdNB;
			dstotal = den.dstotal;

			MaintLaborRate = den.MaintLaborRate;
			ReplacementFreq = den.ReplacementFreq;
			HoursToReplace = den.HoursToReplace;
			MaintFreq = den.MaintFreq;
			MaintRate = den.MaintRate;
			RelatedCosts = den.RelatedCosts;
			HoursofLostProd = den.HoursofLostProd;
			LostProdRate = den.LostProdRate;
			CDRate = den.CDRate;
			isRollerChainConversion = den.isRollerChainConversion;
			dPowerCost = den.dPowerCost;
			HrsPerDay = den.HrsPerDay;
			DaysPerWk = den.DaysPerWk;
			WksPerYr = den.WksPerYr;

			EnteredDriveEfficiency = den.EnteredDriveEfficiency;
			MaxDriveEfficiency = den.MaxDriveEfficiency;
			MinDriveEfficiency = den.MinDriveEfficiency;
			
			bReplcBelt = den.bReplcBelt;
			bReplcdR = den.bReplcdR;
			bReplcedRBush = den.bReplcedRBush;
			bReplcdN = den.bReplcdN;
			bReplcdNBush = den.bReplcdNBush;
		}
		
		/// <summary>
		/// Takes the part prices of the synchronous and the V-belt solution compared, each part
		/// priced by price.
		/// </summary>
		public void SetPrices(DSProblemSolution.DriveSolutionsRow sync, DSProblemSolution.DriveSolutionsRow v, System.Func<DSProblemSolution.CatalogHeaderRow, double> price)
		{
			// Only the synchronous belt price is multiplied by its belt count here. The V-belt
			// counts are stored apart and applied later in VBeltCost.
			dsprcbelt = price(sync.CatalogHeaderRowBySelectedBeltOne) * sync.iNumberofBeltsOne;
			dsprcdR = price(sync.CatalogHeaderRowBySelectedDRPulley);
			dsprcdRB = price(sync.CatalogHeaderRowBySelectedDRBushing);
			dsprcdN = price(sync.CatalogHeaderRowBySelectedDNPulley);
			dsprcdNB = price(sync.CatalogHeaderRowBySelectedDNBushing);
			novblt1 = v.iNumberofBeltsOne;
			novblt2 = v.iNumberOfBeltsTwo;
			dvprcbelt1 = price(v.CatalogHeaderRowBySelectedBeltOne);
			dvprcbelt2 = price(v.CatalogHeaderRowBySelectedBelt2);
			dvprcdR = price(v.CatalogHeaderRowBySelectedDRPulley);
			dvprcdRB = price(v.CatalogHeaderRowBySelectedDRBushing);
			dvprcdN = price(v.CatalogHeaderRowBySelectedDNPulley);
			dvprcdNB = price(v.CatalogHeaderRowBySelectedDNBushing);
			// dstotal and dvtotal are snapshots taken at this point. They do not follow later
			// edits to the price fields, while SyncCost and VDriveCost do.
			dstotal = SyncCost;
			dvtotal = VDriveCost;
		}

		public double SyncCost
		{
			get { return (dsprcbelt + dsprcdR + dsprcdRB + dsprcdN + dsprcdNB); }
		}

		public double HoursPerYear
		{
			get { return (HrsPerDay * DaysPerWk * WksPerYr); }
		}

		public double ReplaceNowCost
		{
			get 
			{
				// For a roller chain conversion the cost is 0. Otherwise each part adds its price
				// only when its replace flag is set.
				if (!isRollerChainConversion)
				{
					return ((bReplcBelt? VBeltCost : 0) + (bReplcdR? dvprcdR : 0) +
						(bReplcedRBush? dvprcdRB : 0) + (bReplcdN? dvprcdN : 0) +
						(bReplcdNBush? dvprcdNB : 0)); 
				}
				else
					return 0;
				}
		}

		public double SavingsYearOne
		{
			// Adds the replacement avoided now and the recurring yearly savings, then subtracts
			// the synchronous parts bought. Example: ReplaceNowCost 300, SavingsYearTwo 500 and
			// SyncCost 450 give 350.
			get { return (ReplaceNowCost + SavingsYearTwo - SyncCost); }
		}

		public double SavingsYearTwo
		{
			// The recurring yearly savings are the V-belts bought ReplacementFreq times a year,
			// plus the energy, maintenance and lost production costs.
			get {  return ((VBeltCost * ReplacementFreq) + ESCostsSaved + MaintCosts + ProdCosts);  }
		}

		public double MaintCosts
		{
			// Example: 2 hours × 40 labor × 3 replacements = 240, plus 4 maintenance visits × (1 ×
			// 40 + 10) = 200, gives 440.
			get { return ((HoursToReplace * MaintLaborRate * ReplacementFreq) + 
					(MaintFreq * (MaintRate * MaintLaborRate + RelatedCosts))); }
		}

		public double ProdCosts
		{
			get { return  (HoursofLostProd * LostProdRate); }
		}

		public double VDriveCost
		{
			get { return (dvprcbelt1 * novblt1 + dvprcbelt2 * novblt2 + dvprcdR + dvprcdRB + dvprcdN + dvprcdNB);  }
		}

		public double VBeltCost
		{
			get { return (dvprcbelt1 * novblt1 + dvprcbelt2 * novblt2); }
		}

		public double KWUsed()
		{
			// Efficiency is taken from the entered value first, else the mean of min and max, else
			// whichever of the two is positive; with none positive the result is 0. Example:
			// mtrpwr 10 with min 0.9 and max 0.95 gives 10 / 0.925 ≈ 10.81.
			if (EnteredDriveEfficiency > 0)
				return (mtrpwr / EnteredDriveEfficiency);
			else if (MinDriveEfficiency > 0 && MaxDriveEfficiency > 0)
				return (mtrpwr / ((MinDriveEfficiency + MaxDriveEfficiency) / 2.0)); 
			else if (MinDriveEfficiency > 0)
				return (mtrpwr / MinDriveEfficiency);
			else if (MaxDriveEfficiency > 0)
				return (mtrpwr / MaxDriveEfficiency);
			return 0;
		}

		public double KWUsedMax
		{
			// The lower efficiency gives the higher power drawn, so KWUsedMax divides by
			// MinDriveEfficiency and KWUsedMin divides by MaxDriveEfficiency.
			get { return (MinDriveEfficiency > 0 ? mtrpwr / MinDriveEfficiency : 0); }
		}

		public double KWUsedMin
		{
			get { return (MaxDriveEfficiency > 0 ? mtrpwr / MaxDriveEfficiency : 0); }
		}
        
		public int KWHUsed
		{
			// Truncated to whole kWh. For example, 10.81 kW over 2000 hours gives 21621.
			get { return (int)(KWUsed() * HoursPerYear); }
		}

		public int KWHUsedMax
		{
			get { return (int)(KWUsedMax * HoursPerYear); }
		}

		public int KWHUsedMin
		{
			get { return (int)(KWUsedMin * HoursPerYear); }
		}

		public int KWHSaved
		{
			// Counts 5% of the yearly kWh as saved and truncates again, so 21621 gives 1081.
			get { return (int)(KWHUsed * 0.05); }
		}

		public int KWHSavedMin
		{
			get { return (int)(KWHUsedMin * 0.05); }
		}

		public int KWHSavedMax
		{
			get { return (int)(KWHUsedMax * 0.05); }
		}

		public double ESCosts
		{
			get { return (KWHUsed * dPowerCost); }
		}

		public double ESCostsSaved
		{
			// This is the yearly energy cost saved, which SavingsYearTwo adds to its total.
			get { return (KWHSaved * dPowerCost); }
		}
	}
}

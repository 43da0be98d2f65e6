/*
 * Holds fixed lookup tables of electric motor frames under the NEMA and two DIN standards, plus
 * NEMA efficiency figures, and answers queries against them. The static constructor fills every
 * table once, then merges the frame rows into AllFrames, a unit-converted power list and a
 * combined speed list, and sorts them. Callers pick a standard with ElectricMotorStandardType, and
 * GetFrameList maps it to the matching table. GetPowerValues and GetRPMs supply choices for a
 * power and speed, and GetFrame turns one chosen pair into shaft sizes and a frame name. The
 * efficiency lookups match horsepower exactly against their own table.
 */
using System;
using System.Collections.Generic;

using Midelor.DFShared;
using Midelor.DFShared.Units;

namespace Midelor.DF
{	
	/// <summary>
	/// All members are static, so the tables are shared by every caller and built only once, by the
	/// static constructor, before first use.
	/// </summary>
	public class NemaData
	{
		/// <summary>
		/// Initial capacity for the horsepower and efficiency lists; both tables below hold exactly
		/// 23 entries.
		/// </summary>
		const int MAX_NEMA_HP = 23;
		/// <summary>
		/// Initial capacity for the speed list, which starts with the six NEMA speeds and then
		/// grows as DIN speeds are merged in.
		/// </summary>
		const int MAX_NEMA_RPM = 6;
		/// <summary>
		/// Initial capacity for the NEMA frame list only; a List grows past its capacity, so this
		/// does not limit the row count.
		/// </summary>
		const int MAX_FRAME = 73;

		/// <summary>
		/// Horsepower-keyed pairs of high and standard efficiency, searched by exact horsepower in
		/// FindNemaEffType.
		/// </summary>
		private static List<NEMA_EFFICIENCY_TYPE> Nema_Efficiency;

		/// <summary>
		/// Sorted, de-duplicated speeds from the NEMA list plus every DIN frame row; returned to
		/// callers directly by GetNemaRPMs.
		/// </summary>
		private static List<double> m_RPMList;

		/// <summary>
		/// Standard NEMA horsepower ratings in ascending order, used for the NEMA power choices.
		/// </summary>
		private static List<double> m_HPList;

		/// <summary>
		/// Distinct frame powers from all three tables, each converted to horsepower, sorted by
		/// value in the constructor.
		/// </summary>
		private static List<Power> m_PowerList;

		/// <summary>
		/// NEMA frame rows in horsepower and inches, ordered by rising power and, within a power,
		/// falling speed.
		/// </summary>
		private static List<FrameType> NemaFrames;

		/// <summary>
		/// Rows selected by DinExternallyCooled in GetFrameList, in kW and millimetres; not sorted,
		/// so row order sets output order.
		/// </summary>
		private static List<FrameType> Din1Frames;
		
		/// <summary>
		/// Rows selected by DinInternallyCooled in GetFrameList, in kW and millimetres; also
		/// unsorted.
		/// </summary>
		private static List<FrameType> Din2Frames;
		
		/// <summary>
		/// Every row of the three frame tables in the order NEMA, first DIN, second DIN;
		/// GetAllFrames hands out copies of this list.
		/// </summary>
		private static List<FrameType> AllFrames;

		/// <summary>
		/// Orders Power objects by their numeric Value for List.Sort; units are not compared, so it
		/// relies on every entry having been converted to horsepower first.
		/// </summary>
		private static int ComparePower(Power x, Power y)
		{
			// A null on either side counts as equal, so nulls end up wherever the sort leaves them
			// rather than causing an exception.
			if (Util.IsNull(x) || Util.IsNull(y))
			{
				return 0;
			}

			if (x.Value == y.Value)
			{
				return 0;
			}
			if (x.Value < y.Value)
			{
				return -1;
			}
			return 1;
		}

		/// <summary>
		/// Returns the distinct power values of one standard's table in first-appearance order, not
		/// sorted; for the first DIN table this yields 0.75, 1.1, 0.55, 0.37, ... following the
		/// rows.
		/// </summary>
		public static List<double> GetDinKWList(ElectricMotorStandardType CoolingType)
		{
			// For a standard outside the three cases GetFrameList returns null, and the loop below
			// reads its Count.
			List<FrameType> FrameList = GetFrameList(CoolingType);
			List<double> KWList = new List<double>();

			for (int i = 0; i < FrameList.Count; i++)
			{
				// IndexOf uses exact double equality, so 0.75 written in two rows collapses to one
				// entry, while values differing by rounding would not.
				if (KWList.IndexOf(FrameList[i].Power.Value) == -1)
				{
					KWList.Add(FrameList[i].Power.Value);
				}
			}

			return KWList;
		}


		/// <summary>
		/// Lists the distinct speeds for one exact power value in one table, in row order; for the
		/// first DIN table and kW 0.75 the matching rows give 3000, 1500, 1000 and 750.
		/// </summary>
		public static List<double> GetDinRPMs(ElectricMotorStandardType CoolingType, double kW)
		{
			List<FrameType> FrameList = GetFrameList(CoolingType);
			List<double> RPMs = new List<double>();


			for (int i = 0; i < FrameList.Count; i++)
			{
				// Exact equality on doubles: a power not typed exactly as in the table, such as
				// 0.749, returns an empty list.
				if (FrameList[i].Power.Value == kW)
				{
					if (RPMs.IndexOf(FrameList[i].RPM) == -1)
					{
						RPMs.Add(FrameList[i].RPM);
					}
				}
			}

			return RPMs;
		}


		/// <summary>
		/// Runs once before any member is used; it fills the raw tables first, then builds the
		/// merged lists from them, so the frame tables must be complete before the three merge
		/// loops.
		/// </summary>
		static NemaData()
		{
			// Capacities here are only starting sizes; the counts actually added are set by the
			// Add calls that follow.
			Nema_Efficiency = new List<NEMA_EFFICIENCY_TYPE>(MAX_NEMA_HP);

			m_RPMList = new List<double>(MAX_NEMA_RPM);

			m_HPList = new List<double>(MAX_NEMA_HP);

			m_PowerList = new List<Power>(69);

			NemaFrames = new List<FrameType>(MAX_FRAME);

			Din1Frames = new List<FrameType>(89);

			Din2Frames = new List<FrameType>(54);

			// Each frame row passes power and speed first, then two shaft dimensions and the frame
			// name, and last the power and length units that the numbers are written in.
			AllFrames = new List<FrameType>(225);


			// NEMA frames

			NemaFrames.Add(new FrameType(0.5,  870, 0.875, 2.25, "NEMA 143T", PowerUnitType.hp,  LengthUnitType.inch));
			// Several NEMA powers share a frame at different speeds, so a frame name alone does
			// not identify a row; power plus speed does.
			NemaFrames.Add(new FrameType(0.75, 1160, 0.875, 2.25, "NEMA 143T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(0.75, 870,  0.875, 2.25, "NEMA 145T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(1,    1750, 0.875, 2.25, "NEMA 143T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(1,    1160, 0.875, 2.25, "NEMA 145T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(1,    870,  1.125, 2.75, "NEMA 182T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(1.5,  3450, 0.875, 2.25, "NEMA 143T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(1.5,  1750, 0.875, 2.25, "NEMA 145T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(1.5,  1160, 1.125, 2.75, "NEMA 182T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(1.5,  870,  1.125, 2.75, "NEMA 184T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(2,    3450, 0.875, 2.25, "NEMA 145T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(2,    1750, 0.875, 2.25, "NEMA 145T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(2,    1160, 1.125, 2.75, "NEMA 184T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(2,    870,  1.375, 3.38, "NEMA 213T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(3,    3450, 0.875, 2.25, "NEMA 145T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(3,    1750, 1.125, 2.75, "NEMA 182T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(3,    1160, 1.375, 3.38, "NEMA 213T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(3,    870,  1.375, 3.38, "NEMA 215T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(5,    3450, 1.125, 2.75, "NEMA 182T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(5,    1750, 1.125, 2.75, "NEMA 184T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(5,    1160, 1.375, 3.38, "NEMA 215T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(5,    870,  1.625, 4.00, "NEMA 254T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(7.5,  3450, 1.125, 2.75, "NEMA 184T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(7.5,  1750, 1.375, 3.38, "NEMA 213T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(7.5,  1160, 1.625, 4.00, "NEMA 254T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(7.5,  870,  1.625, 4.00, "NEMA 256T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(10,   3450, 1.375, 3.38, "NEMA 213T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(10,   1750, 1.375, 3.38, "NEMA 215T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(10,   1160, 1.625, 4.00, "NEMA 256T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(10,   870,  1.875, 4.62, "NEMA 284T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(15,   3450, 1.375, 3.38, "NEMA 215T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(15,   1750, 1.625, 4.00, "NEMA 254T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(15,   1160, 1.875, 4.62, "NEMA 284T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(15,   870,  1.875, 4.62, "NEMA 286T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(20,   3450, 1.625, 4.00, "NEMA 254T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(20,   1750, 1.625, 4.00, "NEMA 256T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(20,   1160, 1.875, 4.62, "NEMA 286T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(20,   870,  2.125, 5.25, "NEMA 324T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(25,   3450, 1.625, 4.00, "NEMA 256T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(25,   1750, 1.875, 4.62, "NEMA 284T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(25,   1160, 2.125, 5.25, "NEMA 324T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(25,   870,  2.125, 5.25, "NEMA 326T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(30,   3450, 1.875, 4.62, "NEMA 284T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(30,   1750, 1.875, 4.62, "NEMA 286T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(30,   1160, 2.125, 5.25, "NEMA 326T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(30,   870,  2.375, 5.88, "NEMA 364T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(40,   3450, 1.875, 4.62, "NEMA 286T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(40,   1750, 2.125, 5.25, "NEMA 324T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(40,   1160, 2.375, 5.88, "NEMA 364T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(40,   870,  2.375, 5.88, "NEMA 365T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(50,   3450, 2.125, 5.25, "NEMA 324T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(50,   1750, 2.125, 5.25, "NEMA 326T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(50,   1160, 2.375, 5.88, "NEMA 365T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(50,   870,  2.875, 7.25, "NEMA 404T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(60,   3450, 2.125, 5.25, "NEMA 326T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(60,   1750, 2.375, 5.88, "NEMA 364T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(60,   1160, 2.875, 7.25, "NEMA 404T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(60,   870,  2.875, 7.25, "NEMA 405T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(75,   3450, 2.375, 5.88, "NEMA 364T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(75,   1750, 2.375, 5.88, "NEMA 365T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(75,   1160, 2.875, 7.25, "NEMA 405T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(75,   870,  3.375, 8.50, "NEMA 444T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(100,  3450, 2.375, 5.88, "NEMA 365T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(100,  1750, 2.875, 7.25, "NEMA 404T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(100,  1160, 3.375, 8.50, "NEMA 444T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(100,  870,  3.375, 8.50, "NEMA 445T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(125,  3450, 2.875, 7.25, "NEMA 404T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(125,  1750, 2.875, 7.25, "NEMA 405T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(125,  1160, 3.375, 8.50, "NEMA 445T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(150,  3450, 2.875, 7.25, "NEMA 405T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(150,  1750, 3.375, 8.50, "NEMA 444T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(200,  3450, 3.375, 8.50, "NEMA 444T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(200,  1750, 3.375, 8.50, "NEMA 445T", PowerUnitType.hp,  LengthUnitType.inch));
			NemaFrames.Add(new FrameType(250,  3450, 3.375, 8.50, "NEMA 445T", PowerUnitType.hp,  LengthUnitType.inch));

			// Nema efficiencies
			Nema_Efficiency.Add(new NEMA_EFFICIENCY_TYPE(0.5, 0.79, 0.73));
			// Arguments are horsepower, high efficiency, then standard efficiency; FindNemaEffType
			// matches the first value exactly, so these keys must be typed the same way callers
			// pass horsepower.
			Nema_Efficiency.Add(new NEMA_EFFICIENCY_TYPE(0.75,0.79, 0.73));
			Nema_Efficiency.Add(new NEMA_EFFICIENCY_TYPE(1.0, 0.82, 0.76));
			Nema_Efficiency.Add(new NEMA_EFFICIENCY_TYPE(1.5, 0.82, 0.76));
			Nema_Efficiency.Add(new NEMA_EFFICIENCY_TYPE(2.0, 0.84, 0.78));
			Nema_Efficiency.Add(new NEMA_EFFICIENCY_TYPE(3.0, 0.85, 0.79));
			Nema_Efficiency.Add(new NEMA_EFFICIENCY_TYPE(5.0, 0.87, 0.81));
			Nema_Efficiency.Add(new NEMA_EFFICIENCY_TYPE(7.5, 0.88, 0.83));
			Nema_Efficiency.Add(new NEMA_EFFICIENCY_TYPE(10.0,0.88, 0.83));
			Nema_Efficiency.Add(new NEMA_EFFICIENCY_TYPE(15.0,0.91, 0.85));
			Nema_Efficiency.Add(new NEMA_EFFICIENCY_TYPE(20.0,0.92, 0.86));
			Nema_Efficiency.Add(new NEMA_EFFICIENCY_TYPE(25.0,0.92, 0.88));
			Nema_Efficiency.Add(new NEMA_EFFICIENCY_TYPE(30.0,0.93, 0.89));
			Nema_Efficiency.Add(new NEMA_EFFICIENCY_TYPE(40.0,0.94, 0.89));
			Nema_Efficiency.Add(new NEMA_EFFICIENCY_TYPE(50.0,0.94, 0.90));
			Nema_Efficiency.Add(new NEMA_EFFICIENCY_TYPE(60.0,0.95, 0.91));
			Nema_Efficiency.Add(new NEMA_EFFICIENCY_TYPE(75.0,0.95, 0.91));
			Nema_Efficiency.Add(new NEMA_EFFICIENCY_TYPE(100.0,0.95,0.91));
			Nema_Efficiency.Add(new NEMA_EFFICIENCY_TYPE(125.0,0.95,0.92));
			Nema_Efficiency.Add(new NEMA_EFFICIENCY_TYPE(150.0,0.95,0.92));
			Nema_Efficiency.Add(new NEMA_EFFICIENCY_TYPE(200.0,0.95,0.93));
			Nema_Efficiency.Add(new NEMA_EFFICIENCY_TYPE(250.0,0.95,0.93));
			Nema_Efficiency.Add(new NEMA_EFFICIENCY_TYPE(300.0,0.95,0.93));

			
			// DIN Cooling frames
			// Euro frame sizes
			Din1Frames.Add(new FrameType(0.75,  3000, 19,  40, "DIN 80",PowerUnitType.kw,LengthUnitType.mm));
			// First DIN table, in kW with millimetre shafts; rows are grouped loosely by frame,
			// and GetFrame returns the first row that matches, so moving rows can change its
			// answer.
			Din1Frames.Add(new FrameType(1.1,   3000, 19,  40, "DIN 80",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(0.55,  1500, 19,  40, "DIN 80",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(0.75,  1500, 19,  40, "DIN 80",PowerUnitType.kw,LengthUnitType.mm));
			Din1Frames.Add(new FrameType(0.37,  1000, 19,  40, "DIN 80",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(0.55,  1000, 19,  40, "DIN 80",PowerUnitType.kw,LengthUnitType.mm));
			Din1Frames.Add(new FrameType(1.1,   1500, 24,  50, "DIN 90 S",PowerUnitType.kw,LengthUnitType.mm));
			Din1Frames.Add(new FrameType(0.75,  1000, 24,  50, "DIN 90 S",PowerUnitType.kw, LengthUnitType.mm));

			Din1Frames.Add(new FrameType(2.2,   3000, 24,  50, "DIN 90 L", PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(1.5,   1500, 24,  50, "DIN 90 L", PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(1.1,   1000, 24,  50, "DIN 90 L",PowerUnitType.kw, LengthUnitType.mm));

			Din1Frames.Add(new FrameType(3,     3000, 28,  60,  "DIN 100 L",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(2.2,   1500, 28,  60, "DIN 100 L",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(0.75,   750, 28,  60, "DIN 100 L", PowerUnitType.kw , LengthUnitType.mm));

			Din1Frames.Add(new FrameType(3,     1500, 28,  60, "DIN 100 L",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(1.1,    750, 28,  60, "DIN 100 L",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(1.5,   1000, 28,  60, "DIN 100 L",PowerUnitType.kw, LengthUnitType.mm));

			Din1Frames.Add(new FrameType(4,     3000, 28,  60, "DIN 112 M",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(4,     1500, 28,  60, "DIN 112 M",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(2.2,   1000, 28,  60, "DIN 112 M",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(1.5,   750,  28,  60, "DIN 112 M",PowerUnitType.kw, LengthUnitType.mm));

			Din1Frames.Add(new FrameType(5.5,   3000, 38,  80, "DIN 132 S",PowerUnitType.kw,LengthUnitType.mm));
			Din1Frames.Add(new FrameType(7.5,   3000, 38,  80, "DIN 132 S",PowerUnitType.kw,LengthUnitType.mm));
			Din1Frames.Add(new FrameType(5.5,   1500, 38,  80, "DIN 132 S",PowerUnitType.kw,LengthUnitType.mm));
			Din1Frames.Add(new FrameType(3,     1000, 38,  80, "DIN 132 S",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(2.2,    750, 38,  80, "DIN 132 S",PowerUnitType.kw,LengthUnitType.mm));
			Din1Frames.Add(new FrameType(7.5,   1500, 38,  80, "DIN 132 M",PowerUnitType.kw,LengthUnitType.mm));
			Din1Frames.Add(new FrameType(4,     1000, 38,  80, "DIN 132 M",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(5.5,   1000, 38,  80, "DIN 132 M",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(3,      750, 38,  80, "DIN 132 M",PowerUnitType.kw, LengthUnitType.mm));

			Din1Frames.Add(new FrameType(11,    3000, 42,  110, "DIN 160 M",PowerUnitType.kw,LengthUnitType.mm));
			Din1Frames.Add(new FrameType(11,    1500, 42,  110, "DIN 160 M",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(7.5,   1000, 42,  110, "DIN 160 M",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(4,      750, 42,  110, "DIN 160 M",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(5.5,    750,  42,  110, "DIN 160 M",PowerUnitType.kw, LengthUnitType.mm));

			Din1Frames.Add(new FrameType(15,    1500, 42,  110, "DIN 160 L",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(11,    1000, 42,  110, "DIN 160 L",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(7.5,    750, 42,  110, "DIN 160 L",PowerUnitType.kw, LengthUnitType.mm));

			Din1Frames.Add(new FrameType(22,    3000, 48,  110, "DIN 180 M",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(18.5,  1500, 48,  110, "DIN 180 M",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(22,     1500, 48,  110, "DIN 180 L",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(15,    1000, 48,  110, "DIN 180 L",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(11,     750, 48,  110, "DIN 180 L",PowerUnitType.kw, LengthUnitType.mm));

			Din1Frames.Add(new FrameType(15,     750, 55,  110, "DIN 200 L",PowerUnitType.kw, LengthUnitType.mm));

			Din1Frames.Add(new FrameType(18.5,   750, 60,  140, "DIN 225 S",PowerUnitType.kw,LengthUnitType.mm));
			Din1Frames.Add(new FrameType(45,    1500, 60,  140, "DIN 225 M",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(22,     750, 60,  140, "DIN 225 M",PowerUnitType.kw,LengthUnitType.mm));

			Din1Frames.Add(new FrameType(55,    1500, 65,  140, "DIN 250 M",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(37,    1000, 65,  140, "DIN 250 M",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(30,     750, 65,  140, "DIN 250 M",PowerUnitType.kw, LengthUnitType.mm));

			// Rows from here on are appended out of frame order, so GetDinKWList reports their
			// powers after the earlier groups.
			Din1Frames.Add(new FrameType(1.5,   3000, 24,  50, "DIN 90 S",PowerUnitType.kw, LengthUnitType.mm));

			Din1Frames.Add(new FrameType(15,    3000, 42,  110, "DIN 160 M",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(18.5,  3000, 42,  110, "DIN 160 L",PowerUnitType.kw,LengthUnitType.mm));
			Din1Frames.Add(new FrameType(30,   3000, 55,  110, "DIN 200 L",PowerUnitType.kw,LengthUnitType.mm));

			Din1Frames.Add(new FrameType(37,   3000, 55,  110, "DIN 200 L",PowerUnitType.kw,LengthUnitType.mm));
			Din1Frames.Add(new FrameType(18.5,  1000, 55,  110, "DIN 200 L",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(22,     1000, 55,  110, "DIN 200 L",PowerUnitType.kw, LengthUnitType.mm));

			Din1Frames.Add(new FrameType(45,    3000, 55,  110, "DIN 225 M",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(37,    1500, 60,  140, "DIN 225 S",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(30,     1500, 60,  140, "DIN 225 M",PowerUnitType.kw, LengthUnitType.mm));

			Din1Frames.Add(new FrameType(55,    3000, 65,  140, "DIN 250 M",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(45,    1000, 75,  140, "DIN 280 S",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(37,     750, 75,  140, "DIN 280 S",PowerUnitType.kw, LengthUnitType.mm));

			Din1Frames.Add(new FrameType(90,    1500, 75,  140, "DIN 280 M",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(55,    1000, 75,  140, "DIN 280 M",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(45,     750, 75,  140, "DIN 280 M",PowerUnitType.kw, LengthUnitType.mm));

			Din1Frames.Add(new FrameType(90,    3000, 65,  140, "DIN 280 M",PowerUnitType.kw, LengthUnitType.mm));

			Din1Frames.Add(new FrameType(110,   1500, 80,  170, "DIN 315 S",PowerUnitType.kw,LengthUnitType.mm));
			Din1Frames.Add(new FrameType(75,    1000, 80,  170, "DIN 315 S",PowerUnitType.kw,LengthUnitType.mm));
			Din1Frames.Add(new FrameType(55,     750, 80,  170, "DIN 315 S",PowerUnitType.kw,LengthUnitType.mm));

			Din1Frames.Add(new FrameType(110,   3000, 65,  140, "DIN 315 S",PowerUnitType.kw, LengthUnitType.mm));

			Din1Frames.Add(new FrameType(132,   1500, 80,  170, "DIN 315 M",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(90,    1000, 80,  170, "DIN 315 M",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(75,     750, 80,  170,"DIN 315 M",PowerUnitType.kw, LengthUnitType.mm));

			Din1Frames.Add(new FrameType(132,  3000, 65,  140, "DIN 315 M",PowerUnitType.kw, LengthUnitType.mm));

			Din1Frames.Add(new FrameType(75,    3000, 65,  140, "DIN 280 S",PowerUnitType.kw,LengthUnitType.mm));
			Din1Frames.Add(new FrameType(75,    1500, 75,  140, "DIN 280 S",PowerUnitType.kw, LengthUnitType.mm));

			// The smallest frames come last, so their powers, such as 0.09 and 0.06 kW, appear at
			// the end of GetDinKWList rather than the start.
			Din1Frames.Add(new FrameType(0.09, 3000, 9,  20,"DIN 56", PowerUnitType.kw,LengthUnitType.mm));
			Din1Frames.Add(new FrameType(0.12, 3000, 9,  20,"DIN 56", PowerUnitType.kw,LengthUnitType.mm));
			Din1Frames.Add(new FrameType(0.06, 1500, 9,  20, "DIN 56",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(0.09, 1500, 9,  20,"DIN 56", PowerUnitType.kw,LengthUnitType.mm));

			Din1Frames.Add(new FrameType(0.18, 3000, 11,  23, "DIN 63",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(0.25, 3000, 11,  23, "DIN 63",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(0.12, 1500, 11,  23, "DIN 63",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(0.18, 1500, 11,  23, "DIN 63",PowerUnitType.kw, LengthUnitType.mm));

			Din1Frames.Add(new FrameType(0.37, 3000, 14,  30, "DIN 71",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(0.5,  3000, 14,  30,"DIN 71", PowerUnitType.kw,LengthUnitType.mm));
			Din1Frames.Add(new FrameType(0.25, 1500, 14,  30, "DIN 71",PowerUnitType.kw, LengthUnitType.mm));
			Din1Frames.Add(new FrameType(0.37, 1500, 14,  30, "DIN 71",PowerUnitType.kw, LengthUnitType.mm));

			// Second DIN table; where a power and speed pair also exists in the first table, the
			// row here can name a different frame and shaft size.
			Din2Frames.Add(new FrameType(5.5,   750, 48,  110,"DIN 160 M",PowerUnitType.kw, LengthUnitType.mm));
			Din2Frames.Add(new FrameType(7.5,   750, 48,  110, "DIN 160 L",PowerUnitType.kw, LengthUnitType.mm));
			Din2Frames.Add(new FrameType(15,   1500, 48,  110,"DIN 160 L",PowerUnitType.kw, LengthUnitType.mm));

			Din2Frames.Add(new FrameType(22,    1500, 55,  110,"DIN 180 M",PowerUnitType.kw, LengthUnitType.mm));
			Din2Frames.Add(new FrameType(15,   1000, 55,  110,"DIN 180 M",PowerUnitType.kw, LengthUnitType.mm));
			Din2Frames.Add(new FrameType(30,   3000, 55,  110,"DIN 180 M",PowerUnitType.kw, LengthUnitType.mm));

			Din2Frames.Add(new FrameType(45,   3000, 60,  140, "DIN 200 M",PowerUnitType.kw, LengthUnitType.mm));
			Din2Frames.Add(new FrameType(45,   1500, 60,  140, "DIN 200 L",PowerUnitType.kw, LengthUnitType.mm));
			Din2Frames.Add(new FrameType(30,    1000, 60,  140, "DIN 200 L",PowerUnitType.kw, LengthUnitType.mm));
			Din2Frames.Add(new FrameType(22,     750, 60,  140,"DIN 200 L",PowerUnitType.kw, LengthUnitType.mm));

			Din2Frames.Add(new FrameType(55,    3000, 60,  140, "DIN 200 L",PowerUnitType.kw, LengthUnitType.mm));
			Din2Frames.Add(new FrameType(55,    1500, 65,  140,"DIN 225 M",PowerUnitType.kw, LengthUnitType.mm));
			Din2Frames.Add(new FrameType(30,     750, 65,  140, "DIN 225 M",PowerUnitType.kw, LengthUnitType.mm));

			Din2Frames.Add(new FrameType(7.5,  1000, 48,  110, "DIN 160 M",PowerUnitType.kw, LengthUnitType.mm));
			Din2Frames.Add(new FrameType(11,    1500, 48,  110, "DIN 160 M",PowerUnitType.kw, LengthUnitType.mm));
			Din2Frames.Add(new FrameType(15,    3000, 48,  110, "DIN 160 M",PowerUnitType.kw,LengthUnitType.mm));

			Din2Frames.Add(new FrameType(11,    1000, 48,  110, "DIN 160 L",PowerUnitType.kw,LengthUnitType.mm));
			Din2Frames.Add(new FrameType(22,    3000, 48,  110, "DIN 160 L",PowerUnitType.kw,LengthUnitType.mm));
			Din2Frames.Add(new FrameType(18.5,  3000, 48,  110,"DIN 160 L",PowerUnitType.kw,LengthUnitType.mm));
			Din2Frames.Add(new FrameType(18.5,  1500, 48,  110,"DIN 160 L",PowerUnitType.kw,LengthUnitType.mm));
			Din2Frames.Add(new FrameType(37,    3000, 55,  110,"DIN 180 L",PowerUnitType.kw,LengthUnitType.mm));

			// The 45 kW, 3000 rpm pair already appears above with the same frame, so GetFrame
			// stops at the earlier row and this one is never returned.
			Din2Frames.Add(new FrameType(45,    3000, 60,  140,"DIN 200 M",PowerUnitType.kw,LengthUnitType.mm));
			Din2Frames.Add(new FrameType(18.5,   750, 60,  140, "DIN 200 M",PowerUnitType.kw,LengthUnitType.mm));
			Din2Frames.Add(new FrameType(11,     750, 55,  110, "DIN 180 M",PowerUnitType.kw,LengthUnitType.mm));
			Din2Frames.Add(new FrameType(30,    1500, 55,  110, "DIN 180 L",PowerUnitType.kw, LengthUnitType.mm));
			Din2Frames.Add(new FrameType(18.5,  1000, 55,  110, "DIN 180 L",PowerUnitType.kw,LengthUnitType.mm));
			Din2Frames.Add(new FrameType(15,     750, 55,  110, "DIN 180 L",PowerUnitType.kw,LengthUnitType.mm));

			Din2Frames.Add(new FrameType(37,    1500, 60,  140, "DIN 200 M",PowerUnitType.kw, LengthUnitType.mm));
			Din2Frames.Add(new FrameType(22,    1000, 60,  140, "DIN 200 M",PowerUnitType.kw, LengthUnitType.mm));
			Din2Frames.Add(new FrameType(37,    1000, 65,  140, "DIN 225 M",PowerUnitType.kw,LengthUnitType.mm));
			Din2Frames.Add(new FrameType(75,    3000, 60,  140, "DIN 225 M",PowerUnitType.kw, LengthUnitType.mm));

			Din2Frames.Add(new FrameType(90,    3000, 65,  140, "DIN 250 S",PowerUnitType.kw,LengthUnitType.mm));
			Din2Frames.Add(new FrameType(75,    1500, 75,  140, "DIN 250 S",PowerUnitType.kw, LengthUnitType.mm));
			Din2Frames.Add(new FrameType(45,    1000, 75,  140, "DIN 250 S",PowerUnitType.kw, LengthUnitType.mm));
			Din2Frames.Add(new FrameType(37,     750, 75,  140, "DIN 250 S",PowerUnitType.kw,LengthUnitType.mm));

			Din2Frames.Add(new FrameType(110,   3000, 65,  140, "DIN 250 M",PowerUnitType.kw, LengthUnitType.mm));
			Din2Frames.Add(new FrameType(90,    1500, 75,  140, "DIN 250 M",PowerUnitType.kw, LengthUnitType.mm));
			Din2Frames.Add(new FrameType(55,    1000, 75,  140, "DIN 250 M",PowerUnitType.kw,LengthUnitType.mm));
			Din2Frames.Add(new FrameType(45,     750, 75,  140,"DIN 250 M",PowerUnitType.kw, LengthUnitType.mm));

			Din2Frames.Add(new FrameType(110,   1500, 80,  170, "DIN 280 S",PowerUnitType.kw,LengthUnitType.mm));
			Din2Frames.Add(new FrameType(75,    1000, 80,  170,"DIN 280 S",PowerUnitType.kw, LengthUnitType.mm));
			Din2Frames.Add(new FrameType(55,     750, 80,  170, "DIN 280 S",PowerUnitType.kw, LengthUnitType.mm));

			Din2Frames.Add(new FrameType(132,   1500, 80,  170, "DIN 280 M",PowerUnitType.kw,LengthUnitType.mm));
			Din2Frames.Add(new FrameType(90,    1000, 80,  170,"DIN 280 M",PowerUnitType.kw, LengthUnitType.mm));
			Din2Frames.Add(new FrameType(75,     750, 80,  170, "DIN 280 M",PowerUnitType.kw, LengthUnitType.mm));
			Din2Frames.Add(new FrameType(132,   3000, 65,  140,"DIN 280 M",PowerUnitType.kw,LengthUnitType.mm));

			Din2Frames.Add(new FrameType(160,   1500, 90,  170, "DIN 315 S",PowerUnitType.kw,LengthUnitType.mm));
			Din2Frames.Add(new FrameType(110,   1000, 90,  170, "DIN 315 S",PowerUnitType.kw, LengthUnitType.mm));
			Din2Frames.Add(new FrameType(90,     750, 90,  170, "DIN 315 S",PowerUnitType.kw,LengthUnitType.mm));
			Din2Frames.Add(new FrameType(160,   3000, 70,  140,"DIN 315 S",PowerUnitType.kw, LengthUnitType.mm));

			Din2Frames.Add(new FrameType(200,   1500, 90,  170,"DIN 315 M",PowerUnitType.kw,LengthUnitType.mm));
			Din2Frames.Add(new FrameType(132,   1000, 90,  170, "DIN 315 M",PowerUnitType.kw, LengthUnitType.mm));
			Din2Frames.Add(new FrameType(110,    750, 90,  170,"DIN 315 M",PowerUnitType.kw, LengthUnitType.mm));
			// The 160 kW, 3000 rpm pair is also on the "DIN 315 S" row above; GetFrame returns
			// that first row, so this frame name is not reached by a lookup.
			Din2Frames.Add(new FrameType(160,   3000, 70,  140,"DIN 315 M",PowerUnitType.kw, LengthUnitType.mm));

			// Added in ascending order already; the Sort at the end of the constructor leaves this
			// order unchanged.
			m_HPList.Add(0.5);
			m_HPList.Add(0.75);
			m_HPList.Add(1.0);
			m_HPList.Add(1.5);
			m_HPList.Add(2.0);
			m_HPList.Add(3.0);
			m_HPList.Add(5.0);
			m_HPList.Add(7.5);
			m_HPList.Add(10.0);
			m_HPList.Add(15.0);
			m_HPList.Add(20.0);
			m_HPList.Add(25.0);
			m_HPList.Add(30.0);
			m_HPList.Add(40.0);
			m_HPList.Add(50.0);
			m_HPList.Add(60.0);
			m_HPList.Add(75.0);
			m_HPList.Add(100.0);
			m_HPList.Add(125.0);
			m_HPList.Add(150.0);
			m_HPList.Add(200.0);
			m_HPList.Add(250.0);
			m_HPList.Add(300.0);

			// Only NEMA speeds are seeded here; the DIN loops below add 3000, 1500, 1000 and 750,
			// giving ten speeds after sorting.
			m_RPMList.Add(575);
			m_RPMList.Add(690);
			m_RPMList.Add(870);
			m_RPMList.Add(1160);
			m_RPMList.Add(1750);
			m_RPMList.Add(3450);

			// A fresh Power is built for each row so the conversion below changes a copy and
			// leaves the Power held by the frame row in its own units.
			Power p;

			// NEMA rows add no speeds because every NEMA speed is already in the seeded list.
			foreach (FrameType ft in NemaFrames)
			{
				AllFrames.Add(ft);

				p = new Power(ft.Power);
				// Converts to horsepower so that kW and hp rows can be compared and sorted by a
				// single numeric Value; the speed is passed along with the target unit.
				p.SetUnitsTo(PowerUnitType.hp, ft.RPM);
				// Turns off the unit suffix on this copy only.
				p.ShowUnits = false;

				// Contains relies on Power equality, so a DIN kW value whose horsepower equals an
				// existing entry is not added twice.
				if (m_PowerList.Contains(p) == false)
				{
					m_PowerList.Add(p);
				}
			}


			foreach (FrameType ft in Din1Frames)
			{
				AllFrames.Add(ft);

				p = new Power(ft.Power);
				p.SetUnitsTo(PowerUnitType.hp, ft.RPM);
				p.ShowUnits = false;

				if (m_PowerList.Contains(p) == false)
				{
					m_PowerList.Add(p);
				}

				// Merges DIN speeds into the shared speed list, so GetNemaRPMs also returns 750,
				// 1000, 1500 and 3000.
				if (m_RPMList.Contains(ft.RPM) == false)
				{
					m_RPMList.Add(ft.RPM);
				}
			}

			foreach (FrameType ft in Din2Frames)
			{
				AllFrames.Add(ft);

				p = new Power(ft.Power);
				p.SetUnitsTo(PowerUnitType.hp, ft.RPM);
				p.ShowUnits = false;

				if (m_PowerList.Contains(p) == false)
				{
					m_PowerList.Add(p);
				}

				if (m_RPMList.Contains(ft.RPM) == false)
				{
					m_RPMList.Add(ft.RPM);
				}
			}

			// Sorting by Value is meaningful only because every entry was converted to horsepower
			// above.
			m_PowerList.Sort(ComparePower);

			// Default ascending sort puts the merged speeds in order: 575, 690, 750, 870, 1000,
			// 1160, 1500, 1750, 3000, 3450.
			m_RPMList.Sort();

			m_HPList.Sort();
		}



		/// <summary>
		/// Maps a standard to its raw table and returns the shared list itself; any other enum
		/// value leaves the result null.
		/// </summary>
		private static List<FrameType> GetFrameList(ElectricMotorStandardType motorType)
		{
			List<FrameType> FrameList = null;

			switch (motorType)
			{
				case ElectricMotorStandardType.DinExternallyCooled:
					FrameList = Din1Frames;
					break;
				case ElectricMotorStandardType.DinInternallyCooled:
					FrameList = Din2Frames;
					break;
				case ElectricMotorStandardType.Nema:
					FrameList = NemaFrames;
					break;
			}

			return FrameList;
		}


		/// <summary>
		/// Finds the first row of the chosen table whose power equals a_dHP and whose speed is
		/// within 10 percent of a_dRPM, and returns its shaft sizes and frame name through the out
		/// parameters.
		/// </summary>
		public static bool GetFrame(ElectricMotorStandardType motorType,
			Power a_dHP, double a_dRPM, out Length a_dShaftDiameter,
			out Length a_dShaftLength, out string a_strFrameSize)
		{
			List<FrameType> FrameList = GetFrameList(motorType);

			FrameType ft = null;

			bool found = false;

			// Guards against an unmapped standard, for which no row is searched and the not-found
			// defaults are returned.
			if (Util.IsNotNull(FrameList))
			{
				for (int x = 0; x < FrameList.Count; x++)
				{
					// Power equality is decided by the Power type, so the caller must pass a value
					// that equals the table entry for this standard.
					if (FrameList[x].Power.Equals(a_dHP))
					{
						// Tolerance is relative to the table speed: table 1750 with a request of
						// 1800 gives 50 / 1750 ≈ 0.029 and matches, while 1500 gives 250 / 1750 ≈
						// 0.143 and does not; this lets nominal 1800 match 1750 but keeps 3000
						// from matching 3450.
						if ((Math.Abs(FrameList[x].RPM - a_dRPM) / FrameList[x].RPM) < 0.1)
						{
							ft = FrameList[x];
							found = true;
							break;
						}
					}
				}
			}

			// ft is set only in the same branch as found, so this test and the returned flag
			// always agree.
			if (ReferenceEquals(null, ft) == false)
			{
				// New Length objects are built from the row's values rather than handing out the
				// row's own objects.
				a_dShaftDiameter = new Length(ft.ShaftDia);
				a_dShaftLength = new Length(ft.ShaftLen);
				a_strFrameSize = ft.FrameSize;
			}
			else
			{
				// When nothing matches, callers still get non-null outputs: default lengths and
				// SharedResources.None as the frame name.
				a_dShaftDiameter = new Length();
				a_dShaftLength = new Length();
				a_strFrameSize = SharedResources.None;
			}

			return found;
		}

			
		/// <summary>
		/// Returns the high efficiency for an exact horsepower rating, such as 0.88 for 7.5 hp, or
		/// 0 when the rating is not in the table, such as 6 hp.
		/// </summary>
		public static double NemaEfficiencyHigh(double dHP)
		{
			double dMotorEfficiency = 0;

			NEMA_EFFICIENCY_TYPE ne = FindNemaEffType(dHP);

			// A default struct has dHP 0, and no table row uses 0, so this test separates "not
			// found" from a real row.
			if (ne.dHP > 0)
			{
				dMotorEfficiency = ne.dHighEfficiency;
			}

			return dMotorEfficiency;
		}

		/// <summary>
		/// Same lookup as NemaEfficiencyHigh, but returns the standard figure, such as 0.83 for 7.5
		/// hp, or 0 when the rating is not in the table.
		/// </summary>
		public static double NemaEfficiencyStd(double dHP)
		{
			double dMotorEfficiency = 0;

			NEMA_EFFICIENCY_TYPE ne = FindNemaEffType(dHP);

			if (ne.dHP > 0)
			{
				dMotorEfficiency = ne.dNormalEfficiency;
			}

			return dMotorEfficiency;
		}

		/// <summary>
		/// Linear search by exact horsepower; on no match it returns an all-zero struct, which both
		/// efficiency methods read as not found.
		/// </summary>
		private static NEMA_EFFICIENCY_TYPE FindNemaEffType(double dHP)
		{
			NEMA_EFFICIENCY_TYPE ne = new NEMA_EFFICIENCY_TYPE();

			foreach (NEMA_EFFICIENCY_TYPE efficiency in Nema_Efficiency)
			{
				// Exact double comparison: 7.5 finds its row, while a computed 7.4999 finds
				// nothing.
				if (efficiency.dHP == dHP)
				{
					ne = efficiency;
					break;
				}
			}

			return ne;
		}

		/// <summary>
		/// Returns the shared speed list itself, which holds the DIN speeds too; changes made by a
		/// caller would alter what every later caller sees.
		/// </summary>
		public static List<double> GetNemaRPMs()
		{
			return m_RPMList;
		}

		/// <summary>
		/// Returns the shared horsepower list itself rather than a copy, unlike GetPowerValues.
		/// </summary>
		public static List<double> GetNemaHPs()
		{
			return m_HPList;
		}

		/// <summary>
		/// Returns a new list, so adding or removing entries does not alter the shared power list;
		/// the Power entries are the same objects.
		/// </summary>
		public static List<Power> GetAllPowerValues()
		{
			List<Power> powerList = new List<Power>();

			powerList.AddRange(m_PowerList);

			return powerList;
		}

		/// <summary>
		/// Returns a new list of all frame rows in NEMA, first DIN, second DIN order; removing from
		/// it leaves AllFrames intact.
		/// </summary>
		public static List<FrameType> GetAllFrames()
		{
			List<FrameType> frameList = new List<FrameType>();

			frameList.AddRange(AllFrames);

			return frameList;
		}

		/// <summary>
		/// Supplies power choices for a standard: for NEMA a copy of the 23 horsepower ratings,
		/// otherwise the table's distinct kW values in row order.
		/// </summary>
		public static List<double> GetPowerValues(
			ElectricMotorStandardType motorType)
		{
			List<double> powerValues = new List<double>();

			if (motorType == ElectricMotorStandardType.Nema)
			{
				powerValues.AddRange(NemaData.GetNemaHPs());
			}
			else
			{
				// This branch takes every non-NEMA value, including ones GetFrameList does not
				// map.
				powerValues = NemaData.GetDinKWList(motorType);
			}

			return powerValues;
		}

		/// <summary>
		/// Supplies speed choices: for NEMA all ten merged speeds whatever powerValue is, otherwise
		/// only the speeds listed for that exact power in the DIN table.
		/// </summary>
		public static List<double> GetRPMs(ElectricMotorStandardType motorType,
			double powerValue)
		{
			List<double> rpms = new List<double>();

			if (motorType == ElectricMotorStandardType.Nema)
			{
				// Copied into a new list so the caller cannot change the shared speed list through
				// this result.
				rpms.AddRange(NemaData.GetNemaRPMs());
			}
			else
			{
				rpms = NemaData.GetDinRPMs(motorType, powerValue);
			}

			return rpms;
		}

		/// <summary>
		/// One efficiency table row; a default instance has every field 0, which FindNemaEffType
		/// returns to signal that no row matched.
		/// </summary>
		struct NEMA_EFFICIENCY_TYPE
		{
			public double dHP;
			public double dHighEfficiency;
			public double dNormalEfficiency;

			public NEMA_EFFICIENCY_TYPE(double hp, double high, double std)
			{
				dHP = hp;
				dHighEfficiency = high;
				dNormalEfficiency = std;
			}
		}
	}
}

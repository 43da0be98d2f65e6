/*
 * Builds the energy-savings and payback section of a drive report as one print group, and turns a
 * time in years into a years-or-months string. sectionEnergySavingsResults first stores the motor
 * power on dpProblem.myDEN and calls SetDriveEfficiency, then reads its figures from myDEN. It
 * lays out rows on a PrintGroupWrapper grid, moving CurrentY down by stdRowHeight for each row.
 * Energy figures appear only for a drive that is not roller chain and has an electric motor. A
 * second grid, re-initialized with new widths, holds the three-year payback table, and the height
 * used is left in energyHeight.
 */
using System;

using Midelor.DFShared;
using Midelor.DFShared.Units;


namespace Midelor.DFUI{
	internal partial class DriveReport : ReportBase {

      /// <summary>
      /// Returns pgw.GroupObject, and has side effects as well: it writes myDEN.mtrpwr, calls
      /// SetDriveEfficiency and sets energyHeight.
      /// </summary>
      private TelneRen.PrintGroup sectionEnergySavingsResults() {

         int curY = 0;

         ReportBase.PrintGroupWrapper pgw = new ReportBase.PrintGroupWrapper(this);
         // Six columns of label and value pairs: columns 0, 2 and 4 hold right-aligned labels and
         // columns 1, 3 and 5 hold values, for 690 units in all.
         int[] colWidths = new int[] { 170, 60, 170, 60, 170, 60 };
         int[] rgColPadding = new int[] { 5, 5, 5, 5, 0 };
         int[] xPos = new int[colWidths.Length];
         xPos[0] = (int)((double)30 * paperScaleFactor);
         pgw.Initialize(0, 25, colWidths, rgColPadding);
         // Starts at the top of the group so the rule and title below sit at its first line.
         pgw.CurrentY = 0;

         string strTitle = SharedResources.SectionTitle_Results;
         int szTitle = 12;

         // The rule spans the full usable width at y 0, and the title is drawn just below it, 10
         // units in from the left.
         pgw.AddObject(new TelneRen.ObjectLine(0, curY, usablePageSize.Width, curY, 1, TextColor));
         pgw.AddObject(new TelneRen.ObjectText(strTitle, 10, 2, usablePageSize.Width, 20, fntHead2, TextColor, sfLeft));
         pgw.CurrentY = 5;


         if (IsPeakProblem) {
            // Stores the drive power in kW, converted at the driver RPM, and the motor efficiency
            // on myDEN before the figures below are printed.
            dpProblem.myDEN.mtrpwr = dpProblem.HP.ConvertTo(PowerUnitType.kw, dpProblem.DriverRPM);
         } else {
            dpProblem.myDEN.mtrpwr = dpProblem.HP.ConvertTo(PowerUnitType.kw, dpProblem.DriverRPM);
         }
         // Runs only after mtrpwr is stored, so it sees the value just converted at the driver
         // RPM.
         SetDriveEfficiency();

         // Two energy rows: hours and kWh per year with the kWh saved, then the cost per kWh, the
         // total energy cost and the cost saved, formatted as currency.
         if (!dpProblem.RollerChain
             && dpProblem.isElectricMotor) {
            pgw.AddText(SharedResources.EnergySavingsReport_HoursPerYear + ":", 0, ReportBase.FontType.Small, ReportBase.AlignType.Right);
            pgw.AddText(strFromDbl(dpProblem.myDEN.HoursPerYear, 0), 1, ReportBase.FontType.Small);
            pgw.AddText(SharedResources.EnergySavingsReport_KWhPerYear + ":", 2, ReportBase.FontType.Small, ReportBase.AlignType.Right);
            pgw.AddText(strFromDbl((double)dpProblem.myDEN.KWHUsed, 0), 3, ReportBase.FontType.Small);
            pgw.AddText(SharedResources.EnergySavingsReport_SavingsPerYear + ":", 4, ReportBase.FontType.Small, ReportBase.AlignType.Right);
            pgw.AddText(strFromDbl((double)dpProblem.myDEN.KWHSaved, 0) + " KW", 5, ReportBase.FontType.Small);
            pgw.CurrentY += stdRowHeight;
            pgw.AddText(SharedResources.EnergySavingsReport_EnergyCostPerKWh + ":", 0, ReportBase.FontType.Small, ReportBase.AlignType.Right);
            pgw.AddText(convertCurrency(dpProblem.myDEN.dPowerCost), 1, ReportBase.FontType.Small);
            pgw.AddText(SharedResources.EnergySavingsReport_TotalEnergyCost + ":", 2, ReportBase.FontType.Small, ReportBase.AlignType.Right);
            pgw.AddText(convertCurrency(dpProblem.myDEN.ESCosts), 3, ReportBase.FontType.Small);
            pgw.AddText(SharedResources.EnergySavingsReport_SavingsPerYear + ":", 4, ReportBase.FontType.Small, ReportBase.AlignType.Right);
            pgw.AddText(convertCurrency(dpProblem.myDEN.ESCostsSaved), 5, ReportBase.FontType.Small);
         }
         // Without the energy rows this moves from y 5 to one row lower, so the labor row does not
         // start at the title's height.
         pgw.CurrentY += stdRowHeight;

         // Labor rate, replacement frequency and hours to replace are shown for every drive type.
         pgw.AddText(SharedResources.EnergySavingsWizard_groupBoxLaborRate + ":", 0, ReportBase.FontType.Small, ReportBase.AlignType.Right);
         pgw.AddText(convertCurrency(dpProblem.myDEN.MaintLaborRate) + " " + SharedResources.EnergySavingsWizard_PerHour, 1, ReportBase.FontType.Small);
         pgw.AddText(SharedResources.EnergySavingsWizard_groupBoxReplacement + ":", 2, ReportBase.FontType.Small, ReportBase.AlignType.Right);
         pgw.AddText(strFromDbl(dpProblem.myDEN.ReplacementFreq, 0) + " / " + SharedResources.EnergySavingsWizard_label14, 3, ReportBase.FontType.Small);
         pgw.AddText(SharedResources.EnergySavingsWizard_label19 + ":", 4, ReportBase.FontType.Small, ReportBase.AlignType.Right);
         pgw.AddText(strFromDbl(dpProblem.myDEN.HoursToReplace, 1) + " " + SharedResources.EnergySavingsWizard_lblManHours, 5, ReportBase.FontType.Small);

         pgw.CurrentY += stdRowHeight;
         pgw.AddText(SharedResources.EnergySavingsWizard_lblInspectionRetension + ":", 0, ReportBase.FontType.Small, ReportBase.AlignType.Right);
         pgw.AddText(strFromDbl(dpProblem.myDEN.MaintFreq, 0) + " " + SharedResources.EnergySavingsWizard_label14, 1, ReportBase.FontType.Small);
         pgw.AddText(SharedResources.EnergySavingsWizard_lblRetensionTime + ":", 2, ReportBase.FontType.Small, ReportBase.AlignType.Right);
         pgw.AddText(strFromDbl(dpProblem.myDEN.MaintRate, 1) + " " + SharedResources.EnergySavingsWizard_lblManHours, 3, ReportBase.FontType.Small);
         pgw.AddText(SharedResources.EnergySavingsWizard_lblRelatedCosts + ":", 4, ReportBase.FontType.Small, ReportBase.AlignType.Right);
         pgw.AddText(convertCurrency(dpProblem.myDEN.RelatedCosts), 5, ReportBase.FontType.Small);
         pgw.CurrentY += stdRowHeight;
         // This row leaves columns 2 and 3 empty.
         pgw.AddText(SharedResources.EnergySavingsWizard_label16 + ":", 0, ReportBase.FontType.Small, ReportBase.AlignType.Right);
         pgw.AddText(strFromDbl(dpProblem.myDEN.HoursofLostProd, 1) + " " + SharedResources.EnergySavingsReport_HoursPerYear, 1, ReportBase.FontType.Small);
         pgw.AddText(SharedResources.EnergySavingsWizard_label11 + ":", 4, ReportBase.FontType.Small, ReportBase.AlignType.Right);
         pgw.AddText(convertCurrency(dpProblem.myDEN.LostProdRate), 5, ReportBase.FontType.Small);


         // A gap of two rows plus 5 units before the payback heading.
         pgw.CurrentY += stdRowHeight * 2;

         pgw.CurrentY += 5;
         // iY is the vertical middle of the heading row, where the two side lines are drawn.
         int iY = pgw.CurrentY + (stdRowHeight / 2);
         pgw.AddObject(new TelneRen.ObjectLine(30, iY, 200, iY, 1, TextColor));
         // With a usable width of 700, the box runs from x 200 to 500 and the right line from 500
         // to 690, reaching 5 units above and below the row.
         pgw.AddObject(new TelneRen.ObjectLine(usablePageSize.Width - 200, iY, usablePageSize.Width - 10, iY, 1, TextColor));
         pgw.AddObject(new TelneRen.ObjectRectangle(200, pgw.CurrentY - 5, usablePageSize.Width - 400, stdRowHeight + 10, 1, TextColor, false, TextColor));
         pgw.AddObject(new TelneRen.ObjectText(SharedResources.EnergySavingsReport_PaybackAnalysis, 0, pgw.CurrentY, usablePageSize.Width, stdRowHeight, fntBoldContent, TextColor, sfCenter));
         pgw.CurrentY += stdRowHeight;




         // Adds a blank row, then re-initializes the grid: 150 for the row labels plus five
         // columns of 110 for part cost, energy, maintenance, production and net savings.
         pgw.CurrentY += stdRowHeight;
         colWidths = new[] { 150, 110, 110, 110, 110, 110 };
         rgColPadding = new[] { 5, 5, 5, 5, 5, 5 };
         pgw.Initialize(0, 25, colWidths, rgColPadding);
         pgw.AddText(SharedResources.EnergySavingsReport_PartCost, 1, ReportBase.FontType.Bold, ReportBase.AlignType.Right);
         // Only the energy header depends on drive type; the other columns always appear, so
         // column 2 stays blank for other drives.
         if (!dpProblem.RollerChain
            && dpProblem.isElectricMotor) {
            pgw.AddText(SharedResources.EnergySavingsReport_EnergySaved, 2, ReportBase.FontType.Bold, ReportBase.AlignType.Right);
         }
         pgw.AddText(SharedResources.EnergySavingsReport_MaintSaved, 3, ReportBase.FontType.Bold, ReportBase.AlignType.Right);
         pgw.AddText(SharedResources.EnergySavingsReport_ProdSaved, 4, ReportBase.FontType.Bold, ReportBase.AlignType.Right);
         pgw.AddText(SharedResources.EnergySavingsReport_Savings, 5, ReportBase.FontType.Bold, ReportBase.AlignType.Right);
         pgw.CurrentY += stdRowHeight;
         // Second header line under the column titles.
         pgw.AddText(SharedResources.EnergySavingsReport_Saved, 1, ReportBase.FontType.Bold, ReportBase.AlignType.Right);
         pgw.AddText(SharedResources.EnergySavingsReport_Saved, 2, ReportBase.FontType.Bold, ReportBase.AlignType.Right);
         pgw.AddText(SharedResources.EnergySavingsReport_Saved, 3, ReportBase.FontType.Bold, ReportBase.AlignType.Right);
         pgw.AddText(SharedResources.EnergySavingsReport_Saved, 4, ReportBase.FontType.Bold, ReportBase.AlignType.Right);
         pgw.AddText(SharedResources.EnergySavingsReport_Loss, 5, ReportBase.FontType.Bold, ReportBase.AlignType.Right);
         pgw.CurrentY += stdRowHeight;
         // A year's label and its savings figure are bold only when that year's savings are above
         // zero.
         if (dpProblem.myDEN.SavingsYearOne > 0) {
            pgw.AddText(SharedResources.EnergySavingsReport_Year1 + ":", 0, ReportBase.FontType.Bold, ReportBase.AlignType.Right);
         }
         else {
            pgw.AddText(SharedResources.EnergySavingsReport_Year1 + ":", 0, ReportBase.FontType.Normal, ReportBase.AlignType.Right);
         }
         // First-year part cost is ReplaceNowCost plus VBeltCost times ReplacementFreq minus
         // SyncCost; for 100 + 20 × 3 − 250 it shows −90.
         pgw.AddText(convertCurrency(dpProblem.myDEN.ReplaceNowCost + dpProblem.myDEN.VBeltCost * dpProblem.myDEN.ReplacementFreq - dpProblem.myDEN.SyncCost), 1, ReportBase.FontType.Normal, ReportBase.AlignType.Right);
         if (dpProblem.RollerChain == false
            && dpProblem.isElectricMotor) {
            pgw.AddText(convertCurrency(dpProblem.myDEN.ESCostsSaved), 2, ReportBase.FontType.Normal, ReportBase.AlignType.Right);
         }
         pgw.AddText(convertCurrency(dpProblem.myDEN.MaintCosts), 3, ReportBase.FontType.Normal, ReportBase.AlignType.Right);
         pgw.AddText(convertCurrency(dpProblem.myDEN.ProdCosts), 4, ReportBase.FontType.Normal, ReportBase.AlignType.Right);
         if (dpProblem.myDEN.SavingsYearOne > 0) {
            pgw.AddText(convertCurrency(dpProblem.myDEN.SavingsYearOne), 5, ReportBase.FontType.Bold, ReportBase.AlignType.Right);
         }
         else {
            pgw.AddText(convertCurrency(dpProblem.myDEN.SavingsYearOne), 5, ReportBase.FontType.Normal, ReportBase.AlignType.Right);
         }
         pgw.CurrentY += stdRowHeight;
         if (dpProblem.myDEN.SavingsYearTwo > 0) {
            pgw.AddText(SharedResources.EnergySavingsReport_Year2 + ":", 0, ReportBase.FontType.Bold, ReportBase.AlignType.Right);
         }
         else {
            pgw.AddText(SharedResources.EnergySavingsReport_Year2 + ":", 0, ReportBase.FontType.Normal, ReportBase.AlignType.Right);
         }
         // Later years carry only the recurring belt cost, VBeltCost times ReplacementFreq, e.g.
         // 20 × 3 = 60.
         pgw.AddText(convertCurrency(dpProblem.myDEN.VBeltCost * dpProblem.myDEN.ReplacementFreq), 1, ReportBase.FontType.Normal, ReportBase.AlignType.Right);
         if (dpProblem.RollerChain == false
            && dpProblem.isElectricMotor) {
            pgw.AddText(convertCurrency(dpProblem.myDEN.ESCostsSaved), 2, ReportBase.FontType.Normal, ReportBase.AlignType.Right);
         }
         pgw.AddText(convertCurrency(dpProblem.myDEN.MaintCosts), 3, ReportBase.FontType.Normal, ReportBase.AlignType.Right);
         pgw.AddText(convertCurrency(dpProblem.myDEN.ProdCosts), 4, ReportBase.FontType.Normal, ReportBase.AlignType.Right);
         if (dpProblem.myDEN.SavingsYearTwo > 0) {
            pgw.AddText(convertCurrency(dpProblem.myDEN.SavingsYearTwo), 5, ReportBase.FontType.Bold, ReportBase.AlignType.Right);
         }
         else {
            pgw.AddText(convertCurrency(dpProblem.myDEN.SavingsYearTwo), 5, ReportBase.FontType.Normal, ReportBase.AlignType.Right);
         }
         pgw.CurrentY += stdRowHeight;
         // The third-year row shows the same figures as the second and bolds on SavingsYearTwo.
         if (dpProblem.myDEN.SavingsYearTwo > 0) {
            pgw.AddText(SharedResources.EnergySavingsReport_Year3 + ":", 0, ReportBase.FontType.Bold, ReportBase.AlignType.Right);
         }
         else {
            pgw.AddText(SharedResources.EnergySavingsReport_Year3 + ":", 0, ReportBase.FontType.Normal, ReportBase.AlignType.Right);
         }
         pgw.AddText(convertCurrency(dpProblem.myDEN.VBeltCost * dpProblem.myDEN.ReplacementFreq), 1, ReportBase.FontType.Normal, ReportBase.AlignType.Right);
         if (dpProblem.RollerChain == false
            && dpProblem.isElectricMotor) {
            pgw.AddText(convertCurrency(dpProblem.myDEN.ESCostsSaved), 2, ReportBase.FontType.Normal, ReportBase.AlignType.Right);
         }
         pgw.AddText(convertCurrency(dpProblem.myDEN.MaintCosts), 3, ReportBase.FontType.Normal, ReportBase.AlignType.Right);
         pgw.AddText(convertCurrency(dpProblem.myDEN.ProdCosts), 4, ReportBase.FontType.Normal, ReportBase.AlignType.Right);
         if (dpProblem.myDEN.SavingsYearTwo > 0) {
            pgw.AddText(convertCurrency(dpProblem.myDEN.SavingsYearTwo), 5, ReportBase.FontType.Bold, ReportBase.AlignType.Right);
         }
         else {
            pgw.AddText(convertCurrency(dpProblem.myDEN.SavingsYearTwo), 5, ReportBase.FontType.Normal, ReportBase.AlignType.Right);
         }
         pgw.CurrentY += stdRowHeight;
         pgw.AddText(SharedResources.EnergySavingsReport_3YearTotal + ":", 0, ReportBase.FontType.Bold, ReportBase.AlignType.Right);
         // Total part cost is the first-year figure plus two recurring years; with the numbers
         // above, −90 + 60 + 60 = 30.
         pgw.AddText(convertCurrency(dpProblem.myDEN.ReplaceNowCost + (dpProblem.myDEN.VBeltCost * dpProblem.myDEN.ReplacementFreq) - dpProblem.myDEN.SyncCost + (dpProblem.myDEN.VBeltCost * dpProblem.myDEN.ReplacementFreq) + (dpProblem.myDEN.VBeltCost * dpProblem.myDEN.ReplacementFreq)), 1, ReportBase.FontType.Bold, ReportBase.AlignType.Right);
         if (dpProblem.RollerChain == false
             && dpProblem.isElectricMotor) {
            // Energy, maintenance and production totals are three times the single yearly figure.
            pgw.AddText(convertCurrency(dpProblem.myDEN.ESCostsSaved * 3), 2, ReportBase.FontType.Bold, ReportBase.AlignType.Right);
         }
         pgw.AddText(convertCurrency(dpProblem.myDEN.MaintCosts * 3), 3, ReportBase.FontType.Bold, ReportBase.AlignType.Right);
         pgw.AddText(convertCurrency(dpProblem.myDEN.ProdCosts * 3), 4, ReportBase.FontType.Bold, ReportBase.AlignType.Right);
         // Total savings are SavingsYearOne plus twice SavingsYearTwo, since the third year
         // repeats the second.
         pgw.AddText(convertCurrency(dpProblem.myDEN.SavingsYearTwo * 2 + dpProblem.myDEN.SavingsYearOne), 5, ReportBase.FontType.Bold, ReportBase.AlignType.Right);
         pgw.CurrentY += stdRowHeight;
         // szTitle sets a floor of 12 units on the stored height; the value is CurrentY plus 5
         // otherwise.
         energyHeight = Math.Max(szTitle, pgw.CurrentY + 5);
         return pgw.GroupObject;
      }

      /// <summary>
      /// Negative times are clamped to 0, times above 4 years are shown in years with one decimal,
      /// and anything else in months; exactly 4 years gives 48 months.
      /// </summary>
      private string FormatTime(double timeInYears) {
         if (timeInYears < 0)
            timeInYears = 0;
         if (timeInYears > 4)
            return String.Format(SharedResources.nYears, timeInYears.ToString("###0.0"));
         double timeInMonths = timeInYears * 12;
         int numDigits;
         // Counts decimals needed for small values: 0.005 years is 0.06 months, 0.06 < 1 gives 1,
         // 0.06 < 0.1 gives 2, 0.06 < 0.01 stops at 2; 6 months or 0 gives 0.
         for (numDigits = 0; timeInMonths > 0 && timeInMonths < Math.Pow(10, -numDigits); numDigits++) ;
         return String.Format(SharedResources.nMonths, ConverterTools.PositiveDblToString(timeInMonths, numDigits, false));
      }
   }
}

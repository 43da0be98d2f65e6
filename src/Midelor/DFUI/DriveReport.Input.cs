/*
 * Builds the "input" section of a printed drive report as a PrintGroup of positioned text and line
 * objects. The values come from dpProblem and, depending on the mode, from the selected solution
 * row, syncSoln or the applicable service factors. A left block in columns 0 and 1 lists belt,
 * speed ratio, inertia, power, service factor, design power, center distance and motor standards.
 * A right block in columns 2 to 4 restarts near the top and shows driver and driven values side by
 * side. yPos tracks the current row, while rPos, startSF and nPos remember rows so the two blocks
 * line up. The section height is stored in inputHeight before the group is returned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

using TelneRen;
using SourceLibrary;
using Midelor;
using Midelor.DF;
using Midelor.DFShared;
using Midelor.DFShared.Units;
using Util = Midelor.DFShared.Util;

namespace Midelor.DFUI
{
    using SELNEDEX = MellaDex;
    internal partial class DriveReport : ReportBase
    {
        /// <summary>
        /// Creates the drive information in the inputGroup.
        /// </summary>
        /// <returns>The inputGroup to be added to the main document</returns>
        private PrintGroup sectionInput()
        {
            // These flags record which kinds of solution exist among all rows of dsSolutions.
            // SingleSheave later decides whether the pulley catalog row and the belt-type list are
            // printed.
            bool SingleSheave = false, SynchSheave = false;
            // solnRow is only checked for null when PrintSingle is set. The mechatronics pulley
            // inertia rows and the PrintSingle service factor and design power rows read from it
            // directly.
            SELNEDEX.DSProblemSolution.DriveSolutionsRow solnRow = FindSolutionBySolutionNumber(SolutionNumber);

            //Create a print group to hold everything
            PrintGroup inputGroup = new PrintGroup(0, 0);

            // An empty group, with no objects, is returned when a single solution is to be printed
            // but none matches SolutionNumber, or when there is no solution dataset at all.
            if ((PrintSingle && Util.IsNull(solnRow)) || Util.IsNull(dsSolutions))
                return inputGroup; //nothing to report on

            if (Util.IsNull(dsSolutions.DriveSolutions))
                return inputGroup;

            // The loop classifies every row as either synchronous (bIsSynch) or single sheave. It
            // stops early once both kinds have been seen, because neither flag can change after
            // that.
            foreach (SELNEDEX.DSProblemSolution.DriveSolutionsRow row in dsSolutions.DriveSolutions.Rows)
            {
                if (row.bIsSynch)
                    SynchSheave = true;
                else
                    SingleSheave = true;

                // Small code optimization: if we have seen both types of solutions, we can stop
                if (SynchSheave && SingleSheave) break;
            }

            //Create a new PrintObject to write the number to
            int tempStart = 0;
            // yPos is the running top of the next row. rPos is the first data row under the
            // headings. startSF is the row where the speed ratio line starts. nPos is the bottom
            // of the left block.
            int yPos = 0;
            int rPos = 0;
            int nPos = 0;
            int startSF = 0;

            // tempString is reused for the text of almost every row below. Each row overwrites or
            // rebuilds it before drawing.
            string tempString = "";

            // iPartColWidths - there will be an extra one for the EMPTY "last" column
            int[] iPartColWidths = { (int)(paperScaleFactor * 130),
                                     (int)(paperScaleFactor * 245),
                                     (int)(paperScaleFactor * 125),
                                     (int)(paperScaleFactor * 125),
                                     (int)(paperScaleFactor * 125) };

            // iPartColPadding - there is no more padding needed after the last col...
            int[] iPartColPadding = { 5, 5, 5, 0 };

            // iPartColPositions - start of each column
            int[] iPartColPositions = new int[iPartColWidths.Length];
            // Column positions are cumulative. Each start is the previous start plus its width
            // plus its padding. With paperScaleFactor 1 the widths are 130, 245, 125, 125, 125 and
            // the starts come out as 30, 165 (30+130+5), 415, 545 and 670.
            iPartColPositions[0] = (int)(paperScaleFactor * 30);
            // The padding array has four entries, and the loop only reads indices 0 to 3, one per
            // gap between the five columns.
            for (int i = 1; i < iPartColWidths.Length; i++)
                iPartColPositions[i] = iPartColPositions[i - 1] + iPartColWidths[i - 1] + iPartColPadding[i - 1];

            // tempStart is the vertical offset of the column headings under the section title. It
            // is 12 normally and 16 when a mode suffix is added to the title. It also sets the
            // minimum section height at the end.
            tempStart = 12;
            string header = SharedResources.SectionTitle_Input;
            if (dpProblem.UseMechatronics) // Virtual Motor
            {
                // The title gets a " :: " suffix for mechatronics and another for HVAC. When both
                // are set, both suffixes are appended in that order.
                header += " :: " + SharedResources.Mechatronics;
                tempStart = 16;
            }
            if (dpProblem.HVACApplication)
            {
                // DF-1711 - AIR FAN LOAD changed to HVAC
                header += " :: " + SharedResources.DriveInput_HVACButton; 
                tempStart = 16;
            }
            // A rule is drawn across the full usable width at the top of the group. The title text
            // is placed just below it, at x 10 and y 2.
            inputGroup.AddObject(new ObjectLine(0, yPos, usablePageSize.Width, yPos, 1, TextColor));
            inputGroup.AddObject(new ObjectText(header, 10, 2, usablePageSize.Width, 20, fntHead2, TextColor, sfLeft));

            // Both heading rows are placed at tempStart + 5. The right block's DriveR/DriveN
            // headings are later drawn at the same y, so the left and right headings align.
            yPos = tempStart + 5;

            // The "drive information" heading spans columns 0 and 1 combined and is centred over
            // them.
            inputGroup.AddObject(ObjectTextNoClip(SharedResources.DriveInformation, iPartColPositions[0], yPos, iPartColWidths[0] + iPartColWidths[1], stdRowHeight, fntBoldContent, TextColor, sfCenter));
            yPos += stdRowHeight;
            // rPos marks the first data row. The right block jumps back to it so that its "known
            // size" row sits beside the known belt row.
            rPos = yPos;

            // These must also include the knowns!
            if (dpProblem.KnownBelt || dpProblem.RollerChain)
            {
                // The known belt text is the product line name plus either the known length
                // description or, when no length is set, the cross-section name. The width
                // description is appended when a width is given. An example result is "Line -
                // Length - Width".
                tempString = dpProblem.KnownXSect.ProdLine.Name;
                if (dpProblem.KnownBeltLength.Len.Value > 0)
                    tempString += " - " + dpProblem.KnownBeltLength.Description;
                else
                    tempString += " - " + dpProblem.KnownXSect.Name;

                if (dpProblem.KnownBeltWidth.Width.Value > 0)
                    tempString += " - " + dpProblem.KnownBeltWidth.Description;

                // The label is right-aligned in column 0 and the value left-aligned in column 1.
                // Every left-block row below follows this pattern.
                inputGroup.AddObject(ObjectTextNoClip(SharedResources.KnownBelt + ":", iPartColPositions[0], yPos, iPartColWidths[0], stdRowHeight, fntContent, TextColor, sfRight));
                inputGroup.AddObject(ObjectTextNoClip(tempString, iPartColPositions[1], yPos, iPartColWidths[1], stdRowHeight, fntContent, TextColor, sfLeft));
                yPos += stdRowHeight;
            }
            else if (dpProblem.KnownDnSize || dpProblem.KnownDrSize)
                yPos += stdRowHeight;

            //this spot is now used
            startSF = yPos;

            //this string will contain the SR.
            if (dpProblem.SpeedRatio > 0)
            {
                // The ratio is followed by "down" or "up" only when it is not exactly 1. For
                // example, 2 with SpeedDown gives "2 Down", while 1 gives "1".
                tempString = strFromDbl(dpProblem.SpeedRatio);
                if (dpProblem.SpeedRatio != 1)
                    tempString += " " + (dpProblem.SpeedDown ? SharedResources.Down : SharedResources.Up);

                // The motor RPM text (continuous / peak for mechatronics) is built here. It only
                // reaches the printed line inside the GBRatio > 1 branch. With mechatronics and no
                // gear box, the row shows just the ratio.
                if (dpProblem.UseMechatronics || (dpProblem.GBRatio > 1)) // Show GB RPM when using a GB ratio
                {
                    string gb; // If doing GB report GB RPM for comparison
                    gb = "  ";
                    gb += SharedResources.Motor;
                    gb += ": ";

                    if (dpProblem.UseMechatronics)
                        gb += strFromDbl(dpProblem.MotorRPM, 1, false, true) + " / " + strFromDbl(dpProblem.MotorRPMPeak, 1, false, true);
                    else
                        gb += strFromDbl(dpProblem.MotorRPM, 1, false, true);
                    

                    if (dpProblem.GBRatio > 1)
                    {
                        gb += "  ";
                        gb += SharedResources.DriveInput_chkGearBox;
                        gb += ": ";
                        gb += strFromDbl(dpProblem.GBRatio);
                        tempString += gb;
                    }
                    
                }



                // The speed ratio row is drawn only when SpeedRatio is positive. Otherwise the
                // next row takes its place.
                inputGroup.AddObject(ObjectTextNoClip(SharedResources.SpeedRatio2 + ":", iPartColPositions[0], yPos, iPartColWidths[0], stdRowHeight, fntContent, TextColor, sfRight));
                inputGroup.AddObject(ObjectTextNoClip(tempString, iPartColPositions[1], yPos, iPartColWidths[1], stdRowHeight, fntContent, TextColor, sfLeft));
                yPos += stdRowHeight;
            }

            // Mechatronics adds a motor inertia row. When a gear box ratio above 1 is set, the
            // gear box inertia is appended on the same line.
            if (dpProblem.UseMechatronics)
            {
                // DF-463
                inputGroup.AddObject(ObjectTextNoClip(SharedResources.DriveInput_MotorInertia + ":", iPartColPositions[0], yPos, iPartColWidths[0], stdRowHeight, fntContent, TextColor, sfRight));
                
                tempString = dpProblem.MotorInertia.ToString(Units.InertiaUnits, 2, true);
                if (dpProblem.GBRatio > 1)
                    tempString += "   " + SharedResources.DriveInput_GBInertia + ": " + dpProblem.GBInertia.ToString(Units.InertiaUnits, 2, true);

                inputGroup.AddObject(ObjectTextNoClip(tempString, iPartColPositions[1], yPos, iPartColWidths[1], stdRowHeight, fntContent, TextColor, sfLeft));
                yPos += stdRowHeight;
            }


            // These three use the col-2.  
            if (dpProblem.HP.Value > 0)
            {
                // The motor power row is only drawn when HP is positive. For roller chain the
                // value column shows the not-applicable text instead of a power.
                inputGroup.AddObject(ObjectTextNoClip(SharedResources.MotorPower, iPartColPositions[0], yPos, iPartColWidths[0], stdRowHeight, fntContent, TextColor, sfRight));
                if (dpProblem.RollerChain)
                    inputGroup.AddObject(ObjectTextNoClip(SharedResources.NA, iPartColPositions[1], yPos, iPartColWidths[1], stdRowHeight, fntContent, TextColor, sfLeft));
                else
                {
                    // Mechatronics shows continuous and peak power as "HP / HPPeak". The peak
                    // value is formatted with a different ToString overload depending on whether a
                    // gear box ratio above 1 is set.
                    if (dpProblem.UseMechatronics)
                    {
                        if (dpProblem.GBRatio > 1)
                            tempString = dpProblem.HP.ToString(2) + " / " + dpProblem.HPPeak.ToString(2); 
                        else 
                            tempString = dpProblem.HP.ToString(2) + " / " + dpProblem.HPPeak.ToString(2, true);
                    }
                    else
                        tempString = dpProblem.HP.ToString(2, true);
                    // Energy-savings reports append the motor efficiency, formatted by
                    // PercentTypeConverter, after a comma.
                    if (isEnergySavings)
                    {
                        SourceLibrary.ComponentModel.Converter.PercentTypeConverter thePercentConverter
                            = new SourceLibrary.ComponentModel.Converter.PercentTypeConverter(typeof(double));
                        tempString += "," + SharedResources.Efficiency + ":" + thePercentConverter.ConvertToString(dpProblem.MotorEff);
                    }


                    if (dpProblem.GBRatio > 1)
                    {
                        string gb; // If doing GB report GB Power for comparison
                        gb = "  ";
                        if (dpProblem.UseMechatronics)
                            gb += "GB";
                        else
                            gb += SharedResources.DriveInput_chkGearBox;
                        gb += ": ";

                        // The gear box power is converted to hp at MotorRPM and then formatted in
                        // the design power units at DriverRPM. Mechatronics repeats this for the
                        // peak values using MotorRPMPeak and DriverRPMPeak, joined by " / ".
                        Power tempPow = new Power(dpProblem.HP.ConvertTo(PowerUnitType.hp, dpProblem.MotorRPM), PowerUnitType.hp);
                        gb += tempPow.ToString(Units.DesignPowerUnits, dpProblem.DriverRPM, 2, !dpProblem.UseMechatronics, true);
                        if (dpProblem.UseMechatronics)
                        {
                            gb += " / ";
                            tempPow = new Power(dpProblem.HPPeak.ConvertTo(PowerUnitType.hp, dpProblem.MotorRPMPeak), PowerUnitType.hp);
                            gb += tempPow.ToString(Units.DesignPowerUnits, dpProblem.DriverRPMPeak, 2, true, true);
                        }

                        // The gear box text is appended to the same value cell as the motor power,
                        // so both appear on one line.
                        tempString += gb;
                    }
                    inputGroup.AddObject(ObjectTextNoClip(tempString, iPartColPositions[1], yPos, iPartColWidths[1], stdRowHeight, fntContent, TextColor, sfLeft));
                }
                yPos += stdRowHeight;
            }


            // This list drives the service factor row and the design power row in the general (not
            // single, not mechatronics, not energy savings) case.
            List<double> ApplicableServiceFactors = GetApplicableServiceFactors();

            // The service factor row has four exclusive sources, checked in this order: energy
            // savings (syncSoln), mechatronics, a single printed solution, and otherwise all
            // applicable factors.
            if (isEnergySavings)
            {
                // The used factor is shown with one decimal. When low-speed or speed-up additions
                // exist, the adjusted total is added. For example, 1.4 with 0.1 and 0.2 added
                // gives "1.4 / 1.7 Adj".
                tempString = strFromDbl(syncSoln.dSFUsed,1);

                if (syncSoln.dSFAddedLowspeed > 0 || syncSoln.dSFAddedSpeedup > 0)
                    tempString += " / " + strFromDbl(syncSoln.dSFUsed + syncSoln.dSFAddedLowspeed + syncSoln.dSFAddedSpeedup, 1) + " " + SharedResources.Adj;

                inputGroup.AddObject(ObjectTextNoClip(SharedResources.ServiceFactor, iPartColPositions[0], yPos, iPartColWidths[0], stdRowHeight, fntContent, TextColor, sfRight));
                inputGroup.AddObject(ObjectTextNoClip(tempString, iPartColPositions[1], yPos, iPartColWidths[1], stdRowHeight, fntContent, TextColor, sfLeft));

            }
            else if (dpProblem.UseMechatronics)
            {
                // In mechatronics mode the label carries mApplicableSFString. The value lists
                // SB_SF then LowSpd_SF, each passed to Util.AddStringToList with a " / "
                // separator.
                tempString = SharedResources.ServiceFactorShort + mApplicableSFString + ":";
                inputGroup.AddObject(ObjectTextNoClip(tempString, iPartColPositions[0], yPos, iPartColWidths[0], stdRowHeight, fntContent, TextColor, sfRight));

                tempString = "";
                Util.AddStringToList(ref tempString, strFromDbl(dpProblem.SB_SF.SF, 2), " / ");
                Util.AddStringToList(ref tempString, strFromDbl(dpProblem.LowSpd_SF.SF, 2), " / ");
                inputGroup.AddObject(ObjectTextNoClip(tempString, iPartColPositions[1], yPos, iPartColWidths[1], stdRowHeight, fntContent, TextColor, sfLeft));
            }
            else if (PrintSingle)
            {
                // This is the same format as the energy-savings case, but it reads from the
                // selected solution row instead of syncSoln.
                tempString = strFromDbl(solnRow.dSFUsed, 1);

                if (solnRow.dSFAddedLowspeed > 0 || solnRow.dSFAddedSpeedup > 0)
                    tempString += " / " + strFromDbl(solnRow.dSFUsed + solnRow.dSFAddedLowspeed + solnRow.dSFAddedSpeedup, 1) + " " + SharedResources.Adj;

                inputGroup.AddObject(ObjectTextNoClip(SharedResources.ServiceFactor, iPartColPositions[0], yPos, iPartColWidths[0], stdRowHeight, fntContent, TextColor, sfRight));
                inputGroup.AddObject(ObjectTextNoClip(tempString, iPartColPositions[1], yPos, iPartColWidths[1], stdRowHeight, fntContent, TextColor, sfLeft));
            }
            else
            {
                tempString = SharedResources.ServiceFactorShort + mApplicableSFString + ":";
                inputGroup.AddObject(ObjectTextNoClip(tempString, iPartColPositions[0], yPos, iPartColWidths[0], stdRowHeight, fntContent, TextColor, sfRight));

                tempString = "";
                // Every applicable service factor is added with two decimals, in list order,
                // through the same " / " separator helper.
                foreach (Double SF in ApplicableServiceFactors)
                {
                    Util.AddStringToList(ref tempString, strFromDbl(SF, 2), " / ");
                }
                inputGroup.AddObject(ObjectTextNoClip(tempString, iPartColPositions[1], yPos, iPartColWidths[1], stdRowHeight, fntContent, TextColor, sfLeft));
            }
            // One shared row advance covers whichever service factor branch ran.
            yPos += stdRowHeight;

            {
                // dpltxt is the alternate-life suffix, the target life in parentheses followed by
                // " h". It is appended to the design power value in every branch.
                string dpltxt = "";
                if (Problem.ShowAlternateLife())
                    dpltxt = " (" + Problem.TargetLifeString() + " h)";

                if (isEnergySavings)
                {
                    inputGroup.AddObject(ObjectTextNoClip(SharedResources.DesignPower + ":", iPartColPositions[0], yPos, iPartColWidths[0], stdRowHeight, fntContent, TextColor, sfRight));
                    inputGroup.AddObject(ObjectTextNoClip(Units.FormatDesignPower(syncSoln.dAdjustedDriveHP, Problem.DriverRPM) + dpltxt, iPartColPositions[1], yPos, iPartColWidths[1], stdRowHeight, fntContent, TextColor, sfLeft));
                }
                else if (dpProblem.UseMechatronics)
                {
                    // Mechatronics design power is shown as two values, continuous (HP × SB_SF)
                    // and peak (HPPeak × LowSpd_SF). The peak value is evaluated at DriverRPMPeak.
                    tempString = SharedResources.DesignPower + mApplicableSFString + ":";
                    inputGroup.AddObject(ObjectTextNoClip(tempString, iPartColPositions[0], yPos, iPartColWidths[0], stdRowHeight, fntContent, TextColor, sfRight));
                    // This Design Power value is shown with a GB Ratio - DF-2169
                    tempString = ""; 
                    double dGBRatio = Problem.GBRatio;
                    // For hp, kw, LbIn and Nm power units the gear box ratio is not applied,
                    // because dGBRatio is reset to 1. For any other unit the values are multiplied
                    // by GBRatio. For example, 5 hp with SB_SF 1.5 gives 7.5.
                    if (Problem.HP.Units == PowerUnitType.hp || Problem.HP.Units == PowerUnitType.kw || Problem.HP.Units == PowerUnitType.LbIn || Problem.HP.Units == PowerUnitType.Nm)
                          dGBRatio = 1;
                     // DF-2389 - need the GBRatio for stuff we pass UL rule #5...
                    tempString = Units.FormatDesignPower(Problem.HP.Value * Problem.SB_SF.SF * dGBRatio, Problem.HP.Units, Problem.DriverRPM);
                    tempString += " / ";
                    tempString += Units.FormatDesignPower(Problem.HPPeak.Value * Problem.LowSpd_SF.SF * dGBRatio, Problem.HPPeak.Units, Problem.DriverRPMPeak);

                    inputGroup.AddObject(ObjectTextNoClip(tempString + dpltxt, iPartColPositions[1], yPos, iPartColWidths[1], stdRowHeight, fntContent, TextColor, sfLeft));
                }
                else if (PrintSingle)
                {
                    tempString = SharedResources.DesignPower + mApplicableSFString + ":";
                    inputGroup.AddObject(ObjectTextNoClip(tempString, iPartColPositions[0], yPos, iPartColWidths[0], stdRowHeight, fntContent, TextColor, sfRight));

                    tempString = "";
                    // The selected solution's adjusted drive power is treated as hp and formatted
                    // at DriverRPM.
                    if (solnRow.bIsSynch)
                        tempString = Units.FormatDesignPower(solnRow.dAdjustedDriveHP, PowerUnitType.hp, Problem.DriverRPM);
                    else
                        tempString = Units.FormatDesignPower(solnRow.dAdjustedDriveHP, PowerUnitType.hp, Problem.DriverRPM);
                    inputGroup.AddObject(ObjectTextNoClip(tempString + dpltxt, iPartColPositions[1], yPos, iPartColWidths[1], stdRowHeight, fntContent, TextColor, sfLeft));
                }
                else
                {
                    tempString = SharedResources.DesignPower + mApplicableSFString + ":";
                    inputGroup.AddObject(ObjectTextNoClip(tempString, iPartColPositions[0], yPos, iPartColWidths[0], stdRowHeight, fntContent, TextColor, sfRight));

                    tempString = "";
                    // The loop walks the factors from last to first and prepends each value. The
                    // output therefore appears in list order. For example, factors [1.2, 1.5] with
                    // HP 10 give "12 … / 15 …".
                    for (int i = ApplicableServiceFactors.Count - 1; i >= 0; i--)
                    {
                        if (tempString.Length == 0)
                            tempString = Units.FormatDesignPower(Problem.HP.Value * ApplicableServiceFactors[i], Problem.HP.Units, Problem.DriverRPM);
                        else
                             tempString = Units.FormatDesignPower(ApplicableServiceFactors[i] * Problem.HP.Value, Problem.HP.Units, Problem.DriverRPM) + " / " + tempString;
                    }
                    inputGroup.AddObject(ObjectTextNoClip(tempString + dpltxt, iPartColPositions[1], yPos, iPartColWidths[1], stdRowHeight, fntContent, TextColor, sfLeft));
                }
                yPos += stdRowHeight;


                // Center distance has three formats: a min–max range, a plain value for known
                // components, or a value with tolerance. Equal tolerances print as "+/-3%", and
                // unequal ones as "+5%/-2%".
                if (dpProblem.CDInputFlags == CDInputMethod.MinMax)
                    tempString = string.Format(SharedResources.RangeOfValues, dpProblem.CDMin.ToString(2, false, false, false), dpProblem.CDMax.ToString(2, true, false, false));
                else if (dpProblem.CDInputFlags == CDInputMethod.KnownDriveComponents)
                    tempString = dpProblem.CD.ToString(2, true, false, false);
                else
                {
                    tempString = dpProblem.CD.ToString(2);
                    if (dpProblem.CDTolPos == dpProblem.CDTolNeg)
                        tempString += " +/-" + strFromDbl(dpProblem.CDTolPos, 0, false, false) + "%";
                    else
                        tempString += " +" + strFromDbl(dpProblem.CDTolPos, 0, false, false) + "%/-" + strFromDbl(dpProblem.CDTolNeg, 0, false, false) + "%";
                }

                inputGroup.AddObject(ObjectTextNoClip(SharedResources.CenterDistance, iPartColPositions[0], yPos, iPartColWidths[0], stdRowHeight, fntContent, TextColor, sfRight));
                inputGroup.AddObject(ObjectTextNoClip(tempString, iPartColPositions[1], yPos, iPartColWidths[1], stdRowHeight, fntContent, TextColor, sfLeft));
                yPos += stdRowHeight;

                string sMotorStandards = dpProblem.MotorStandardsString();
                // The motor standards row is added only when the string is non-empty. A
                // whitespace-only string is then shown as the "not used" text.
                if (sMotorStandards.Length > 0)
                {
                    // Put this here 'cuz when it's in ProblemStatement.cs the check for "Attrib = 27 and not applicable " is never called since we're using for IEC as default.
                    sMotorStandards = dpProblem.MotorStandardsString(); // Just in case changes to Motor Standards after this rule
                    if (sMotorStandards.Trim().Length < 1)
                        sMotorStandards = SharedResources.NotUsed;  // DF-1063
                    inputGroup.AddObject(ObjectTextNoClip(SharedResources.MotorStandards, iPartColPositions[0], yPos, iPartColWidths[0], stdRowHeight, fntContent, TextColor, sfRight));
                    // The value box is three rows tall. The row advance uses the text's measured
                    // height when wrapped to column 1's width, so long lists push later rows down.
                    inputGroup.AddObject(ObjectTextNoClip(sMotorStandards, iPartColPositions[1], yPos, iPartColWidths[1], stdRowHeight*3, fntContent, TextColor, sfLeft));
                    yPos += (int)document.MeasureString(sMotorStandards, fntContent, iPartColWidths[1]).Height;
                }


                // These next ones should be bottom justified if there's a gap remaining
                nPos = yPos;

                // These next start in the col-3 - now using cols - 3 and - 4
                yPos = 5 + tempStart;
                // The driver and driven headings sit over columns 3 and 4 at the same height as
                // the drive information heading. Column 2 holds the right block's labels.
                inputGroup.AddObject(ObjectTextNoClip(SharedResources.DriveR, iPartColPositions[3], yPos, iPartColWidths[3], stdRowHeight, fntBoldContent, TextColor, sfCenter));
                inputGroup.AddObject(ObjectTextNoClip(SharedResources.DriveN, iPartColPositions[4], yPos, iPartColWidths[4], stdRowHeight, fntBoldContent, TextColor, sfCenter));
                // The right block restarts at rPos, so its first row shares a line with the known
                // belt row or the blank row reserved for it.
                yPos = rPos;


                // Each known pulley size is printed only in its own column. The other column stays
                // empty when only one side is known.
                if (dpProblem.KnownDnSize || dpProblem.KnownDrSize)
                {
                    inputGroup.AddObject(ObjectTextNoClip(SharedResources.KnownSize, iPartColPositions[2], yPos, iPartColWidths[2], stdRowHeight, fntContent, TextColor, sfRight));
                    if (dpProblem.KnownDrSize)
                        inputGroup.AddObject(ObjectTextNoClip(dpProblem.DRSize.ToString(), iPartColPositions[3], yPos, iPartColWidths[3], stdRowHeight, fntContent, TextColor, sfCenter));
                    if (dpProblem.KnownDnSize)
                        inputGroup.AddObject(ObjectTextNoClip(dpProblem.DNSize.ToString(), iPartColPositions[4], yPos, iPartColWidths[4], stdRowHeight, fntContent, TextColor, sfCenter));
                    yPos += stdRowHeight;
                }


                // The RPM row jumps back to startSF so it lines up with the speed ratio row in the
                // left block.
                yPos = startSF;
                if (dpProblem.DriverRPM > 0 || dpProblem.DrivenRPM > 0)
                {
                    inputGroup.AddObject(ObjectTextNoClip(SharedResources.RPMPlusColon, iPartColPositions[2], yPos, iPartColWidths[2], stdRowHeight, fntContent, TextColor, sfRight));
                    tempString = strFromDbl(dpProblem.DriverRPM, 1);
                    // For mechatronics the driven speeds are derived from the driver speeds
                    // divided by SpeedRatio. For example, 1750 / 1800 with ratio 2 gives "875 /
                    // 900".
                    if (dpProblem.UseMechatronics)
                    {
                        tempString += " / " + strFromDbl(dpProblem.DriverRPMPeak, 1);
                        inputGroup.AddObject(ObjectTextNoClip(tempString, iPartColPositions[3], yPos, iPartColWidths[3], stdRowHeight, fntContent, TextColor, sfCenter));
                        tempString = strFromDbl(dpProblem.DriverRPM / dpProblem.SpeedRatio, 1) + " / " + strFromDbl(dpProblem.DriverRPMPeak / dpProblem.SpeedRatio, 1);
                    }
                    else
                    {
                        inputGroup.AddObject(ObjectTextNoClip(tempString, iPartColPositions[3], yPos, iPartColWidths[3], stdRowHeight, fntContent, TextColor, sfCenter));
                        // The driven RPM format follows its input method: a min–max range, a plain
                        // value for known sizes, or a value with the speed ratio tolerance in the
                        // same ± style as center distance.
                        switch (dpProblem.DnSpeedInputMethod)
                        {
                            case SpeedInputMethod.MinMax:
                                tempString = string.Format(SharedResources.RangeOfValues, strFromDbl(dpProblem.DrivenRpmMin, 1, false, true), strFromDbl(dpProblem.DrivenRpmMax, 1, false, true));
                                break;
                            case SpeedInputMethod.KnownSizes:
                                tempString = strFromDbl(dpProblem.DrivenRPM,1, false, true) ; // shown without tolerance "for optimal performance"
                                break;
                            default:
                                if (dpProblem.SpeedRatioTolPos == dpProblem.SpeedRatioTolNeg)
                                    tempString = strFromDbl(dpProblem.DrivenRPM, 1, false, true) + " +/-" + strFromDbl(dpProblem.SpeedRatioTolPos, 0, false, false) + "%";
                                else
                                    tempString = strFromDbl(dpProblem.DrivenRPM, 1, false, true) + " +" + strFromDbl(dpProblem.SpeedRatioTolPos, 0, false, false) + "%/-" + strFromDbl(dpProblem.SpeedRatioTolNeg, 0, false, false) + "%";
                                break;
                        }
                    }
                    inputGroup.AddObject(ObjectTextNoClip(tempString, iPartColPositions[4], yPos, iPartColWidths[4], stdRowHeight, fntContent, TextColor, sfCenter));
                    yPos += stdRowHeight;
                }

                if (SingleSheave)
                {
                    // A catalog number of -1 means no pulley was chosen on that side. The catalog
                    // numbers are indexes into the pulley set array for the known cross-section.
                    if (dpProblem.iDrPulleyCatNumber > -1 || dpProblem.iDnPulleyCatNumber > -1)
                    {
                        // Grab parent catalog header rec for each chosen pulley cat#
                        Array PulleySets = Program.BeltData.GetPulleySets(dpProblem.KnownXSect.ProdLine.Name, dpProblem.KnownXSect.Name,dpProblem.KnownXSect.ProdLine.ProductMarket);  
                        if (dpProblem.iDrPulleyCatNumber > -1)
                        {
                            // The catalog text is trimmed for display. When it starts with the
                            // two-character "VP" prefix, its first three characters are dropped.
                            // Then three successive cuts each remove everything up to and
                            // including the next space. If no space is left, IndexOf returns -1
                            // and the whole string is kept.
                            tempString = PulleySets.GetValue(dpProblem.iDrPulleyCatNumber).ToString();
                            if (tempString.Substring(0, 2) == "VP") // remove for HTD and G Pulleys in MD - is this check necessary?
                                tempString = tempString.Substring(3);
                            tempString = tempString.Substring(tempString.IndexOf(" ") + 1);
                            tempString = tempString.Substring(tempString.IndexOf(" ") + 1);
                            tempString = tempString.Substring(tempString.IndexOf(" ") + 1);
                            inputGroup.AddObject(ObjectTextNoClip(tempString, iPartColPositions[3], yPos, iPartColWidths[3], stdRowHeight, fntContent, TextColor, sfCenter));
                        }

                        if (dpProblem.iDnPulleyCatNumber > -1)
                        {
                            tempString = PulleySets.GetValue(dpProblem.iDnPulleyCatNumber).ToString();
                            if (tempString.Substring(0, 2) == "VP") // remove for HTD and G Pulleys in MD 
                                tempString = tempString.Substring(3);
                            tempString = tempString.Substring(tempString.IndexOf(" ") + 1);
                            tempString = tempString.Substring(tempString.IndexOf(" ") + 1);
                            tempString = tempString.Substring(tempString.IndexOf(" ") + 1);
                            inputGroup.AddObject(ObjectTextNoClip(tempString, iPartColPositions[4], yPos, iPartColWidths[3], stdRowHeight, fntContent, TextColor, sfCenter));
                        }

                        // One row is consumed whenever either pulley was chosen, even if only one
                        // column was filled.
                        yPos += stdRowHeight;
                    }
                }

                if (dpProblem.UseMechatronics)
                {
                    // The load inertia appears only in the driven column.
                    inputGroup.AddObject(ObjectTextNoClip(SharedResources.DriveInput_LoadInertia + ":", iPartColPositions[2], yPos, iPartColWidths[2], stdRowHeight, fntContent, TextColor, sfRight));
                    inputGroup.AddObject(ObjectTextNoClip(dpProblem.LoadInertia.ToString(Units.InertiaUnits, 2, true), iPartColPositions[4], yPos, iPartColWidths[4], stdRowHeight, fntContent, TextColor, sfCenter));
                    yPos += stdRowHeight;

                    // pulley WR^2 of the selected pulleys converted to inertia
                    Inertia drPulleyInertia = new Inertia(solnRow.CatalogHeaderRowBySelectedDRPulley.PulleysTableRow.dWR2 * 12 / 32.2, InertiaUnitType.lbinss);
                    Inertia dnPulleyInertia = new Inertia(solnRow.CatalogHeaderRowBySelectedDNPulley.PulleysTableRow.dWR2 * 12 / 32.2, InertiaUnitType.lbinss);
                    inputGroup.AddObject(ObjectTextNoClip(SharedResources.DriveReport_PulleyInertia + ":", iPartColPositions[2], yPos, iPartColWidths[2], stdRowHeight, fntContent, TextColor, sfRight));
                    inputGroup.AddObject(ObjectTextNoClip(drPulleyInertia.ToString(Units.InertiaUnits, 2, true), iPartColPositions[3], yPos, iPartColWidths[3], stdRowHeight, fntContent, TextColor, sfCenter));
                    inputGroup.AddObject(ObjectTextNoClip(dnPulleyInertia.ToString(Units.InertiaUnits, 2, true), iPartColPositions[4], yPos, iPartColWidths[4], stdRowHeight, fntContent, TextColor, sfCenter));
                    yPos += stdRowHeight;
                }

                // Max rim speed is printed for the IndVEE market or for AssistantEngineer users.
                // The same value goes in both the driver and driven columns.
                if (Program.ProgramSettings.ProductMarket == ProductMarkets.IndVEE || Program.ProgramSettings.CheckUserLevel(UserFlags.AssistantEngineer))
                {
                    tempString = SharedResources.MaxRimSpeed + ":";
                    inputGroup.AddObject(ObjectTextNoClip(tempString, iPartColPositions[2], yPos, iPartColWidths[2], stdRowHeight, fntContent, TextColor, sfRight));
                    inputGroup.AddObject(ObjectTextNoClip(dpProblem.MaxRimSpeed.ToString(Units.BeltSpeedUnits), iPartColPositions[3], yPos, iPartColWidths[3], stdRowHeight, fntContent, TextColor, sfCenter));
                    inputGroup.AddObject(ObjectTextNoClip(dpProblem.MaxRimSpeed.ToString(Units.BeltSpeedUnits), iPartColPositions[4], yPos, iPartColWidths[4], stdRowHeight, fntContent, TextColor, sfCenter));
                }
                // This advance sits outside the rim speed condition, so a row is consumed whether
                // or not the rim speed row was drawn.
                yPos += stdRowHeight;

                // The max diameter, shaft diameter and max top width rows each appear when either
                // side has a positive value. A zero side is still printed through its ToString or
                // FormatBore.
                if (dpProblem.DRMaxDia.Value > 0 || dpProblem.DNMaxDia.Value > 0)
                {
                    inputGroup.AddObject(ObjectTextNoClip(SharedResources.MaxDiameter, iPartColPositions[2], yPos, iPartColWidths[2], stdRowHeight, fntContent, TextColor, sfRight));
                    inputGroup.AddObject(ObjectTextNoClip(dpProblem.DRMaxDia.ToString(2), iPartColPositions[3], yPos, iPartColWidths[3], stdRowHeight, fntContent, TextColor, sfCenter));
                    inputGroup.AddObject(ObjectTextNoClip(dpProblem.DNMaxDia.ToString(2), iPartColPositions[4], yPos, iPartColWidths[4], stdRowHeight, fntContent, TextColor, sfCenter));
                    yPos += stdRowHeight;
                }
                if (dpProblem.DRShaftDia.Value > 0 || dpProblem.DNShaftDia.Value > 0)
                {
                    inputGroup.AddObject(ObjectTextNoClip(SharedResources.ShaftDiameter, iPartColPositions[2], yPos, iPartColWidths[2], stdRowHeight, fntContent, TextColor, sfRight));
                    inputGroup.AddObject(ObjectTextNoClip(Units.FormatBore(dpProblem.DRShaftDia), iPartColPositions[3], yPos, iPartColWidths[3], stdRowHeight, fntContent, TextColor, sfCenter));
                    inputGroup.AddObject(ObjectTextNoClip(Units.FormatBore(dpProblem.DNShaftDia), iPartColPositions[4], yPos, iPartColWidths[4], stdRowHeight, fntContent, TextColor, sfCenter));
                    yPos += stdRowHeight;
                }


                if (dpProblem.DRWidth.Value > 0 || dpProblem.DNWidth.Value > 0)
                {
                    inputGroup.AddObject(ObjectTextNoClip(SharedResources.MaxTopWidth, iPartColPositions[2], yPos, iPartColWidths[2], stdRowHeight, fntContent, TextColor, sfRight));
                    inputGroup.AddObject(ObjectTextNoClip(dpProblem.DRWidth.ToString(2), iPartColPositions[3], yPos, iPartColWidths[3], stdRowHeight, fntContent, TextColor, sfCenter));
                    inputGroup.AddObject(ObjectTextNoClip(dpProblem.DNWidth.ToString(2), iPartColPositions[4], yPos, iPartColWidths[4], stdRowHeight, fntContent, TextColor, sfCenter));
                    yPos += stdRowHeight;
                }
                // The bushing list is measured at the combined width of columns 3 and 4, with a
                // floor of one row height. The product line tag list below is measured the same
                // way.
                tempString = dpProblem.BushingsToConsiderString();
                SizeF TotTagWidthSize = document.MeasureString(tempString, fntContent, iPartColWidths[3] + iPartColWidths[4]);
                int iBTag1Height = (int)TotTagWidthSize.Height;
                if (iBTag1Height < stdRowHeight) iBTag1Height = stdRowHeight;

                string taglist = string.Join(", ", dpProblem.ProductLinesConsideredString().ToArray());
                int iTagsHeight = (int)document.MeasureString(taglist, fntContent, iPartColWidths[3] + iPartColWidths[4]).Height;
                if (iTagsHeight < stdRowHeight) 
                    iTagsHeight = stdRowHeight;
                // When the right block is shorter than the left, yPos moves down so the bushing
                // and belt rows end at nPos. For example, with nPos 200, a bushing height of 15
                // and a tag height of 30, yPos becomes 155 if it was above that.
                if (yPos < (nPos - (iBTag1Height) - iTagsHeight)) 
                    yPos = (nPos - (iBTag1Height) - iTagsHeight);

                inputGroup.AddObject(ObjectTextNoClip(SharedResources.BushingsChecked, iPartColPositions[2], yPos, iPartColWidths[2], stdRowHeight, fntContent, TextColor, sfRight));
                inputGroup.AddObject(ObjectTextNoClip(tempString, iPartColPositions[3], yPos, iPartColWidths[3] + iPartColWidths[4], stdRowHeight, fntContent, TextColor, sfLeft));
                yPos += iBTag1Height;

                inputGroup.AddObject(ObjectTextNoClip(SharedResources.BeltsChecked, iPartColPositions[2], yPos, iPartColWidths[2], stdRowHeight, fntContent, TextColor, sfRight));
                // The tag list uses ObjectText with its measured height as the box height, so the
                // wrapped list fits before yPos advances by that height.
                inputGroup.AddObject(new ObjectText(taglist, iPartColPositions[3], yPos, iPartColWidths[3] + iPartColWidths[4], iTagsHeight, fntContent, TextColor, sfLeft));
                yPos += iTagsHeight;

                // print "PS single..." and/or 3 phase VFD...
                tempString = "";
                // Single-belt and power-band choices are listed only when the printed solution is
                // single sheave, or, when printing all, if any single-sheave solution exists.
                if ((PrintSingle && !solnRow.bIsSynch) || (!PrintSingle && SingleSheave))
                {
                    if (dpProblem.ConsiderSingles)
                        tempString += SharedResources.SingleBelts;
                    if (dpProblem.ConsiderPwrBand)
                    {
                        if (tempString.Length > 0)
                            tempString += ", ";
                        tempString += SharedResources.PowerBand;
                    }
                }

                // Each of these flags appends its text, separated by ", " from anything already
                // collected.
                if (dpProblem.isElectricMotor) // SELNEDEX-2814
                {
                    if (tempString.Length > 0)
                        tempString += ", ";
                    tempString += SharedResources.DriveInput_ElectricMotor;
                }

                if (dpProblem.is3Phase)
                {
                    if (tempString.Length > 0)
                        tempString += ", ";
                    tempString += SharedResources.DriveInput_Button3Phase;
                }
                if (dpProblem.isVFD)
                {
                    if (tempString.Length > 0)
                        tempString += ", ";
                    tempString += SharedResources.DriveInput_VFDButton;
                }

                if (tempString.Length > 0)
                {
                    // The collected flags line spans almost the full page width and is
                    // right-aligned. It is drawn only when at least one entry was collected.
                    inputGroup.AddObject(new ObjectText(tempString, 10, yPos, usablePageSize.Width-16, stdRowHeight, fntContent, TextColor, sfRight));
                    yPos += stdRowHeight; 
                }

                // The stored height is at least tempStart. Normally it is the last row's bottom
                // plus 5.
                inputHeight = Math.Max(tempStart, yPos + 5);
                return inputGroup;
            }
        }
    }
}

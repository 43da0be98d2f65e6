/*
 * Lays out the selected-drive section of a printed drive report, and picks which service factors
 * apply to the report's solutions. sectionSelDrive fills one TelneRen.PrintGroup for a single
 * solution row. It draws a left block of label/value rows, then a right table whose belt, DriveR
 * and DriveN columns restart at the same top Y, and stores the taller block's bottom plus 5 in
 * selDriveHeight. Values tied to warning flags on the solution are drawn bold in red, tested with
 * TestFlag. Building the section also writes motor power and efficiencies into dpProblem.myDEN
 * through SetDriveEfficiency, before the energy-savings row reads its results.
 * GetApplicableServiceFactors sorts the listed solutions into synchronous and non-synchronous,
 * returns the matching Problem service factors and sets mApplicableSFString.
 */
using System;
using System.Collections.Generic;
using Midelor.DF.Notes;

namespace Midelor.DFUI
{
    internal partial class DriveReport : ReportBase
    {
        #region Get Solutions

        /// <summary>
        /// Returns the service factors to print and sets mApplicableSFString as a side effect. In
        /// energy-savings mode only syncSoln is inspected. Otherwise each number in SolutionNumbers
        /// is looked up with FindSolutionBySolutionNumber and classified by bIsSynch, stopping once
        /// both kinds have been seen; for example [sync, belt, sync] stops after the second. If
        /// neither kind is found, as with an empty SolutionNumbers, no branch below matches: the
        /// list comes back empty and mApplicableSFString keeps its earlier value.
        /// </summary>
        List<double> GetApplicableServiceFactors()
        {
            //we always know we have at least one solution
            bool hasSync = false;
            bool hasBelt = false;

            List<double> result = new List<double>();

            if (isEnergySavings)
            {
                //hence it has to be in our list of solutions
                if (syncSoln.bIsSynch)
                {
                    hasSync = true;
                }
                else
                {
                    hasBelt = true;
                }
            }
            else
            {
                MellaDex.DSProblemSolution.DriveSolutionsRow tmpSoln;
                //got throught the solutions in our list one by one
                foreach (int i in this.SolutionNumbers)
                {
                    // Each solution counts as exactly one kind: synchronous when bIsSynch is true,
                    // belt otherwise.
                    tmpSoln = FindSolutionBySolutionNumber(i);
                    if (tmpSoln.bIsSynch)
                    {
                        hasSync = true;
                    }
                    else
                    {
                        hasBelt = true;
                    }

                    //when we have all the values we break out of the loop
                    if (hasBelt)
                    {
                        if (hasSync)
                        {
                            break;
                        }
                    }
                }
            }


            // A peak problem ignores the scan's result and yields SB_SF then LowSpd_SF, in that
            // order, with an empty caption string.
            if (IsPeakProblem)
            {
                mApplicableSFString = "";
                result.Add(Problem.SB_SF.SF);
                result.Add(Problem.LowSpd_SF.SF);
            }
            else
            {
                // Both kinds give two factors, VB_SF first then SB_SF, and this is the only case
                // that sets the ApplicableSF2 caption; the single-kind cases clear it.
                if (hasBelt && hasSync)
                //had both normal So and P-H-S on the list of problems
                {
                    mApplicableSFString = Midelor.DFShared.SharedResources.ApplicableSF2;

                    result.Add(Problem.VB_SF.SF);
                    result.Add(Problem.SB_SF.SF);
                }
                else if (!hasBelt && hasSync)//only P-H-S on the list of problems
                {
                    mApplicableSFString = "";
                    result.Add(Problem.SB_SF.SF);
                }
                else if (hasBelt && !hasSync) //only normal So on the list of problems
                {
                    mApplicableSFString = "";
                    result.Add(Problem.VB_SF.SF);
                }
            }

            return result;
        }
        #endregion (Get Solutions)

        /// <summary>
        /// True when any bit of flag is set in flags, so a multi-bit mask passes on a partial
        /// match. For example flags 0x6 with flag 0x4 gives true, and a flag of 0 always gives
        /// false.
        /// </summary>
        bool TestFlag(ulong flags, ulong flag)
        {
            return ((flags & flag) != 0);
        }

        /// <summary>
        /// Sets the motor efficiency that the energy figures of myDEN divide by: MotorEff, or for a
        /// NEMA motor in hp the table's high and standard efficiencies.
        /// </summary>
        void SetDriveEfficiency()
        {
            // Both bounds start at MotorEff, so the range is a single value unless the NEMA table
            // below supplies one.
            dpProblem.myDEN.MaxDriveEfficiency = dpProblem.MotorEff;
            dpProblem.myDEN.MinDriveEfficiency = dpProblem.MotorEff;

            // The table lookup applies only to NEMA motors whose power is entered in hp; other
            // standards or units keep MotorEff.
            if ((dpProblem.MotorStandards == Midelor.DF.ElectricMotorStandardType.Nema) && (dpProblem.HP.Units == Midelor.DFShared.Units.PowerUnitType.hp))
            {
                double eff = Midelor.DF.NemaData.NemaEfficiencyHigh(dpProblem.HP.Value);
                // A non-positive table result means no usable entry, so MotorEff and both bounds
                // stay as set above.
                if (eff > 0)
                {
                    // This overwrites the problem's own MotorEff, not just myDEN, so anything
                    // reading MotorEff after the report is built sees the high-efficiency table
                    // value.
                    dpProblem.MotorEff = eff;
                    dpProblem.myDEN.MaxDriveEfficiency = eff;
                    // Unlike the high value, the standard efficiency is stored without a positive
                    // check.
                    dpProblem.myDEN.MinDriveEfficiency = Midelor.DF.NemaData.NemaEfficiencyStd(dpProblem.HP.Value);
                }
            }
        }

        /// <summary>
        /// Builds and returns the group for one solution. Y holds the next row's top, and each
        /// drawn row advances it by stdRowHeight. The left block uses columns 0 and 1 for label and
        /// value; the right table uses column 2 for labels and columns 3, 4 and 5 for the belt,
        /// DriveR and DriveN values. The method reads dpProblem, IsPeakProblem and the show
        /// switches, writes dpProblem.myDEN and selDriveHeight, and reads the solution's catalog
        /// header rows for belt one, both pulleys and both bushings.
        /// </summary>
        TelneRen.PrintGroup sectionSelDrive(MellaDex.DSProblemSolution.DriveSolutionsRow solution)
        {
            TelneRen.PrintGroup objGroup = new TelneRen.PrintGroup(0, 0);
            int Y = 0;
            int bottom_Y = 0;
            string txt = "";


            // Widths are scaled to the paper and truncated to int; at a paperScaleFactor of 1 they
            // are 135, 120, 125, 140, 120 and 120.
            int[] col_widths = new int[] { (int)(paperScaleFactor * 135), (int)(paperScaleFactor * 120), (int)(paperScaleFactor * 125), (int)(paperScaleFactor * 140), (int)(paperScaleFactor * 120), (int)(paperScaleFactor * 120) };//total width is 780
            // Five pads serve six columns: pad i sits after column i, so only the gaps after
            // columns 0 and 1 get 5 units of space.
            int[] col_pads = { 5, 5, 0, 0, 0 };
            int[] col_xStarts = new int[col_widths.Length];

            //compute the leftmost X coord of each of our boxes, can't use the designer window as it works in pixels at fixed screen resoultion
            col_xStarts[0] = (int)(paperScaleFactor * 25);
            // Each start is the previous start plus that column's width and pad; at scale 1 this
            // gives 25, 165, 290, 415, 555 and 675.
            for (int i = 1; i < col_widths.Length; i++)
            {
                col_xStarts[i] = col_xStarts[i - 1] + col_widths[i - 1] + col_pads[i - 1];
            }

            //
            // Selected Drive Section
            //

            string t = Midelor.DFShared.SharedResources.SectionTitle_SelectedDrive;

            // Height of the title band; the first row of both blocks starts 3 units below it.
            int startTitle2Height = 20;

            // With mechatronics the title gets one of two power captions, chosen by IsPeakProblem,
            // and the band grows by 4 to 24, which moves the first rows down to 27.
            if (dpProblem.UseMechatronics)
            {
                if (IsPeakProblem)
                {
                    t += " :: " + Midelor.DFShared.SharedResources.DriveInput_Power2Mech;
                } else
                {
                    t += " :: " + Midelor.DFShared.SharedResources.DriveInput_Power1Mech;
                }
                startTitle2Height += 4;
            }

            // A rule across the full usable width marks the top of the section, with the title
            // drawn just below it at x 10.
            objGroup.AddObject(new TelneRen.ObjectLine(0, Y, usablePageSize.Width, Y, 1, TextColor));
            objGroup.AddObject(ObjectTextNoClip(t, 10, 2, usablePageSize.Width, 20, fntHead2, TextColor, sfLeft));

            Y = startTitle2Height + 3; //this is where our div starts below the title2
            
            //belt type and cross sec
            objGroup.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.BeltType, col_xStarts[0], Y, col_widths[0], stdRowHeight, fntContent, TextColor, sfRight));
            // The belt type value spans the widths of columns 1 and 2, so a long product line and
            // cross-section have room.
            objGroup.AddObject(ObjectTextNoClip(solution.CatalogHeaderRowBySelectedBeltOne.sProductLine + " - " + solution.CatalogHeaderRowBySelectedBeltOne.sCrossSection, col_xStarts[1], Y, col_widths[1] + col_widths[2], stdRowHeight, fntBoldContent, TextColor, sfLeft));
            Y += stdRowHeight;


            //banded row
            if ((solution.uiDriveNotes & (ulong)DriveNoteFlag.IsPowerBand) > 0)
            {
                // The row advances whether or not the power-band text is drawn, so the rows below
                // keep fixed positions.
                objGroup.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.PowerBand, col_xStarts[1], Y, col_widths[1] + col_widths[2], stdRowHeight, fntContent, TextColor, sfLeft));
            }
            Y += stdRowHeight;


            //speed ratio
            if (solution.dDriveSpeedRatio == 1)
            {
                // Ratios print as a number of at least 1 plus a direction word: below 1 the ratio
                // is inverted and marked Up, above 1 it is shown as is and marked Down. For
                // example 0.5 prints strFromDbl(2) then Up, and 2.5 prints strFromDbl(2.5) then
                // Down.
                txt = "1.0";
            }
            else if (solution.dDriveSpeedRatio < 1)
            {
                txt = strFromDbl(1 / solution.dDriveSpeedRatio) + " " + Midelor.DFShared.SharedResources.Up;
            }
            else
            {
                txt = strFromDbl(solution.dDriveSpeedRatio) + " " + Midelor.DFShared.SharedResources.Down;
            }

            objGroup.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.SpeedRatio2 + ":", col_xStarts[0], Y, col_widths[0], stdRowHeight, fntContent, TextColor, sfRight));
            objGroup.AddObject(ObjectTextNoClip(txt, col_xStarts[1], Y, col_widths[1], stdRowHeight, fntBoldContent, TextColor, sfLeft));
            Y += stdRowHeight;


            //RPM
            txt = Midelor.DFShared.SharedResources.dNRPM + ":";
            // Line breaks in the resource text become spaces so the label fits on a single row.
            txt = txt.Replace('\n', ' ');
            txt = txt.Replace('\r', ' ');

            objGroup.AddObject(ObjectTextNoClip(txt, col_xStarts[0], Y, col_widths[0], stdRowHeight, fntContent, TextColor, sfRight));

            txt = strFromDbl(solution.dDNRPM, 1);

            objGroup.AddObject(ObjectTextNoClip(txt, col_xStarts[1], Y, col_widths[1], stdRowHeight, fntBoldContent, TextColor, sfLeft));
            Y += stdRowHeight;



            //ratedpower
            objGroup.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.RatedPower, col_xStarts[0], Y, col_widths[0], stdRowHeight, fntContent, TextColor, sfRight));

            // A non-positive rated power prints NA. Otherwise the power is formatted at the peak
            // or the normal driver RPM, matching the problem type.
            if (solution.dActualHP > 0)
            {
                if (IsPeakProblem)
                {
                    txt = Units.FormatRatedPower(solution.dActualHP, dpProblem.DriverRPMPeak);
                } else
                {
                    txt = Units.FormatRatedPower(solution.dActualHP, dpProblem.DriverRPM);
                }
                // The over-design ratio is appended to two decimals in every market except japan.
                if (Program.ProgramSettings.ProductMarket != Midelor.DFShared.ProductMarkets.japan)
                {
                    txt += ", ODR: ";
                    txt += strFromDbl(solution.dOverDesignRatio, 2);
                }
            }
            else
            {
                txt = Midelor.DFShared.SharedResources.NA;
            }

            // Red marks a rated power whose drive is flagged unsaturated, DR slippy, DN slippy or
            // underdesigned, or whose over-design ratio lies outside 1 to 5. For example 0.9 or
            // 5.2 is red and 3.0 is not. The ratio test runs even when the text is NA.
            if (TestFlag(solution.uiCriticalFlags, (ulong)DriveCriticalFlag.DRUnsaturated) ||
                TestFlag(solution.uiCriticalFlags, (ulong)DriveCriticalFlag.DRSlippy) ||
                TestFlag(solution.uiCriticalFlags, (ulong)DriveCriticalFlag.DNSlippy) ||
                TestFlag(solution.uiDriveProblemFlags, (ulong)DriveNonCriticalFlag.Underdesigned) ||
                solution.dOverDesignRatio < 1 || solution.dOverDesignRatio > 5)
            {
                objGroup.AddObject(ObjectTextNoClip(txt, col_xStarts[1], Y, col_widths[1], stdRowHeight, fntBoldContent, System.Drawing.Color.Red, sfLeft));
            }
            else
            {
                objGroup.AddObject(ObjectTextNoClip(txt, col_xStarts[1], Y, col_widths[1], stdRowHeight, fntBoldContent, TextColor, sfLeft));
            }

            Y += stdRowHeight;


            //Belt Pull
            objGroup.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.BeltPull, col_xStarts[0], Y, col_widths[0], stdRowHeight, fntContent, TextColor, sfRight));
            objGroup.AddObject(ObjectTextNoClip(Units.FormatBeltPull(solution.dBeltPull), col_xStarts[1], Y, col_widths[1], stdRowHeight, fntBoldContent, TextColor, sfLeft));
            Y += stdRowHeight;


            // Center Distance
            objGroup.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.CenterDistance, col_xStarts[0], Y, col_widths[0], stdRowHeight, fntContent, TextColor, sfRight));
           
            // Center distance turns red and bold when it is flagged too high or too low, or the
            // pulleys may intersect; otherwise it uses the regular font.
            if (TestFlag(solution.uiCriticalFlags, (ulong)DriveCriticalFlag.CenterDistanceHigh) ||
                TestFlag(solution.uiCriticalFlags, (ulong)DriveCriticalFlag.CenterDistanceLow) ||
                TestFlag(solution.uiDriveProblemFlags, (ulong)DriveNonCriticalFlag.PulleysMayIntersect))
            {
                objGroup.AddObject(ObjectTextNoClip(Units.FormatCD(solution.dActualCenterDistance), col_xStarts[1], Y, col_widths[1], stdRowHeight, fntBoldContent, System.Drawing.Color.Red, sfLeft));
            }
            else
            {
                objGroup.AddObject(ObjectTextNoClip(Units.FormatCD(solution.dActualCenterDistance), col_xStarts[1], Y, col_widths[1], stdRowHeight, fntContent, TextColor, sfLeft));
            }

            Y += stdRowHeight;


            // Install Center Distance
            objGroup.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.InstallTakeUp, col_xStarts[0], Y, col_widths[0], stdRowHeight, fntContent, TextColor, sfRight));

            // Install and take-up distances share one formatted value, which is red when the
            // NoInstall note or the NoTakeup flag is set.
            if (TestFlag(solution.uiDriveNotes, (ulong)DriveNoteFlag.NoInstall) ||
                TestFlag(solution.uiDriveProblemFlags, (ulong)DriveNonCriticalFlag.NoTakeup))
            {
                objGroup.AddObject(ObjectTextNoClip(Units.FormatCD(solution.dInstallCenterDistance, solution.dTakeUpCenterDistance), col_xStarts[1], Y, col_widths[1], stdRowHeight, fntBoldContent, System.Drawing.Color.Red, sfLeft));
            }
            else
            {
                objGroup.AddObject(ObjectTextNoClip(Units.FormatCD(solution.dInstallCenterDistance, solution.dTakeUpCenterDistance), col_xStarts[1], Y, col_widths[1], stdRowHeight, fntContent, TextColor, sfLeft));
            }
            Y += stdRowHeight;


            // The mechatronics rows show the corrected torsional stiffness, given as inlbperrad
            // and converted to the report's units, with the resonant frequency. The second row
            // shows the problem's velocity loop bandwidth and the solution's ratio to frequency,
            // to two decimals.
            if (dpProblem.UseMechatronics)
            {
                // Torsional stiffness/resonant frequency
                objGroup.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.DriveReport_StiffnessFreq + ":", col_xStarts[0], Y, col_widths[0], stdRowHeight, fntContent, TextColor, sfRight));

                Midelor.DFShared.Units.TorsionalStiffness torsionalStiffness = new Midelor.DFShared.Units.TorsionalStiffness(solution.dCorrectedTorsionalStiffness, Midelor.DFShared.Units.TorsionalStiffnessUnitType.inlbperrad);

                txt = torsionalStiffness.ToString(Units.TorsionalStiffnessUnits, 2, true) + ", " + strFromDbl(solution.dResonantFrequency) + " " + Midelor.DFShared.SharedResources.Frequency_Hz;
                objGroup.AddObject(ObjectTextNoClip(txt, col_xStarts[1], Y, col_widths[1], stdRowHeight, fntBoldContent, TextColor, sfLeft));
                Y += stdRowHeight;


                // Velocity loop BW/Ratio      
                txt = strFromDbl(dpProblem.VelLoopBW) + ", " + strFromDbl(solution.dVelLoopToFreq, 2);

                objGroup.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.DriveReport_VLBW_VL + ":", col_xStarts[0], Y, col_widths[0], stdRowHeight, fntContent, TextColor, sfRight));
                objGroup.AddObject(ObjectTextNoClip(txt, col_xStarts[1], Y, col_widths[1], stdRowHeight, fntBoldContent, TextColor, sfLeft));

            } else {
                // Without mechatronics, one blank row stands in for the first of the two
                // mechatronics rows and the shared increment below covers the second, so both
                // paths move Y by two rows.
                Y += stdRowHeight;
            }
            Y += stdRowHeight;


            // Noise
            if ((solution.dNoise > 0) || (solution.dNoiseFrequency > 0))
            {
                if (showNoise)
                {
                        
                    txt = string.Format(Midelor.DFShared.SharedResources.FormatNoise, strFromDbl(solution.dNoise, 0), strFromDbl(solution.dNoiseFrequency, 0));
                        
                    objGroup.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.Noise, col_xStarts[0], Y, col_widths[0], stdRowHeight, fntContent, TextColor, sfRight));
                    objGroup.AddObject(ObjectTextNoClip(txt, col_xStarts[1], Y, col_widths[1], stdRowHeight, fntContent, TextColor, sfLeft));
                }
            }
            Y += stdRowHeight;


            //ESAVINGS is only displayed if it is a synchronous solution and savings > 0
            if (IsPeakProblem)
            {
                // From here to SetDriveEfficiency the code writes into dpProblem and its myDEN, so
                // building this section changes the problem's motor power and efficiency values.
                // These writes come before SavingsYearTwo and ESCostsSaved are read below.
                dpProblem.myDEN.mtrpwr = dpProblem.HP.ConvertTo(Midelor.DFShared.Units.PowerUnitType.kw, dpProblem.DriverRPM);
            }
            else
            {
                dpProblem.myDEN.mtrpwr = dpProblem.HP.ConvertTo(Midelor.DFShared.Units.PowerUnitType.kw, dpProblem.DriverRPM);
            }
            SetDriveEfficiency();

            // The savings row appears only for a synchronous solution with positive second-year
            // savings, no roller chain and showBasicES. It is the only left-block row that can
            // change the block's height.
            if (solution.bIsSynch && dpProblem.myDEN.SavingsYearTwo > 0 && !dpProblem.RollerChain && showBasicES)
            {
                // The amount shown is ESCostsSaved times three, passed through convertCurrency.
                // Its text spans from column 1 to the page's right edge.
                txt = " " + convertCurrency(dpProblem.myDEN.ESCostsSaved * 3);

                objGroup.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.EnergySavings_this + ":", col_xStarts[0], Y, col_widths[0], stdRowHeight, fntContent, TextColor, sfRight));
                objGroup.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.EnergySavingsReport_CanSave + txt, col_xStarts[1], Y, usablePageSize.Width - col_xStarts[1], stdRowHeight, fntContent, TextColor, sfLeft));
                Y += stdRowHeight;
            }



            //next level
            bottom_Y = Y;

            // These four checks decide which right-table cells print NA or NonStockItem, and
            // whether a second belt is shown; a belt two that is none or special counts as absent.
            bool hasBeltTwo = !ReportBase.IsNoneOrSpecialOrder(solution.sSelectedBeltTwo);
            bool beltOneSpecial = ReportBase.IsNoneOrSpecialOrder(solution.sSelectedBeltOne);
            bool drPulleySpecial = ReportBase.IsNoneOrSpecialOrder(solution.sSelectedDRPulley);
            bool dnPulleySpecial = ReportBase.IsNoneOrSpecialOrder(solution.sSelectedDNPulley);



            // Major headers
            //========================

            //draw the 6 major columns
            Y = startTitle2Height + 3;

            //draw the 3 headers of these columns
            txt = hasBeltTwo ? Midelor.DFShared.SharedResources.Belts : Midelor.DFShared.SharedResources.Belt;
            // The right table restarts at the same top Y as the left block, and the belt header is
            // plural when a second belt is present.
            objGroup.AddObject(ObjectTextNoClip(txt, col_xStarts[3], Y, col_widths[3], stdRowHeight, fntBoldContent, TextColor, sfCenter));

            objGroup.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.DriveR, col_xStarts[4], Y, col_widths[4], stdRowHeight, fntBoldContent, TextColor, sfCenter));
            objGroup.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.DriveN, col_xStarts[5], Y, col_widths[5], stdRowHeight, fntBoldContent, TextColor, sfCenter));
            Y += stdRowHeight;

            //get # strands
            if (!solution.bIsSynch)
            {

                // The strand-count row appears only for non-synchronous drives with more than one
                // strand; otherwise the rows below move up by one.
                if (solution.iNumberOfStrands > 1)
                {
                    txt = solution.iNumberOfStrands.ToString();
                    objGroup.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.NoOfStrands, col_xStarts[2], Y, col_widths[2], stdRowHeight, fntContent, TextColor, sfRight));
                    objGroup.AddObject(ObjectTextNoClip(txt, col_xStarts[3], Y, col_widths[3], stdRowHeight, fntContent, TextColor, sfCenter));
                    Y += stdRowHeight;
                }
            }
            

            //part numbers
            if (ReportBase.IsNoneOrSpecialOrder(solution.CatalogHeaderRowBySelectedBeltOne.sPartNumber))
            {
                // The part-number cell holds belt one's catalog part number or "--". For
                // non-synchronous drives it is prefixed with the belt count, and a second belt's
                // text follows after " + ". For example 3 belts of part A and 2 of part B read
                // "3-A + 2-B".
                txt = "--";
            }
            else
            {
                txt = solution.CatalogHeaderRowBySelectedBeltOne.sPartNumber;
            }
           
            if (!solution.bIsSynch)
            {
                txt = solution.iNumberofBeltsOne + "-" + txt;
            }

            if (hasBeltTwo)
            {
                string txtTmp = "";
                if (!solution.bIsSynch)
                {
                    txtTmp = solution.iNumberOfBeltsTwo + "-";
                }

                // When belt two's part number is none or special, the whole second part shows "--"
                // without the count.
                txt += " + " + (ReportBase.IsNoneOrSpecialOrder(solution.CatalogHeaderRowBySelectedBelt2.sPartNumber) ? "--" : txtTmp + solution.CatalogHeaderRowBySelectedBelt2.sPartNumber);
            }

            // The text is measured in fntContent to choose the layout. If narrower than column 3
            // it is centred with the PartNo label beside it; otherwise no label is drawn and the
            // text is right-aligned within column 3.
            int txtWidth = (int)document.MeasureString(txt, fntContent).Width;
            if (txtWidth < col_widths[3])
            {
                objGroup.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.PartNo, col_xStarts[2], Y, col_widths[2], stdRowHeight, fntContent, TextColor, sfRight));
                objGroup.AddObject(ObjectTextNoClip(txt, col_xStarts[3], Y, col_widths[3], stdRowHeight, fntContent, TextColor, sfCenter));
            } else
            {
                objGroup.AddObject(ObjectTextNoClip(txt, col_xStarts[3], Y, col_widths[3], stdRowHeight, fntContent, TextColor, sfRight));
            }

            // The cross-section record is used only for the datum diameters of non-synchronous
            // pulleys below.
            Midelor.DF.CrossSect crossSect = Program.BeltData.FindCrossSect(solution.sProductLine, solution.sCrossSection);

            // A pulley without a catalog part number shows its size instead. Synchronous drives
            // turn dDRsize, truncated to int, into a Diameter in pitch-diameter units; other
            // drives convert the datum diameter dDRddia for the cross-section. The DN cell below
            // follows the same rule.
            if (ReportBase.IsNoneOrSpecialOrder(solution.CatalogHeaderRowBySelectedDRPulley.sPartNumber))
            {
                if (solution.bIsSynch)
                {
                    Midelor.DFShared.Units.Diameter tmpDia;
                    tmpDia = new Midelor.DFShared.Units.Diameter((int)solution.dDRsize);
                    txt = tmpDia.ToString(Units.PitchDiameterUnits, true);

                }
                else
                {
                    txt = convertDatumDia(solution.dDRddia, crossSect, true);
                }
            }
            else
            {
                txt = solution.CatalogHeaderRowBySelectedDRPulley.sPartNumber;
            }
            objGroup.AddObject(ObjectTextNoClip(txt, col_xStarts[4], Y, col_widths[4], stdRowHeight, fntContent, TextColor, sfCenter));

            if (ReportBase.IsNoneOrSpecialOrder(solution.CatalogHeaderRowBySelectedDNPulley.sPartNumber))
            {
                if (solution.bIsSynch)
                {
                    Midelor.DFShared.Units.Diameter tmpDia;
                    tmpDia = new Midelor.DFShared.Units.Diameter((int)solution.dDNsize);
                    txt = tmpDia.ToString(Units.PitchDiameterUnits, true);
                }
                else
                {
                    txt = convertDatumDia(solution.dDNddia, crossSect, true);
                }
            }
            else
            {
                txt = solution.CatalogHeaderRowBySelectedDNPulley.sPartNumber;
            }
            objGroup.AddObject(ObjectTextNoClip(txt, col_xStarts[5], Y, col_widths[5], stdRowHeight, fntContent, TextColor, sfCenter));
            
            Y += stdRowHeight;



            //get Product #
            if (!Program.ProgramSettings.CheckUserLevel(Midelor.DFShared.UserFlags.DR_COUPLINGS))
            {
                // The product-number row exists only when the user lacks the DR_COUPLINGS level.
                // Each cell is empty for a fake product number, NonStockItem for a none or special
                // order, and the product number otherwise.
                objGroup.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.ProductNo, col_xStarts[2], Y, col_widths[2], stdRowHeight, fntContent, TextColor, sfRight));

                txt = "";

                if (!isFakeProdNum(solution.sSelectedBeltOne))
                {
                    txt = beltOneSpecial
                    ? Midelor.DFShared.SharedResources.NonStockItem : solution.sSelectedBeltOne;

                    // Belt two's product number is appended only when belt one is a stocked item;
                    // a special belt one shows NonStockItem alone.
                    if (!beltOneSpecial)
                    {
                        if ((hasBeltTwo))
                        {
                            txt = txt + " + " + solution.sSelectedBeltTwo;
                        }
                    }
                   
                }

                objGroup.AddObject(ObjectTextNoClip(txt, col_xStarts[3], Y, col_widths[3], stdRowHeight, fntContent, TextColor, sfCenter));


                txt = isFakeProdNum(solution.sSelectedDRPulley) ? "" : drPulleySpecial
                    ? Midelor.DFShared.SharedResources.NonStockItem : solution.sSelectedDRPulley;
                objGroup.AddObject(ObjectTextNoClip(txt, col_xStarts[4], Y, col_widths[4], stdRowHeight, fntContent, TextColor, sfCenter));


                txt = isFakeProdNum(solution.sSelectedDNPulley) ? "" : dnPulleySpecial
                    ? Midelor.DFShared.SharedResources.NonStockItem : solution.sSelectedDNPulley;
                objGroup.AddObject(ObjectTextNoClip(txt, col_xStarts[5], Y, col_widths[5], stdRowHeight, fntContent, TextColor, sfCenter));


                Y += stdRowHeight;
            }

            //get Topwidth

            objGroup.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.TopWidth, col_xStarts[2], Y, col_widths[2], stdRowHeight, fntContent, TextColor, sfRight));
            // The belt has no top width, so its cell is a fixed "--"; special pulleys show NA.
            objGroup.AddObject(ObjectTextNoClip("--", col_xStarts[3], Y, col_widths[3], stdRowHeight, fntContent, TextColor, sfCenter));
            txt = drPulleySpecial ? Midelor.DFShared.SharedResources.NA : Units.FormatTW(solution.CatalogHeaderRowBySelectedDRPulley.PulleysTableRow.dMaxTopWidth);
            objGroup.AddObject(ObjectTextNoClip(txt, col_xStarts[4], Y, col_widths[4], stdRowHeight, fntContent, TextColor, sfCenter));
            txt = dnPulleySpecial ? Midelor.DFShared.SharedResources.NA : Units.FormatTW(solution.CatalogHeaderRowBySelectedDNPulley.PulleysTableRow.dMaxTopWidth);
            objGroup.AddObject(ObjectTextNoClip(txt, col_xStarts[5], Y, col_widths[5], stdRowHeight, fntContent, TextColor, sfCenter));

            Y += stdRowHeight;

            //get Weights

            objGroup.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.Weight, col_xStarts[2], Y, col_widths[2], stdRowHeight, fntContent, TextColor, sfRight));
            // Belt weight is the catalog weight of one belt times the belt count, so 1.2 and 3
            // belts give 3.6 before formatting. A second belt's weight follows after " / ", and a
            // special belt one shows NA with no second value.
            txt = beltOneSpecial ? Midelor.DFShared.SharedResources.NA : 
                Units.FormatInstallWeight(solution.CatalogHeaderRowBySelectedBeltOne.dTotalWeight * solution.iNumberofBeltsOne);
            if (!beltOneSpecial)
            {
                if (hasBeltTwo)
                {
                    txt = txt + " / " + Units.FormatInstallWeight(solution.CatalogHeaderRowBySelectedBelt2.dTotalWeight * solution.iNumberOfBeltsTwo);
                }
            }
            objGroup.AddObject(ObjectTextNoClip(txt, col_xStarts[3], Y, col_widths[3], stdRowHeight, fntContent, TextColor, sfCenter));

            txt = drPulleySpecial ? Midelor.DFShared.SharedResources.NA :
                Units.FormatInstallWeight(solution.CatalogHeaderRowBySelectedDRPulley.dTotalWeight);
            objGroup.AddObject(ObjectTextNoClip(txt, col_xStarts[4], Y, col_widths[4], stdRowHeight, fntContent, TextColor, sfCenter));

            txt = dnPulleySpecial ? Midelor.DFShared.SharedResources.NA :
                Units.FormatInstallWeight(solution.CatalogHeaderRowBySelectedDNPulley.dTotalWeight);
            objGroup.AddObject(ObjectTextNoClip(txt, col_xStarts[5], Y, col_widths[5], stdRowHeight, fntContent, TextColor, sfCenter));



            Y += stdRowHeight;

            //get Belt Speed, rim speeds
            //normal rim speeds
            objGroup.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.RimBeltSpeed, col_xStarts[2], Y, col_widths[2], stdRowHeight, fntContent, TextColor, sfRight));
            
            // Belt speed turns red on its own flag. The two rim speeds share one test, so a
            // rim-speed flag on either pulley reddens both.
            if (TestFlag(solution.uiCriticalFlags, (ulong)DriveCriticalFlag.BeltOverMaxSpeed))
            {
                objGroup.AddObject(ObjectTextNoClip(Units.FormatBeltSpeed(solution.dBeltSpeed), col_xStarts[3], Y, col_widths[3], stdRowHeight, fntBoldContent, System.Drawing.Color.Red, sfCenter));
            }
            else
            {
                objGroup.AddObject(ObjectTextNoClip(Units.FormatBeltSpeed(solution.dBeltSpeed), col_xStarts[3], Y, col_widths[3], stdRowHeight, fntContent, TextColor, sfCenter));
            }

            if (TestFlag(solution.uiCriticalFlags, (ulong)DriveCriticalFlag.Over6500) ||
                TestFlag(solution.uiCriticalFlags, (ulong)DriveCriticalFlag.RimSpeedOverSpecified)  ||
                TestFlag(solution.uiDRProblemFlags, (ulong)DrCriticalFlag.RimSpeedOver6500) ||
                TestFlag(solution.uiDNProblemFlags, (ulong)DnCriticalFlag.RimSpeedOver6500))
            {
                objGroup.AddObject(ObjectTextNoClip(Units.FormatBeltSpeed(solution.dDRRimSpeed), col_xStarts[4], Y, col_widths[4], stdRowHeight, fntBoldContent, System.Drawing.Color.Red, sfCenter));
                objGroup.AddObject(ObjectTextNoClip(Units.FormatBeltSpeed(solution.dDNRimSpeed), col_xStarts[5], Y, col_widths[5], stdRowHeight, fntBoldContent, System.Drawing.Color.Red, sfCenter));
            }
            else
            {
                objGroup.AddObject(ObjectTextNoClip(Units.FormatBeltSpeed(solution.dDRRimSpeed), col_xStarts[4], Y, col_widths[4], stdRowHeight, fntContent, TextColor, sfCenter));
                objGroup.AddObject(ObjectTextNoClip(Units.FormatBeltSpeed(solution.dDNRimSpeed), col_xStarts[5], Y, col_widths[5], stdRowHeight, fntContent, TextColor, sfCenter));
            }

            Y += stdRowHeight;

            //get RPM
            objGroup.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.RPMPlusColon, col_xStarts[2], Y, col_widths[2], stdRowHeight, fntContent, TextColor, sfRight));
            objGroup.AddObject(ObjectTextNoClip(strFromDbl(solution.dBeltRPM, 1), col_xStarts[3], Y, col_widths[3], stdRowHeight, fntContent, TextColor, sfCenter));
            

            // The DriveR RPM comes from the problem, peak or normal, while the belt and DN RPMs
            // come from the solution.
            if (IsPeakProblem)
            {
                objGroup.AddObject(ObjectTextNoClip(strFromDbl(dpProblem.DriverRPMPeak, 1), col_xStarts[4], Y, col_widths[4], stdRowHeight, fntContent, TextColor, sfCenter));
            } else
            {
                objGroup.AddObject(ObjectTextNoClip(strFromDbl(dpProblem.DriverRPM, 1), col_xStarts[4], Y, col_widths[4], stdRowHeight, fntContent, TextColor, sfCenter));
            }

            objGroup.AddObject(ObjectTextNoClip(strFromDbl(solution.dDNRPM, 1), col_xStarts[5], Y, col_widths[5], stdRowHeight, fntContent, TextColor, sfCenter));

            Y += stdRowHeight;

            //get Bush part no
            string drBushPN = ReportBase.DRBushPartNumber(dpProblem, solution, false);
            // Both bushing part numbers come from ReportBase helpers given the problem and the
            // solution; the belt cell is a fixed "--".
            string dnBushPN = ReportBase.DNBushPartNumber(dpProblem, solution, false);
            objGroup.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.BushingPartNo, col_xStarts[2], Y, col_widths[2], stdRowHeight, fntContent, TextColor, sfRight));
            objGroup.AddObject(ObjectTextNoClip("--", col_xStarts[3], Y, col_widths[3], stdRowHeight, fntContent, TextColor, sfCenter));
            objGroup.AddObject(ObjectTextNoClip(drBushPN, col_xStarts[4], Y, col_widths[4], stdRowHeight, fntContent, TextColor, sfCenter));
            objGroup.AddObject(ObjectTextNoClip(dnBushPN, col_xStarts[5], Y, col_widths[5], stdRowHeight, fntContent, TextColor, sfCenter));


            Y += stdRowHeight;

            //get Bush product no
            txt = solution.CatalogHeaderRowBySelectedDRBushing.sProductNumber;
            // A bushing product number is blanked when the bad-bush column is missing from the
            // table, when the row marks the bushing bad, or when the number is none, special or
            // fake. The IsbDRBadBushNull check keeps bDRBadBush from being read while the field is
            // null. The DN number below follows the same rule.
            if (dsSolutions.DriveSolutions.bDRBadBushColumn == null ||
                ((!solution.IsbDRBadBushNull() && solution.bDRBadBush) || ReportBase.IsNoneOrSpecialOrder(txt) || isFakeProdNum(txt)))
            {
                txt = "";
            }

            string tmp2 = solution.CatalogHeaderRowBySelectedDNBushing.sProductNumber;
            if (dsSolutions.DriveSolutions.bDNBadBushColumn == null ||
                ((!solution.IsbDNBadBushNull() && solution.bDNBadBush) || ReportBase.IsNoneOrSpecialOrder(tmp2) || isFakeProdNum(tmp2)))
            {
                tmp2 = "";
            }

            // The row is printed only when both bushings have a number, so one blank side hides
            // the whole row and the rows below move up.
            if (txt.Length > 0 && tmp2.Length > 0)
            {
                //right should be ProductNo
                objGroup.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.BushingProductNo, col_xStarts[2], Y, col_widths[2], stdRowHeight, fntContent, TextColor, sfRight));
                objGroup.AddObject(ObjectTextNoClip("--", col_xStarts[3], Y, col_widths[3], stdRowHeight, fntContent, TextColor, sfCenter));
                objGroup.AddObject(ObjectTextNoClip(txt, col_xStarts[4], Y, col_widths[4], stdRowHeight, fntContent, TextColor, sfCenter));
                objGroup.AddObject(ObjectTextNoClip(tmp2, col_xStarts[5], Y, col_widths[5], stdRowHeight, fntContent, TextColor, sfCenter));

                Y += stdRowHeight;
            }


            //Bore
            objGroup.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.Bore, col_xStarts[2], Y, col_widths[2], stdRowHeight, fntContent, TextColor, sfRight));

            objGroup.AddObject(ObjectTextNoClip("--", col_xStarts[3], Y, col_widths[3], stdRowHeight, fntContent, TextColor, sfCenter));

            // A positive shaft diameter makes the bore range print in the shaft's units; otherwise
            // FormatBore uses its default units. The DN side below follows the same rule.
            if (dpProblem.DRShaftDia.Value > 0)
            {
                txt = drPulleySpecial ? Midelor.DFShared.SharedResources.NA :
                    Units.FormatBore(solution.CatalogHeaderRowBySelectedDRPulley.PulleysTableRow.dMinBore, solution.CatalogHeaderRowBySelectedDRPulley.PulleysTableRow.dMaxBore, dpProblem.DRShaftDia.Units);
            } else
            {
                txt = drPulleySpecial ? Midelor.DFShared.SharedResources.NA :
                    Units.FormatBore(solution.CatalogHeaderRowBySelectedDRPulley.PulleysTableRow.dMinBore, solution.CatalogHeaderRowBySelectedDRPulley.PulleysTableRow.dMaxBore);
            }
            objGroup.AddObject(ObjectTextNoClip(txt, col_xStarts[4], Y, col_widths[4], stdRowHeight, fntContent, TextColor, sfCenter));

            if (dpProblem.DNShaftDia.Value > 0)
            {
                txt = dnPulleySpecial ? Midelor.DFShared.SharedResources.NA :
                Units.FormatBore(solution.CatalogHeaderRowBySelectedDNPulley.PulleysTableRow.dMinBore, solution.CatalogHeaderRowBySelectedDNPulley.PulleysTableRow.dMaxBore, dpProblem.DNShaftDia.Units);
            } else
            {
                txt = dnPulleySpecial ? Midelor.DFShared.SharedResources.NA :
                    Units.FormatBore(solution.CatalogHeaderRowBySelectedDNPulley.PulleysTableRow.dMinBore, solution.CatalogHeaderRowBySelectedDNPulley.PulleysTableRow.dMaxBore);
            }
            objGroup.AddObject(ObjectTextNoClip(txt, col_xStarts[5], Y, col_widths[5], stdRowHeight, fntContent, TextColor, sfCenter));


            Y += stdRowHeight;

            //show pitch diameter
            objGroup.AddObject(ObjectTextNoClip(Midelor.DFShared.SharedResources.PitchDiameter, col_xStarts[2], Y, col_widths[2], stdRowHeight, fntContent, TextColor, sfRight));
            objGroup.AddObject(ObjectTextNoClip("--", col_xStarts[3], Y, col_widths[3], stdRowHeight, fntContent, TextColor, sfCenter));
            // Pitch diameters come from the solution for both pulleys, including special orders.
            objGroup.AddObject(ObjectTextNoClip(Units.FormatPitchDiameter(solution.dDRpdia), col_xStarts[4], Y, col_widths[4], stdRowHeight, fntContent, TextColor, sfCenter));
            objGroup.AddObject(ObjectTextNoClip(Units.FormatPitchDiameter(solution.dDNpdia), col_xStarts[5], Y, col_widths[5], stdRowHeight, fntContent, TextColor, sfCenter));
            Y += stdRowHeight;

            


            // The taller block sets the section height, plus 5 units of margin, with the title
            // band as the minimum. For example a left block ending at 240 and a table ending at
            // 263 give 268.
            bottom_Y = Math.Max(bottom_Y, Y);

            selDriveHeight = Math.Max(startTitle2Height, bottom_Y + 5);

            return objGroup;
        }
    }
}

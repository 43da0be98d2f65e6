/*
 * A Windows Forms user control that edits one side of a DrivePropertyManager's pulley, driver or
 * driven as fixed by SetDriveMgr. It lists the catalog pulley sets and sizes for the manager's
 * known product line and cross section, and writes the chosen or typed diameter or tooth count
 * back into DRSize or DNSize. UpdateControl picks the diameter type and pulley category;
 * UpdateKnownPulleyFieldVisibility then sets which combos show, rebuilds the pulley-type list and,
 * through UpdateDia and UpdateKnownPulleyCombo, refills and selects the diameter list. User edits
 * go through UpdateDia and then raise KPChanged. The public bnocall flag is a re-entry guard
 * shared by all these methods: while it is set, handlers and refresh methods return early, so
 * nested refreshes and event subscribers cannot restart the chain midway.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Midelor.DF;
using Midelor.DFShared;
using Midelor.DFShared.Units;

namespace Midelor.DFUI
{
    /// <summary>
    /// Holds no data of its own beyond display caches and flags; every committed value is written
    /// into the DrivePropertyManager passed to SetDriveMgr.
    /// </summary>
    public class KnownPulleyInfo : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private Midelor.Controls.LengthUnitsCombo comboDiaUnits;
        private System.Windows.Forms.CheckBox checkboxABShvsOK;
        private Midelor.Controls.baseCombo comboDia;
        private Midelor.Controls.DiameterTypeCombo comboDiaType;
        private Midelor.Controls.baseCombo ComboPulleyTypes;

        /// <summary>
        /// Stays null until SetDriveMgr is called, and nearly every method returns at once while it
        /// is null.
        /// </summary>
        private Midelor.DF.DrivePropertyManager driveMgr = null;
        private bool isKnownDrive = false;
        /// <summary>
        /// Chooses which half of the manager is read and written: the DR* members when true, the
        /// DN* members when false.
        /// </summary>
        private bool isDriver = false;
        /// <summary>
        /// Set once the user picks units in comboDiaUnits. From then on
        /// UpdateKnownPulleyFieldVisibility stops resetting the units combo from the stored
        /// diameter, until ClearControl clears the flag.
        /// </summary>
        private bool bDiaUnitsChanged = false;

        /// <summary>
        /// pl and xs cache the product line and cross-section name the diameter list was last built
        /// for. UpdateKnownPulleyCombo rebuilds the list only when one of them, or the pulley
        /// category, differs.
        /// </summary>
        private string pl = "";
        private string xs = "";
        /// <summary>
        /// Zero-based index of the selected pulley set. -1 means none, so it is always one less
        /// than the ComboPulleyTypes index, whose item 0 is Unspecified.
        /// </summary>
        private int ipulleycat = -1;
        /// <summary>
        /// Starts at -2 so it can never equal a real category or -1, which forces the first
        /// UpdateKnownPulleyCombo call to rebuild the list.
        /// </summary>
        private int ilastpulleycat = -2;
        public  bool bnocall = false;
        /// <summary>
        /// True when the selected pulley set is a V-Package (its list text starts with "VP - "). It
        /// switches UpdateKnownPulleyCombo to the pitch-only path and is reset to false at the end
        /// of UpdateControl.
        /// </summary>
        public bool bmyVPcheck = false;


        #region Event Definition, Handler, and Invoke Method

        public delegate void KPEventHandler( object sender, System.EventArgs e );
        public event KPEventHandler KPChanged;		// Event



        protected virtual void OnKPChanged( System.EventArgs e )
        {
            //
            // Setting bnocall to true, cancels the call to UpdateControl() in KnownPulleyInfo.cs
            // from being executed before the OnKPChanged() method can finish. Otherwise, this causes
            // things to get done out of order, resulting in errors.
            //
            bnocall = true;

            // Copying the delegate to a local means the null check and the invocation use the same
            // subscriber list, even if a handler unsubscribes in between.
            KPEventHandler kpSubscribers = KPChanged;

            if (kpSubscribers != null)
                kpSubscribers( this, e );

            // The guard is cleared only after every subscriber has returned, so any UpdateControl
            // or SetLanguage call made from a handler is ignored.
            bnocall = false;
        }

        #endregion

        /// <summary>
        /// The designer builds the child combos first; the program's colour settings are then
        /// applied to them recursively.
        /// </summary>
        public KnownPulleyInfo()
        {
            InitializeComponent();
            bnocall = false;
            FormTools.SetAllControlColors( this, Program.ProgramSettings, true );
        }

        public bool DiaHasFocused()
        {
            return comboDia.Focused;
        }

        /// <summary>
        /// Returns the control to its "nothing known" state. ilastpulleycat goes back to -2 so the
        /// next list build is forced. The A/B checkbox is left checked by default. The combos are
        /// refreshed only if a manager has already been set.
        /// </summary>
        public void ClearControl()
        {
            isKnownDrive = false;
            bDiaUnitsChanged = false;
            checkboxABShvsOK.Visible = false;
            checkboxABShvsOK.Enabled = false;
            checkboxABShvsOK.Checked = true;
            ComboPulleyTypes.Enabled = false;
            ComboPulleyTypes.Visible = false;

            ipulleycat = -1;
            ilastpulleycat = -2;

            if ( Util.IsNull( driveMgr ) ) 
                return;

            SetLanguage();

            comboDiaUnits.SetSelectedValue( driveMgr.DisplayUnits.PitchDiameterUnits );
            UpdateControl( isKnownDrive );
        }

        /// <summary>
        /// Works out whether this side is a known-catalog pulley and which diameter type to use,
        /// then refreshes the units and diameter lists and field visibility. It does nothing while
        /// bnocall is set.
        /// </summary>
        public void UpdateControl( bool knowndrive )
        {
            if ( Util.IsNull( driveMgr ) )
                return;

            if ( bnocall )
                return;

            isKnownDrive = false;
            bool gearing = true;
            DiameterType diatype = DiameterType.teeth;

            if ( Util.IsNotNull( driveMgr.KnownXSect ) )
            {
                if ( isDriver == true )
                {
                    // A side counts as known only when the cross section has a name and either the
                    // caller says so or this side already has a size. For example, with knowndrive
                    // false, Dia 0 and Teeth 0 it is not known; with Teeth 24 it is.
                    isKnownDrive = ( driveMgr.KnownXSect.Name.Length != 0 ) &&
                        ( knowndrive || ( driveMgr.DRSize.Dia.Value > 0 ) || ( driveMgr.DRSize.Teeth > 0 ) );
                }
                else
                {
                    isKnownDrive = ( driveMgr.KnownXSect.Name.Length != 0 ) &&
                        ( knowndrive || ( driveMgr.DNSize.Dia.Value > 0 ) || ( driveMgr.DNSize.Teeth > 0 ) );
                }
            }

            if ( isKnownDrive == true )
            {
                // Synchronous belts and roller chain are sized by tooth count, so gearing forces
                // DiameterType.teeth. Other belts take the section's preferred type: datum, else
                // pitch, else outside.
                gearing = (driveMgr.UsingSync || driveMgr.RollerChain);

                if ( gearing == true )
                {
                    diatype = DiameterType.teeth;
                }
                else
                {
                    diatype = driveMgr.KnownXSect.UseDatumDiameters ? DiameterType.datum :
                        driveMgr.KnownXSect.UsePitchAsPreferredDiameter ? DiameterType.pitch :
                        DiameterType.outside;
                }

                Array pulleypackages;
                pulleypackages = Program.BeltData.GetPulleySets(driveMgr.KnownPL, driveMgr.KnownXSect.Name, driveMgr.KnownXSect.ProdLine.ProductMarket);

                if ( isDriver == true )
                {
                    // When the catalog offers exactly one pulley set and none is chosen yet, set 0
                    // is selected automatically so the diameter list can be filled without a user
                    // choice.
                    if ( ( pulleypackages != null ) && pulleypackages.GetLength( 0 ) == 1 &&
                         driveMgr.iDrPulleyCatNumber < 0)
                    {
                        driveMgr.iDrPulleyCatNumber = 0;
                    }

                    ipulleycat = driveMgr.iDrPulleyCatNumber;
                }
                else
                {
                    if ((pulleypackages != null) && pulleypackages.GetLength(0) == 1 &&
                        driveMgr.iDnPulleyCatNumber < 0)
                    {
                        driveMgr.iDnPulleyCatNumber = 0;
                    }

                    ipulleycat = driveMgr.iDnPulleyCatNumber;
                }
            }

            // Restores the full type list, so the index-based removals below start from the same
            // positions on every call.
            comboDiaType.RefreshList(true);

            if ( gearing == false )
            {
                // Teeth is removed before datum on purpose: removing index 1 first would shift
                // every later entry down one place, so index 3 would no longer point at Teeth.
                comboDiaType.Items.RemoveAt(3);                 // Removes Teeth

                if ( driveMgr.KnownXSect.UseDatumDiameters == false )
                    comboDiaType.Items.RemoveAt(1);             // Removes Datum
            }

            if ( isDriver == true )
            {
                // The stored diameter type is overwritten only when this side has no diameter yet
                // or is gear-sized. A diameter the user already entered keeps the type it was
                // entered in.
                if ( ( driveMgr.DRSize.Dia.Value == 0.0 ) || ( gearing == true ) )
                    driveMgr.DRSize.DiaType = diatype;

                comboDiaType.SetSelectedValue( driveMgr.DRSize.DiaType );
            }
            else
            {
                if ( ( driveMgr.DNSize.Dia.Value == 0.0 ) || ( gearing == true ) )
                    driveMgr.DNSize.DiaType = diatype;

                comboDiaType.SetSelectedValue( driveMgr.DNSize.DiaType );
            }

            ChangeLengthUnits();
            UpdateKnownPulleyFieldVisibility();
            bmyVPcheck = false;
        }

        public void SetDriveMgr( DrivePropertyManager dm, bool isdriver )
        {
            this.isDriver = isdriver;
            driveMgr = dm;
            bnocall = false;
        }

        public void SetLanguage()
        {
            if ( bnocall )
                return;

            bnocall = true;
            comboDiaUnits.RefreshList( true );
            comboDiaType.RefreshList( true );
            bnocall = false;
        }

        /// <summary>
        /// Acts only when this side's diameter is zero. It then resyncs the units combo from the
        /// stored size and rebuilds the list in the display pitch-diameter units. UpdateDia with
        /// index -2 refreshes the list without changing the stored size.
        /// </summary>
        public void ChangeLengthUnits()
        {
            //
            // units have changed for a listed diameter, so update ...
            //
            if ( Util.IsNotNull( driveMgr ) )
            {
                if ( isDriver == true )
                {
                    if ( driveMgr.DRSize.Dia.Value == 0.0 )
                    {
                        FormTools.Synchronization.GetDiameterUnits( driveMgr.DRSize, comboDiaUnits );

                        UpdateKnownPulleyCombo( 0.0, comboDiaType.GetSelectedValue,
                                                driveMgr.DisplayUnits.PitchDiameterUnits );

                        UpdateDia( "-1.0", -2, comboDiaUnits.SelectedValue, comboDiaType.GetSelectedValue );
                    }
                }
                else
                {
                    if ( driveMgr.DNSize.Dia.Value == 0.0 )
                    {
                        FormTools.Synchronization.GetDiameterUnits( driveMgr.DNSize, comboDiaUnits );

                        UpdateKnownPulleyCombo( 0.0, comboDiaType.GetSelectedValue, 
                                                driveMgr.DisplayUnits.PitchDiameterUnits );
                        UpdateDia( "-1.0", -2, comboDiaUnits.SelectedValue, comboDiaType.GetSelectedValue );
                    }
                }
            }
        }

        private void UpdateKnownPulleyFieldVisibility()
        {
            if ( Util.IsNull( driveMgr ) )
                return;

            if ( bnocall )
                return;

            driveMgr.SuspendChangeNotifications( DriveChangeCaller.CNPulley );
            bnocall = true;

            bool gearing = true;

            isKnownDrive = false;

            if ( Util.IsNotNull( driveMgr.KnownXSect ) )
            {
                isKnownDrive = driveMgr.KnownXSect.Name.Length != 0;

                if ( isKnownDrive == true )
                    gearing = (driveMgr.UsingSync || driveMgr.RollerChain);
            }

            // Units are chosen only for known non-gear drives. The type combo is shown for any
            // known drive but can be changed only when it is not gear-sized. The diameter combo is
            // always shown but editable only for known drives.
            comboDiaUnits.Visible = isKnownDrive && !gearing;
            comboDiaUnits.Enabled = isKnownDrive && !gearing;

            comboDiaType.Visible = isKnownDrive;
            comboDiaType.Enabled = isKnownDrive && !gearing;

            comboDia.Visible = true;
            comboDia.Enabled = isKnownDrive;

            UpdatePulleyTypeVisibility();

            Diameter diameter;

            if ( isDriver == true )
                diameter = driveMgr.DRSize;
            else
                diameter = driveMgr.DNSize;

            if ( bDiaUnitsChanged == false )
                FormTools.Synchronization.GetDiameterUnits( diameter, comboDiaUnits );

            // An enabled combo accepts typed values with autocomplete; a disabled one is locked to
            // list selection.
            if (comboDia.Enabled == true)
            {
                comboDia.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                comboDia.DropDownStyle = ComboBoxStyle.DropDown;
            }
            else
                comboDia.DropDownStyle = ComboBoxStyle.DropDownList;

            // This side's flags are cleared first. They are set again below only when the diameter
            // combo shows a catalog or typed value.
            if ( isDriver == true )
            {
                driveMgr.KnownDrSize = false;
                driveMgr.NonStockDr = false;
            }
            else
            {
                driveMgr.KnownDnSize = false;
                driveMgr.NonStockDn = false;
            }

            if ( isKnownDrive == true )
            {
                double  testvalue = 0;

                // Gear-sized sides match list entries by tooth count, and all others by the stored
                // diameter in its own units.
                if ( gearing == true )
                    testvalue = Convert.ToDouble( diameter.Teeth );
                else
                    testvalue = diameter.Dia.Value;

                UpdateKnownPulleyCombo( testvalue, comboDiaType.GetSelectedValue, comboDiaUnits.SelectedValue );

                if (driveMgr.KnownXSect.ProdLine.ProductMarket.Contains("North"))
                {
                    //North American customers need to be aware that the A and B sections in Hi-Power and Tri-Power products can be used 
                    //on A2 and B2 sheaves for driven applications. We need to make it possible for them to indicate to the program
                    //that it is okay to use A and B sheaves for uses which do not control speed ratios, but don't necessarily have to. .
                    if (driveMgr.KnownPL.Contains("Hi-Power") || driveMgr.KnownPL.Contains("Tri-Power"))
                    {
                        if (driveMgr.KnownXSect.Name.Contains("A") || driveMgr.KnownXSect.Name.Contains("B"))
                        {
                            // The A/B option is offered only when no pulley set is chosen (-1) or
                            // the first set (0) is chosen. Any later set hides it.
                            if (ipulleycat < 1)
                            {
                                if (isDriver)
                                {
                                    checkboxABShvsOK.Checked = driveMgr.DRUseABSheaves;
                                }
                                else
                                {
                                    checkboxABShvsOK.Checked = driveMgr.DNUseABSheaves;
                                }

                                checkboxABShvsOK.Visible = true;
                                checkboxABShvsOK.Enabled = true;
                            }
                            else
                            {
                                checkboxABShvsOK.Visible = false;
                                checkboxABShvsOK.Enabled = false;
                            }
                        }
                        else
                        {
                            checkboxABShvsOK.Visible = false;
                            checkboxABShvsOK.Enabled = false;
                        }
                    }
                    else
                    {
                        checkboxABShvsOK.Visible = false;
                        checkboxABShvsOK.Enabled = false;
                    }
                }
                else
                {
                    // Outside the matching markets the option is hidden, and this side's A/B flag
                    // is also cleared in the manager, so it cannot stay set from an earlier
                    // selection.
                    checkboxABShvsOK.Visible = false;
                    checkboxABShvsOK.Enabled = false;

                    if (isDriver)
                    {
                        driveMgr.DRUseABSheaves = false;
                    }
                    else
                    {
                        driveMgr.DNUseABSheaves = false;
                    }

                }

                

                // Index 0 is Unspecified and leaves both flags false. An index above 0 is a
                // catalog size, so the side is known and stock. -1 means the typed text matched no
                // list entry, so the side is known but non-stock.
                if (comboDia.SelectedIndex > 0)
                {
                    if (isDriver == true)
                    {
                        driveMgr.KnownDrSize = true;
                        driveMgr.NonStockDr = false;
                    }
                    else
                    {
                        driveMgr.KnownDnSize = true;
                        driveMgr.NonStockDn = false;
                    }
                }
                else if (comboDia.SelectedIndex < 0)
                {
                    if (isDriver == true)
                    {
                        driveMgr.KnownDrSize = true;
                        driveMgr.NonStockDr = true;
                    }
                    else
                    {
                        driveMgr.KnownDnSize = true;
                        driveMgr.NonStockDn = true;
                    }
                }

                // The other side's Known flag is whatever the manager already holds, so the driven
                // speed is calculated only once this call completes the pair.
                if (driveMgr.KnownDrSize && driveMgr.KnownDnSize)
                {
                    // The dn speed needs to be set after both dr & dn have been chosen.
                    driveMgr.CalcDnSpeedFromKnownSizes();
                }
            }
            else
            {
                // With no known cross section, the diameter list collapses to the single
                // Unspecified entry.
                checkboxABShvsOK.Enabled = false;
                checkboxABShvsOK.Visible = false;

                comboDia.Items.Clear();
                comboDia.Items.Add( SharedResources.Unspecified );
                comboDia.SelectedIndex = 0;
            }

            driveMgr.ResumeChangeNotifications( DriveChangeCaller.CNPulley );
            bnocall = false;
        }

        /// <summary>
        /// Rebuilds ComboPulleyTypes from the catalog pulley sets. The combo is shown only when
        /// there is more than one set to choose from; otherwise both sides' category numbers in the
        /// manager are reset to -1. The control's own ipulleycat is not changed in that case.
        /// </summary>
        private void UpdatePulleyTypeVisibility()
        {
            ComboPulleyTypes.Enabled = false;
            ComboPulleyTypes.Visible = false;
            ComboPulleyTypes.Items.Clear();
            ComboPulleyTypes.Items.Add(SharedResources.Unspecified);

            if (Util.IsNull(driveMgr.KnownXSect))
                return;

            string value;
            string tempvalue;
            Array pulleypackages;

            pulleypackages = Program.BeltData.GetPulleySets(driveMgr.KnownPL, driveMgr.KnownXSect.Name, driveMgr.KnownXSect.ProdLine.ProductMarket);

            if ((pulleypackages != null) && pulleypackages.GetLength(0) > 1 )
            {
                for (int index = 0; index < pulleypackages.GetLength(0); index++)
                    {
                        tempvalue = "";
                        value = pulleypackages.GetValue(index).ToString();

                        // A "VP " prefix is replaced by "VP - " in the displayed text. VPSettings
                        // later detects V-Packages by that text.
                        if (value.StartsWith("VP "))
                        {
                            tempvalue = "VP - ";
                            value = value.Substring(3);
                        }

                        // Parse out the cat # and description (adjust according to the number of digits in catalog #s)
                        value = value.Substring(value.IndexOf(" ") + 1);
                        // Each Substring drops text up to and including the next space. So "VP a b
                        // c Desc" becomes "Desc" and is shown as "VP - Desc". When no space
                        // remains, IndexOf gives -1, so Substring(0) leaves the text unchanged.
                        value = value.Substring(value.IndexOf(" ") + 1);
                        value = value.Substring(value.IndexOf(" ") + 1);

                        if (value.Length > 0)
                        {
                            tempvalue += value;
                            ComboPulleyTypes.Items.Add(tempvalue);
                        }
                    }
                    ComboPulleyTypes.Enabled = true;
                    ComboPulleyTypes.Visible = true;

                    if (isDriver)
                    {
                        ipulleycat = driveMgr.iDrPulleyCatNumber;
                        bmyVPcheck = driveMgr.bDrUsingVP;
                    }
                    else
                    {
                        ipulleycat = driveMgr.iDnPulleyCatNumber;
                        bmyVPcheck = driveMgr.bDnUsingVP;
                    }

                    // The +1 skips Unspecified at index 0. For example, category -1 selects
                    // Unspecified, and category 2 selects item 3.
                    ComboPulleyTypes.SelectedIndex = ipulleycat + 1;

                    // A V-Package with a set selected is sized by pitch only, so the type combo is
                    // locked to pitch.
                    if (bmyVPcheck && (ComboPulleyTypes.SelectedIndex > 0))
                    {
                        comboDiaType.Enabled = false;
                        comboDiaType.SelectedItem = DiameterType.pitch;
                        comboDiaType.SelectedIndex = 2;
                    }

                    // Index -2 refreshes the diameter list for the new set without altering the
                    // stored size. It runs while bnocall is already held, so UpdateDia does not
                    // re-enter the visibility method.
                    UpdateDia( "-1.0", -2, comboDiaUnits.SelectedValue, comboDiaType.GetSelectedValue );
                

            }
            else
            {
                driveMgr.iDrPulleyCatNumber = -1;
                driveMgr.iDnPulleyCatNumber = -1;
            }
        }

        /// <summary>
        /// Fills comboDia with the catalog sizes for the chosen set and selects the entry matching
        /// currentdiavalue. If none matches, it shows the value as free text. It does nothing until
        /// a pulley category (&gt;= 0) is set, and it keeps a caller's bnocall unchanged.
        /// </summary>
        private void UpdateKnownPulleyCombo( double currentdiavalue, DiameterType diatype, LengthUnitType units )
        {
            if ( Util.IsNull( driveMgr ) || ( ipulleycat < 0 ) )
                return;

            // If the caller already held the guard, it is left set on exit; clearing it here would
            // reopen event handling in the middle of the caller's work.
            bool bAlreadySet = false;
            if ( bnocall )
                bAlreadySet = true;
            bnocall = true;

            bool islisttype = false;
            string sValue = null;
            double testvalue = 0,comparevalue;

            if ((pl != driveMgr.KnownPL) || (xs != driveMgr.KnownXSect.Name) || (ilastpulleycat != ipulleycat))
            {
                ilastpulleycat = ipulleycat;
                pl = driveMgr.KnownPL;
                xs = driveMgr.KnownXSect.Name;

                comboDia.Items.Clear();
                if (comboDia.Items.Count > 2)
                    comboDia.Items.Clear();
                if (comboDia.Items.Count > 2)
                    comboDia.Items.Clear();

                comboDia.Items.Add(SharedResources.Unspecified);

                //
                // Not a V-Package so it's easy
                //
                if (!bmyVPcheck)
                {
                    // Catalog sizes are read for the product line, section and category, and each
                    // is listed in the requested diameter type.
                    List<PulleyDia> knownPrimaryPulleyDiameters;
                    knownPrimaryPulleyDiameters = Program.BeltData.GetPulleySizes(driveMgr.KnownPL,
                        driveMgr.KnownXSect.Name, ipulleycat);

                    if (Util.IsNotNull(knownPrimaryPulleyDiameters))
                    {
                        PulleyDia pulleydia;
                        foreach (object diameter in knownPrimaryPulleyDiameters)
                        {
                            sValue = null;
                            testvalue = 0;
                            pulleydia = diameter as PulleyDia;

                            switch (diatype)
                            {
                                case DiameterType.datum:
                                    testvalue = pulleydia.DD;
                                    break;

                                case DiameterType.outside:
                                    testvalue = pulleydia.OD;
                                    break;

                                case DiameterType.pitch:
                                    testvalue = pulleydia.PD;
                                    break;

                                case DiameterType.teeth:
                                    sValue = pulleydia.Teeth.ToString();
                                    testvalue = pulleydia.Teeth;
                                    islisttype = true;
                                    break;

                                case DiameterType.CentertoCenter:

                                    break;

                                default:

                                    break;
                            }

                            if (Util.IsNull(sValue))
                            {
                                Length templength;
                                // Catalog diameters are taken as millimetres and converted to the
                                // display units. For example, 100 mm shown in inches becomes about
                                // 3.94. The formatting argument passed differs for mm.
                                templength = new Length(testvalue, LengthUnitType.mm);
                                templength.SetUnitsTo(units);
                                testvalue = templength.Value;
                                sValue = templength.ToString(templength.Units,
                                                (units == LengthUnitType.mm) ? 2 : 0, false, false, true);
                            }

                            comboDia.Items.Add(sValue);
                        }
                    }

                    // A tooth-count list locks the type combo, because teeth cannot be converted
                    // to a diameter type.
                    comboDiaType.Enabled = !islisttype;
                    comboDia.SelectedIndex = 0;
                }
                //
                // Special handling for VPackages
                //
                else
                {
                    // V-Packages get no size list here, only a pitch type setting. comboDia keeps
                    // just Unspecified plus any free text.
                    comboDiaType.Enabled = false;
                    comboDiaType.SetSelectedValue(DiameterType.pitch);
                }
            }

            DiameterConversionConstants itemp;
            // The manager's conversion constants are refreshed on every call, including when the
            // list is not rebuilt, because UpdateDia converts through driveMgr.DiameterInfo.
            itemp = driveMgr.KnownXSect.DiaConstants; // set the belt conversion factors for outer->PD conversions
            driveMgr.DiameterInfo = itemp;

            //
            // Find matching pulley diameter
            //

            bool found = false;
            // The search starts at 1 to skip Unspecified, and it runs only for a positive value.
            // It takes the first item within the 0.020 tolerance passed to Util.NearEquals.
            if (comboDia.Items.Count > 1 && currentdiavalue > 0.0)
            {
                int templen = comboDia.Items.Count;
                string tempstring = comboDia.Items[1].ToString();
                for (int i = 1; i < comboDia.Items.Count; ++i)
                {
                    comparevalue = Convert.ToDouble(comboDia.Items[i]);
                    if (Util.NearEquals(currentdiavalue, comparevalue, .020))
                    {
                        comboDia.SelectedIndex = i;
                        found = true;
                        break;
                    }
                }
            }

            Length templength2;
            // Built in the caller's units with no conversion, so an unmatched value is shown
            // exactly as given.
            templength2 = new Length(currentdiavalue, units);

            // If we didn't find a match, put the value for the default display
            if (currentdiavalue > 0.0 && !found)
            {
                // -1 clears the list selection so the free text stands. Tooth counts and roller
                // chain show a truncated integer, so 24.7 appears as "24".
                comboDia.SelectedIndex = -1;
                if ( islisttype || driveMgr.RollerChain )
                {
                    comboDia.Text = ((int)currentdiavalue).ToString();
                }
                else
                {
                    testvalue = templength2.Value;
                    sValue = templength2.ToString(templength2.Units,
                                        (units == LengthUnitType.mm) ? 2 : 0, false, false, true);
                    comboDia.Text = sValue;
                }
            }

            if ( bAlreadySet == false )
                bnocall = false;
        }

        /// <summary>
        /// Writes the diameter from the combo into this side of the manager, then rebuilds and
        /// reselects the list. Index -2 skips the write and only refreshes. -1 takes the typed text
        /// (the dia argument is then ignored). 0 means Unspecified, stored as zero. A positive
        /// index takes the selected item's text.
        /// </summary>
        private void UpdateDia( string dia, int index, LengthUnitType units, DiameterType type )
        {
            bool bAlreadySet = false;
            if ( bnocall )
                bAlreadySet = true;

            if ( Util.IsNull( driveMgr ) )
                return;

            // With an empty item list there is nothing to select against, so nothing is written.
            if ( comboDia.Items.Count < 1 )
                return;

            bnocall = true;
            comboDia.BeginUpdate();

            bool islisttype = (type == DiameterType.teeth);

            double testvalue = 0.0;

            driveMgr.SuspendChangeNotifications( DriveChangeCaller.CNPulley );

            if (index > -2)
            {
                if (isDriver == true)
                {
                    // The size is first reset to zero. If the text cannot be parsed, this side is
                    // left at zero instead of holding its old value.
                    driveMgr.DRSize = new Diameter(0);
                }
                else
                {
                    driveMgr.DNSize = new Diameter(0);
                }

                if (index == -1) // Enter key or lost focus
                {
                    dia = comboDia.Text;
                }
                else if (index == 0)
                {
                    dia = "0.0";
                }
                else
                {
                    dia = comboDia.SelectedItem.ToString();
                }

                if (islisttype)
                {
                    if (isDriver == true)
                    {
                        // Tooth counts are truncated: "24.9" is stored as 24 teeth.
                        driveMgr.DRSize = new Diameter((int)ConverterTools.ToDouble(dia));
                        testvalue = driveMgr.DRSize.Teeth;
                    }
                    else
                    {
                        driveMgr.DNSize = new Diameter((int)ConverterTools.ToDouble(dia));
                        testvalue = driveMgr.DNSize.Teeth;
                    }
                }
                else
                {
                    Length templength;
                    // The typed number is read in the currently selected units. It is converted
                    // back through the same type, units and DiameterInfo, which gives the value to
                    // look up in the list.
                    templength = new Length(ConverterTools.ToDouble(dia), units);

                    if (isDriver == true)
                    {
                        driveMgr.DRSize = new Diameter(templength, type);
                        testvalue = DiameterConverter.ConvertTo(driveMgr.DRSize, type, units, driveMgr.DiameterInfo);
                    }
                    else
                    {
                        driveMgr.DNSize = new Diameter(templength, type);
                        testvalue = DiameterConverter.ConvertTo(driveMgr.DNSize, type, units, driveMgr.DiameterInfo);
                    }
                }
            }

            // With index -2, testvalue stays 0, so the list is rebuilt but no entry is searched
            // for or selected.
            UpdateKnownPulleyCombo(testvalue, type, units);

            // The guard is released before the visibility refresh, because that method returns at
            // once while bnocall is set. A caller that already held the guard therefore skips the
            // refresh.
            if ( bAlreadySet == false )
                bnocall = false;   

            UpdateKnownPulleyFieldVisibility();

            comboDia.EndUpdate();
            driveMgr.ResumeChangeNotifications( DriveChangeCaller.CNPulley );
        }             

        #region Events Section

        /// <summary>
        /// Runs on comboDia's Validated event and commits the current text or selection, then
        /// notifies subscribers. While the box is still focused, an empty text is left alone rather
        /// than committed as zero.
        /// </summary>
        private void DiaChanged(object sender, System.EventArgs e)
        {
            if (bnocall)
                return;

            bleaveit = false; // bleaveit is a private bool used to block multiple calls to comboDia_Leave

            if ( comboDia.Focused && comboDia.Text == "" )
                return;

            FormTools.Synchronization.FixInvalidTextOnLeave(comboDia,e);

            UpdateDia( comboDia.Text, comboDia.SelectedIndex, comboDiaUnits.SelectedValue, comboDiaType.GetSelectedValue );

            OnKPChanged( new System.EventArgs() );
        }

        /// <summary>
        /// Runs on SelectionChangeCommitted, so only a user's pick reaches here, not code that sets
        /// SelectedIndex.
        /// </summary>
        private void comboDia_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if ( bnocall )
                return;

            bleaveit = false;

            UpdateDia( comboDia.Text, comboDia.SelectedIndex, comboDiaUnits.SelectedValue, comboDiaType.GetSelectedValue );

            OnKPChanged( new System.EventArgs() );
        }

        /// <summary>
        /// Commits the typed value when focus leaves comboDia. bleaveit makes the next Leave a
        /// no-op after a commit, unless a Validated or selection commit has cleared it in between.
        /// </summary>
        private void comboDia_Leave( object sender, System.EventArgs e )
        {
            if ( bleaveit )
            {
                bleaveit = false;
                return;
            }

            if ( bnocall )
                return;
            comboDia.BeginUpdate();

            string tempstring;
            tempstring = comboDia.Text;

            // Empty or Unspecified text is turned into zero in the form the parser expects: "0"
            // for synchronous belts and "0.0" for everything else.
            if ( comboDia.Text == "" || comboDia.Text == "Unspecified" )
            {
                // This seems inelegant, but for whatever reason (two data types?) pitches get interpreted differently than dias.
                if ( driveMgr.UsingSync == true )
                    comboDia.Text = "0";
                else
                    comboDia.Text = "0.0";
            }

            //
            // Needs to know what length it is in to get it right
            //
            UpdateDia( comboDia.Text, comboDia.SelectedIndex, comboDiaUnits.SelectedValue, comboDiaType.GetSelectedValue );
            comboDia.EndUpdate();
            bleaveit = true;
        }

        /// <summary>
        /// A change of units only re-lists the sizes in the new units; the stored diameter is not
        /// rewritten.
        /// </summary>
        private void comboDiaUnits_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if ( bnocall )
                return;

            bDiaUnitsChanged = true;

            UpdateDia( "-1.0", -2, comboDiaUnits.SelectedValue, comboDiaType.GetSelectedValue );
        }

        /// <summary>
        /// Changing the type recommits the current text, so the same number is now read as the
        /// newly chosen diameter type.
        /// </summary>
        private void comboDiaType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if ( bnocall )
                return;

            UpdateDia( comboDia.Text, comboDia.SelectedIndex, comboDiaUnits.SelectedValue, comboDiaType.GetSelectedValue );
        }

        #endregion

        /// <summary>
        /// Set true once comboDia_Leave has committed. DiaChanged and a list selection clear it, so
        /// that path commits again.
        /// </summary>
        private bool bleaveit = false;  // this allows us to bypass this function's functions when 
                                        // we leave a comboDia combobox

        private void checkboxABShvsOK_CheckedChanged(object sender, System.EventArgs e)
        {
            // Mirrors the checkbox straight into this side's A/B sheave flag; no refresh or
            // KPChanged event follows.
            if (Util.IsNull(driveMgr))
                return;

            if (isDriver)
            {
                driveMgr.DRUseABSheaves = checkboxABShvsOK.Checked;
            }
            else
            {
                driveMgr.DNUseABSheaves = checkboxABShvsOK.Checked;
            }
        }

        /// <summary>
        /// Takes the user's pulley-set choice, stores its category and V-Package status on this
        /// side of the manager, then rebuilds the pulley-type list and diameter list and notifies
        /// subscribers.
        /// </summary>
        private void VPSettings()
        {
            if (Util.IsNull(driveMgr) || ComboPulleyTypes.Items.Count == 0)
            {
                return;
            }

            // V-Package detection relies on the "VP - " prefix that UpdatePulleyTypeVisibility
            // added to the item text.
            if ((ComboPulleyTypes.SelectedItem.ToString().Contains("VP - ")))
            {
                bmyVPcheck = true;
            }
            else
            {
                bmyVPcheck = false;
            }

            ipulleycat = ComboPulleyTypes.SelectedIndex - 1; // Must decrement since 0th item is "Unspecified"

            if (isDriver)
            {
                driveMgr.bDrUsingVP = bmyVPcheck;
                driveMgr.iDrPulleyCatNumber = ipulleycat;
            }
            else
            {
                driveMgr.bDnUsingVP = bmyVPcheck;
                driveMgr.iDnPulleyCatNumber = ipulleycat;
            }

            UpdatePulleyTypeVisibility();
            OnKPChanged(new System.EventArgs());

        }

        /// <summary>
        /// Wired to SelectionChangeCommitted, so only user choices land here and programmatic
        /// selections in UpdatePulleyTypeVisibility do not loop back.
        /// </summary>
        private void ComboPulleyTypes_SelectionChangeCommitted(object sender, System.EventArgs e)
        {
            VPSettings();
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Disposes the designer component container when it exists; the child controls are
            // disposed by the base class.
            if( disposing && ( components != null ))
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Each handler named *_SelectedIndexChanged is wired to SelectionChangeCommitted, which
        /// fires only for user selections. comboDia's Leave and Validated go to comboDia_Leave and
        /// DiaChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkboxABShvsOK = new System.Windows.Forms.CheckBox();
            this.comboDiaUnits = new Midelor.Controls.LengthUnitsCombo();
            this.comboDia = new Midelor.Controls.baseCombo();
            this.comboDiaType = new Midelor.Controls.DiameterTypeCombo();
            this.ComboPulleyTypes = new Midelor.Controls.baseCombo();
            this.SuspendLayout();
            // 
            // checkBoxABShvsOK
            // 
            this.checkboxABShvsOK.Checked = true;
            this.checkboxABShvsOK.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkboxABShvsOK.Enabled = false;
            this.checkboxABShvsOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.checkboxABShvsOK.Location = new System.Drawing.Point(7, 23);
            this.checkboxABShvsOK.Name = "checkboxABShvsOK";
            this.checkboxABShvsOK.Size = new System.Drawing.Size(120, 18);
            this.checkboxABShvsOK.TabIndex = 17;
            this.checkboxABShvsOK.TabStop = false;
            this.checkboxABShvsOK.Text = "Use A/B Sheaves?";
            this.checkboxABShvsOK.CheckedChanged += new System.EventHandler(this.checkboxABShvsOK_CheckedChanged);
            // 
            // comboDiaUnits
            // 
            this.comboDiaUnits.DisplayMember = "Text";
            this.comboDiaUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDiaUnits.FormattingEnabled = true;
            this.comboDiaUnits.Location = new System.Drawing.Point(175, 0);
            this.comboDiaUnits.Name = "comboDiaUnits";
            this.comboDiaUnits.Size = new System.Drawing.Size(54, 21);
            this.comboDiaUnits.TabIndex = 20;
            this.comboDiaUnits.TabStop = false;
            this.comboDiaUnits.ValueMember = "Value";
            this.comboDiaUnits.SelectionChangeCommitted += new System.EventHandler(this.comboDiaUnits_SelectedIndexChanged);
            // 
            // comboDia
            // 
            this.comboDia.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboDia.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboDia.FormattingEnabled = true;
            this.comboDia.Location = new System.Drawing.Point(7, 0);
            this.comboDia.Name = "comboDia";
            this.comboDia.Size = new System.Drawing.Size(82, 21);
            this.comboDia.TabIndex = 18;
            this.comboDia.TabStop = false;
            this.comboDia.SelectionChangeCommitted += new System.EventHandler(this.comboDia_SelectedIndexChanged);
            this.comboDia.Leave += new System.EventHandler(this.comboDia_Leave);
            this.comboDia.Validated += new System.EventHandler(this.DiaChanged);
            // 
            // comboDiaType
            // 
            this.comboDiaType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDiaType.FormattingEnabled = true;
            this.comboDiaType.Location = new System.Drawing.Point(101, 0);
            this.comboDiaType.Name = "comboDiaType";
            this.comboDiaType.Size = new System.Drawing.Size(65, 21);
            this.comboDiaType.TabIndex = 19;
            this.comboDiaType.TabStop = false;
            this.comboDiaType.SelectionChangeCommitted += new System.EventHandler(this.comboDiaType_SelectedIndexChanged);
            // 
            // ComboPulleyTypes
            // 
            this.ComboPulleyTypes.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.ComboPulleyTypes.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.ComboPulleyTypes.FormattingEnabled = true;
            this.ComboPulleyTypes.Location = new System.Drawing.Point(7, 42);
            this.ComboPulleyTypes.Name = "ComboPulleyTypes";
            this.ComboPulleyTypes.Size = new System.Drawing.Size(224, 21);
            this.ComboPulleyTypes.TabIndex = 21;
            this.ComboPulleyTypes.TabStop = false;
            this.ComboPulleyTypes.SelectionChangeCommitted += new System.EventHandler(this.ComboPulleyTypes_SelectionChangeCommitted);
            // 
            // KnownPulleyInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.ComboPulleyTypes);
            this.Controls.Add(this.comboDiaUnits);
            this.Controls.Add(this.checkboxABShvsOK);
            this.Controls.Add(this.comboDia);
            this.Controls.Add(this.comboDiaType);
            this.Name = "KnownPulleyInfo";
            this.Size = new System.Drawing.Size(234, 70);
            this.ResumeLayout(false);

        }
        #endregion

        #endregion
    }
}

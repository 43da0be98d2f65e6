/*
 * Wraps a DriveProblemBase so that edits to a drive's inputs go through one object that keeps
 * related values in step and reports what kind of change happened. Most properties forward to the
 * wrapped drive and, when the value really differs, call OnModified with a DriveChangeCategory.
 * OnModified ORs categories into a pending set and raises ModifiedChanged unless a caller has
 * suspended notifications. Several setters cascade: motor RPM and gearbox ratio recompute driver
 * RPM, which recomputes driven RPM and may refresh the standard frame shaft through
 * UpdateNemaFrame. Center distance and driven speed are each held as nominal, min, max and
 * percentage tolerances, and the Set/Calc helpers keep those forms consistent for the current
 * input method. AddProblemRow and GetValidationMessage turn the current state into a solver data
 * row and a user-facing error text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Serialization;
using MellaDex;
using Midelor.DFShared;
using Midelor.DFShared.Units;

namespace Midelor.DF
{
  /// <summary>
  /// Holds no drive data of its own beyond notification state and myDiameterInfo; reads and writes
  /// go straight to myDrive, so two managers over the same drive see each other's values but keep
  /// separate pending categories and suspension flags.
  /// </summary>
  public class DrivePropertyManager
  {
    #region Events
    /// <summary>
    /// Raised from OnModified with a DriveModifiedEventArgs carrying the OR of every category
    /// gathered since the last raise, and from myDrive_Modified with a plain EventArgs that carries
    /// no category.
    /// </summary>
    public event EventHandler ModifiedChanged;
    #endregion

    #region Data Members
    /// <summary>
    /// Set by every OnModified call and never cleared in this class, so Modified stays true for the
    /// life of the manager once any change has been reported.
    /// </summary>
    private bool modified;
    /// <summary>
    /// Categories ORed together while notifications are suspended; reset to None just before the
    /// event is raised, so each raise reports only what changed since the previous one. It only
    /// grows while ModifiedChanged has a subscriber.
    /// </summary>
    private DriveChangeCategory pendingChangeCategory;
    /// <summary>
    /// Set on every SuspendChangeNotifications call and cleared only when ResumeChangeNotifications
    /// finds all five caller flags false.
    /// </summary>
    private bool isChangeNotificationSuspended;
    public bool bCDCalcFailed;
    /// <summary>
    /// One flag per DriveChangeCaller, so suspensions from different callers are tracked
    /// separately; a second suspend by the same caller is not counted, and a single resume by that
    /// caller clears its flag.
    /// </summary>
    private bool isCNInput;
    private bool isCNBelt;
    private bool isCNMotor;
    private bool isCNDrive;
    private bool isCNPulley;
    private DriveProblemBase myDrive;
    /// <summary>
    /// Conversion constants used when turning known pulley sizes into pitch diameters;
    /// CalcDnSpeedFromKnownSizes overwrites its BeltPitch, and that value stays for later calls.
    /// </summary>
    DiameterConversionConstants myDiameterInfo = new DiameterConversionConstants();
    #endregion

    #region Construction
    /// <summary>
    /// Only stores the drive and clears the flags; no handler is attached to the drive here.
    /// </summary>
    public DrivePropertyManager(DriveProblemBase drive)
    {
      myDrive = drive;
      isChangeNotificationSuspended = false;
      isCNBelt = isCNDrive = isCNInput = isCNMotor = isCNPulley = bCDCalcFailed = false;
    }
    #endregion

    #region Public Properties


    /// <summary>
    /// Read-only and left out of XML serialization; no member of this class resets it.
    /// </summary>
    [XmlIgnore]
    public bool Modified
    {
      get { return modified; }
    }

    /// <summary>
    /// Marks notifications as suspended before recording the caller, so OnModified calls made while
    /// that caller works only accumulate categories. A DriveChangeCaller value outside the five
    /// cases suspends without setting a flag, so the next resume by any caller lifts it.
    /// </summary>
    public void SuspendChangeNotifications(DriveChangeCaller dcc)
    {
      isChangeNotificationSuspended = true;

      switch (dcc)
      {
        case DriveChangeCaller.CNBelt:
          isCNBelt = true;
          break;
        case DriveChangeCaller.CNDrive:
          isCNDrive = true;
          break;
        case DriveChangeCaller.CNInput:
          isCNInput = true;
          break;
        case DriveChangeCaller.CNMotor:
          isCNMotor = true;
          break;
        case DriveChangeCaller.CNPulley:
          isCNPulley = true;
          break;
      }
    }

    /// <summary>
    /// Clears only the calling flag; notifications resume once no caller holds one.
    /// </summary>
    public void ResumeChangeNotifications(DriveChangeCaller dcc)
    {
      switch (dcc)
      {
        case DriveChangeCaller.CNBelt:
          isCNBelt = false;
          break;
        case DriveChangeCaller.CNDrive:
          isCNDrive = false;
          break;
        case DriveChangeCaller.CNInput:
          isCNInput = false;
          break;
        case DriveChangeCaller.CNMotor:
          isCNMotor = false;
          break;
        case DriveChangeCaller.CNPulley:
          isCNPulley = false;
          break;
      }

      // When the last holder resumes, OnModified(None) adds nothing but flushes what accumulated,
      // raising one event with the combined categories; if nothing accumulated, pending is None
      // and no event is raised, though Modified is still set true.
      if (!(isCNBelt || isCNDrive || isCNInput || isCNMotor || isCNPulley))
      {
        isChangeNotificationSuspended = false;
        OnModified(DriveChangeCategory.None);
      }
    }

    /// <summary>
    /// Call after the change has been written to the drive. Example: while suspended,
    /// OnModified(Speed) and then OnModified(CD) leave pending at Speed|CD; the first unsuspended
    /// call raises once with Speed|CD and resets pending to None.
    /// </summary>
    public void OnModified(DriveChangeCategory category)
    {
      modified = true;

      // Without a subscriber the category is dropped rather than held, so a handler attached later
      // never sees earlier changes.
      if (!object.ReferenceEquals(null, ModifiedChanged))
      {
        pendingChangeCategory |= category;

        if (!isChangeNotificationSuspended && pendingChangeCategory != DriveChangeCategory.None)
        {
          // Pending is copied and cleared before the handler runs, so a handler that triggers
          // further changes starts a fresh set instead of re-reporting this one.
          DriveChangeCategory originalChangeCategory = pendingChangeCategory;
          pendingChangeCategory = DriveChangeCategory.None;
          ModifiedChanged(this, new DriveModifiedEventArgs(originalChangeCategory));
        }
      }
    }

    /// <summary>
    /// Forwards a drive-level change with plain EventArgs, bypassing category accumulation and the
    /// suspension state.
    /// </summary>
    protected void myDrive_Modified(object sender, System.EventArgs e)
    {
      if (!object.ReferenceEquals(null, ModifiedChanged))
      {
        ModifiedChanged(this, new EventArgs());
      }
    }

    /// <summary>
    /// Applies a unit scheme only to lengths not yet given a value (zero or negative), so entered
    /// numbers keep their units. CD goes through SetCDUnits, which also moves CDMin and CDMax and
    /// raises a CD notification; the other lengths change without any notification.
    /// </summary>
    public void UpdateLengthUnits(UnitScheme us)
    {
      if (CD.Value <= 0) SetCDUnits(us.CDUnits);

      ChangeUnitsIfZero(DNMaxDia, us.PitchDiameterUnits);
      ChangeUnitsIfZero(DNShaftDia, us.BoreUnits);
      ChangeUnitsIfZero(DNShaftLen, us.BoreUnits);
      ChangeUnitsIfZero(DNSize.Dia, us.PitchDiameterUnits);
      ChangeUnitsIfZero(DNWidth, us.TWUnits);
      ChangeUnitsIfZero(DRMaxDia, us.PitchDiameterUnits);
      ChangeUnitsIfZero(DRShaftDia, us.BoreUnits);
      ChangeUnitsIfZero(DRShaftLen, us.BoreUnits);
      ChangeUnitsIfZero(DRSize.Dia, us.PitchDiameterUnits);
      ChangeUnitsIfZero(DRWidth, us.TWUnits);
      ChangeUnitsIfZero(GBShaftDia, us.BoreUnits);
    }

    private static void ChangeUnitsIfZero(Length len, LengthUnitType units)
    {
      if (len.Value <= 0) len.Units = units;
    }

    public DriveProblemBase DriveProblem
    {
      get { return myDrive; }
    }

    /// <summary>
    /// Like the other string setters, compares before assigning so re-entering the same text raises
    /// nothing; the comparison calls Equals on the stored value, so it throws if that value is
    /// null.
    /// </summary>
    public string DriveID
    {
      get
      {
        return myDrive.DriveID;
      }
      set
      {
        if (!myDrive.DriveID.Equals(value))
        {
          myDrive.DriveID = value;
          OnModified(DriveChangeCategory.Info);
        }
      }
    }

    public string Description
    {
      get
      {
        return myDrive.Description;
      }
      set
      {
        if (!myDrive.Description.Equals(value))
        {
          myDrive.Description = value;
          OnModified(DriveChangeCategory.Info);
        }
      }
    }

    public string Notes
    {
      get
      {
        return myDrive.Notes;
      }
      set
      {
        if (!myDrive.Notes.Equals(value))
        {
          myDrive.Notes = value;
          OnModified(DriveChangeCategory.Notes);
        }
      }
    }

    public string NemaFrame
    {
      get
      {
        return myDrive.NemaFrame;
      }
      set
      {
        if (!myDrive.NemaFrame.Equals(value))
        {
          myDrive.NemaFrame = value;
          OnModified(DriveChangeCategory.Drive);
        }
      }
    }

    /// <summary>
    /// A change affects both pulleys, so DR and DN are raised together in one event.
    /// </summary>
    public bool ACHESpkts
    {
      get { return myDrive.ACHESpkts; }
      set
      {
        if (!myDrive.ACHESpkts.Equals(value))
        {
          myDrive.ACHESpkts = value;
          OnModified(DriveChangeCategory.DR | DriveChangeCategory.DN);
        }
      }
    }

    public bool ACHEBelts
    {
      get { return myDrive.ACHEBelts; }
      set
      {
        if (!myDrive.ACHEBelts.Equals(value))
        {
          myDrive.ACHEBelts = value;
          OnModified(DriveChangeCategory.Belt);
        }
      }
    }

    public CrossSect KnownXSect
    {
      get
      {
        return myDrive.KnownXSect;
      }
      set
      {
        if (!myDrive.KnownXSect.Equals(value))
        {
          myDrive.KnownXSect = value;
          OnModified(DriveChangeCategory.Belt);
        }
      }
    }

    /// <summary>
    /// Belt length feeds CDInputEnabled, so instead of a Belt notification this reruns
    /// OnKnownSizesChanged with sr false: the center-distance input method may switch to or from
    /// KnownDriveComponents, while the speed input method is left alone.
    /// </summary>
    public BeltLen KnownBeltLength
    {
      get
      {
        return myDrive.KnownBeltLength;
      }
      set
      {
        if (!myDrive.KnownBeltLength.Equals(value))
        {
          myDrive.KnownBeltLength = value;
          OnKnownSizesChanged(false);
        }
      }
    }

    public BeltWidth KnownBeltWidth
    {
      get
      {
        return myDrive.KnownBeltWidth;
      }
      set
      {
        if (!myDrive.KnownBeltWidth.Equals(value))
        {
          myDrive.KnownBeltWidth = value;
          OnModified(DriveChangeCategory.Belt);
        }
      }
    }

    public List<CrossSect> DesiredCrossSections
    {
      get
      {
        return myDrive.DesiredCrossSections;
      }
    }

    /// <summary>
    /// With a known belt only its cross-section decides; otherwise true if any desired
    /// cross-section is a V type, and false for an empty desired list.
    /// </summary>
    public bool UsingV
    {
      get
      {
        if (this.KnownBelt)
        {
          return (this.KnownXSect.ProdLine.Type == BeltType.V);
        }
        else
        {
          foreach (CrossSect ps in this.DriveProblem.DesiredCrossSections)
          {
            if (ps.ProdLine.Type == BeltType.V)
            {
              return true;
            }
          }
        }
        return false;
      }
    }

    /// <summary>
    /// In the known-belt case roller chain also counts as synchronous, but when scanning desired
    /// cross-sections only Sync types count.
    /// </summary>
    public bool UsingSync
    {
      get
      {
        if (this.KnownBelt)
        {
          return ((this.KnownXSect.ProdLine.Type == BeltType.Sync)
            || (this.KnownXSect.ProdLine.Type == BeltType.RollerChain));
        }
        else
        {
          foreach (CrossSect ps in this.DriveProblem.DesiredCrossSections)
          {
            if (ps.ProdLine.Type == BeltType.Sync)
            {
              return true;
            }
          }
        }
        return false;
      }
    }


    public string GearBoxMfg
    {
      get { return myDrive.GearBoxMfg; }
      set
      {
        if (!myDrive.GearBoxMfg.Equals(value))
        {
          myDrive.GearBoxMfg = value;
          OnModified(DriveChangeCategory.Drive);
        }
      }
    }

    public string GearBoxModel
    {
      get { return myDrive.GearBoxModel; }
      set
      {
        if (!myDrive.GearBoxModel.Equals(value))
        {
          myDrive.GearBoxModel = value;
          OnModified(DriveChangeCategory.Drive);
        }
      }
    }

    /// <summary>
    /// Writes without comparing and raises no notification; VelLoopBandWidth, UseMechatronics,
    /// ConsiderSingles, ConsiderPwrBand, HVACApplication and the pulley catalogue numbers behave
    /// the same way.
    /// </summary>
    public bool RollerChain
    {
      get { return myDrive.RollerChain; }
      set { myDrive.RollerChain = value; }
    }

    /// <summary>
    /// Compares value and units separately, then stores the given Inertia object itself rather than
    /// copying into the existing one; the other two inertia setters work the same way.
    /// </summary>
    public Inertia LoadInertia
    {
      get
      { return myDrive.LoadInertia; }
      set
      {
        if (!myDrive.LoadInertia.Value.Equals(value.Value) || !myDrive.LoadInertia.Units.Equals(value.Units))
        {
          myDrive.LoadInertia = value;
          OnModified(DriveChangeCategory.Drive);
        }
      }
    }

    public Inertia GBInertia
    {
      get
      { return myDrive.GBInertia; }
      set
      {
        if (!myDrive.GBInertia.Value.Equals(value.Value) || !myDrive.GBInertia.Units.Equals(value.Units))
        {
          myDrive.GBInertia = value;
          OnModified(DriveChangeCategory.Drive);
        }
      }
    }

    public Inertia MotorInertia
    {
      get
      { return myDrive.MotorInertia; }
      set
      {
        if (!myDrive.MotorInertia.Value.Equals(value.Value) || !myDrive.MotorInertia.Units.Equals(value.Units))
        {
          myDrive.MotorInertia = value;
          OnModified(DriveChangeCategory.Drive);
        }
      }
    }

    public Power HPNominal
    {
      get
      {
        return myDrive.HP;
      }
      set
      {
        if (!myDrive.HP.Value.Equals(value.Value) || !myDrive.HP.Units.Equals(value.Units))
        {
          // The check must come before the power changes, as in PowerValueNominal.
          bool wasNemaShaft = IsUsingDefaultShaft();
          myDrive.HP = value;
          // Only a driver shaft that still followed the standard frame is refreshed, so custom
          // shaft sizes entered earlier survive a power change.
          if (wasNemaShaft) UpdateNemaFrame();
          OnModified(DriveChangeCategory.Drive);
        }
      }
    }

    /// <summary>
    /// Edits the value in place on the existing Power object, keeping its units; the same shaft
    /// refresh rule as HPNominal applies.
    /// </summary>
    public double PowerValueNominal
    {
      get
      {
        return myDrive.HP.Value;
      }
      set
      {
        if (!myDrive.HP.Value.Equals(value))
        {
          bool wasNemaShaft = IsUsingDefaultShaft();

          myDrive.HP.Value = value;
          if (wasNemaShaft) UpdateNemaFrame();
          OnModified(DriveChangeCategory.Drive);
        }
      }
    }

    public double VelLoopBandWidth
    {
      get { return myDrive.VelLoopBW; }
      set
      {
        myDrive.VelLoopBW = value;
      }
    }

    /// <summary>
    /// Peak power is stored without a notification and without refreshing the frame; PowerValuePeak
    /// behaves the same.
    /// </summary>
    public Power HPPeak
    {
      get
      {
        return myDrive.HPPeak;
      }
      set
      {
        if (!myDrive.HPPeak.Value.Equals(value.Value) || !myDrive.HPPeak.Units.Equals(value.Units))
        {
          myDrive.HPPeak = value;
        }
      }
    }

    public double PowerValuePeak
    {
      get
      {
        return myDrive.HPPeak.Value;
      }
      set
      {
        if (!myDrive.HPPeak.Value.Equals(value))
        {
          myDrive.HPPeak.Value = value;
        }
      }
    }

    /// <summary>
    /// One unit is applied to both nominal and peak power. The frame is refreshed only if the shaft
    /// was the default one and Mechatronics mode is off.
    /// </summary>
    public PowerUnitType PowerUnits
    {
      get
      {
        return myDrive.HP.Units;
      }
      set
      {
        if (!myDrive.HP.Units.Equals(value))
        {
          bool wasNemaShaft = IsUsingDefaultShaft() && !myDrive.UseMechatronics;
          myDrive.HP.Units = value;
          myDrive.HPPeak.Units = value;
          if (wasNemaShaft) UpdateNemaFrame();
          OnModified(DriveChangeCategory.Drive);
        }
      }
    }

    public InertiaUnitType InertiaUnitsMotor
    {
      get
      { return myDrive.MotorInertia.Units; }
      set
      {
        if (!myDrive.MotorInertia.Units.Equals(value))
        {
          myDrive.MotorInertia.Units = value;
          OnModified(DriveChangeCategory.Drive);
        }
      }
    }

    public InertiaUnitType InertiaUnitsGB
    {
      get
      { return myDrive.GBInertia.Units; }
      set
      {
        if (!myDrive.GBInertia.Units.Equals(value))
        {
          myDrive.GBInertia.Units = value;
          OnModified(DriveChangeCategory.Drive);
        }
      }
    }

    public InertiaUnitType InertiaUnitsLoad
    {
      get
      { return myDrive.LoadInertia.Units; }
      set
      {
        if (!myDrive.LoadInertia.Units.Equals(value))
        {
          myDrive.LoadInertia.Units = value;
          OnModified(DriveChangeCategory.Drive);
        }
      }
    }

    /// <summary>
    /// wasNemaShaft is taken before the standards change, even when the value is the same.
    /// Switching to NonCatalog clears the standard frame and its shaft, turns off default frame
    /// size and clears the driver shaft only if it had been the default one; that path raises DR
    /// and then Drive as two separate events when not suspended.
    /// </summary>
    public ElectricMotorStandardType MotorStandards
    {
      get
      {
        return myDrive.MotorStandards;
      }
      set
      {
        bool wasNemaShaft = IsUsingDefaultShaft();
        if (!myDrive.MotorStandards.Equals(value))
        {
          myDrive.MotorStandards = value;

          if (value == ElectricMotorStandardType.NonCatalog)
          {
            if (wasNemaShaft)
            {
              myDrive.DRShaftDia.Value = 0.0;
              myDrive.DRShaftLen.Value = 0.0;
            }
            myDrive.UseDefaultFrameSize = false;
            myDrive.NemaShaftDia.Value = 0.0;
            myDrive.NemaShaftLen.Value = 0.0;
            myDrive.NemaFrame = "";
            OnModified(DriveChangeCategory.DR);
          }

          OnModified(DriveChangeCategory.Drive);
        }
      }
    }

    /// <summary>
    /// Motor speed drives driver speed through UpdateDRRpm, which writes through the DriverRPM
    /// property so its cascade (driven speed, frame refresh) also runs; then Drive is raised.
    /// </summary>
    public double MotorRPMNominal
    {
      get
      {
        return myDrive.MotorRPM;
      }
      set
      {
        if (myDrive.MotorRPM != value)
        {
          myDrive.MotorRPM = value;
          UpdateDRRpm();

          OnModified(DriveChangeCategory.Drive);
        }
      }
    }

    /// <summary>
    /// Peak motor speed updates peak driver speed; UpdateDRRpm also reapplies nominal driver speed,
    /// which only cascades if that value changed.
    /// </summary>
    public double MotorRPMPeak
    {
      get
      {
        return myDrive.MotorRPMPeak;
      }
      set
      {
        if (myDrive.MotorRPMPeak != value)
        {
          myDrive.MotorRPMPeak = value;
          UpdateDRRpm();
        }
      }
    }

    /// <summary>
    /// Divides by the gearbox ratio only when a gearbox is in use and the ratio exceeds 1;
    /// otherwise driver speed equals motor speed. Example: motor 1750 rpm with ratio 5 gives driver
    /// 350 rpm; with ratio 0.8 or no gearbox it stays 1750.
    /// </summary>
    private void UpdateDRRpm()
    {
      double gbRatio = 1.0;
      if (myDrive.UseGearBox && myDrive.GBRatio > 1.0)
      {
        gbRatio = myDrive.GBRatio;
      }
      DriverRPM = myDrive.MotorRPM / gbRatio;
      DriverRPMPeak = myDrive.MotorRPMPeak / gbRatio;
    }

    /// <summary>
    /// Order matters: the default-shaft test is taken first, driven speed is recomputed next, and
    /// only then is the frame looked up from the drive's power and motor RPM.
    /// </summary>
    public double DriverRPM
    {
      get
      {
        return myDrive.DriverRPM;
      }
      set
      {
        if (myDrive.DriverRPM != value)
        {
          bool wasNemaShaft = IsUsingDefaultShaft();
          myDrive.DriverRPM = value;
          UpdateDnRpm();
          if (wasNemaShaft) UpdateNemaFrame();

          OnModified(DriveChangeCategory.Drive);
        }
      }
    }

    public double DriverRPMPeak
    {
      get
      {
        return myDrive.DriverRPMPeak;
      }
      set
      {
        if (myDrive.DriverRPMPeak != value)
        {
          myDrive.DriverRPMPeak = value;
        }
      }
    }

    /// <summary>
    /// In Ratio mode driven speed follows the driver through the stored ratio and positive
    /// tolerance; a ratio at or below 0.001 zeroes nominal, min and max driven speed. In other
    /// modes driven speeds stay as entered. Speed is raised in every case.
    /// </summary>
    private void UpdateDnRpm()
    {
      if (myDrive.DnSpeedInputMethod == SpeedInputMethod.Ratio)
      {
        if (myDrive.SpeedRatio > 0.001)
        {
          SetSpeedRatio(myDrive.SpeedRatio, myDrive.SpeedUp, myDrive.SpeedRatioTolPos);
        }
        else
        {
          myDrive.DrivenRPM = myDrive.DrivenRpmMin = myDrive.DrivenRpmMax = 0.0;
        }
      }
      OnModified(DriveChangeCategory.Speed);
    }

    public bool Nema
    {
      get
      {
        return myDrive.Nema;
      }
    }

    /// <summary>
    /// Looks up a frame from the motor standard, power and motor RPM. The frame name changes only
    /// on a hit, but the standard shaft size and length are always rewritten, to 0 when no length
    /// comes back. Efficiency takes the high-efficiency table value, or 0.88 when that value is
    /// 0.0001 or less.
    /// </summary>
    public void UpdateNemaFrame()
    {
      Length shaftDia = null, shaftLen = null;
      string frame = SharedResources.None;

      bool found = NemaData.GetFrame(myDrive.MotorStandards, myDrive.HP, myDrive.MotorRPM, out shaftDia, out shaftLen, out frame);
      if (found)
      {
        myDrive.NemaFrame = frame;
      }
      myDrive.NemaShaftDia.Value = (shaftDia != null) ? shaftDia.ConvertTo(myDrive.NemaShaftDia.Units) : 0.0;
      myDrive.NemaShaftLen.Value = (shaftLen != null) ? shaftLen.ConvertTo(myDrive.NemaShaftLen.Units) : 0.0;

      double eff = NemaData.NemaEfficiencyHigh(myDrive.HP.Value);
      if (eff > .0001)
      {
        myDrive.MotorEff = eff;
      }
      else
      {
        myDrive.MotorEff = .88;
      }
      if (myDrive.UseDefaultFrameSize)
      {
        // Distinct Length instances, so later SetLength writes into the driver shaft do not touch
        // the standard shaft objects.
        myDrive.DRShaftDia = new Length(myDrive.NemaShaftDia);
        myDrive.DRShaftLen = new Length(myDrive.NemaShaftLen);
      }
      else
      {
        // Without default frame size the driver shaft is cleared rather than left at an earlier
        // standard size.
        myDrive.DRShaftDia.Value = 0.0;
        myDrive.DRShaftLen.Value = 0.0;
      }

      OnModified(DriveChangeCategory.DR);
    }

    /// <summary>
    /// True when the driver shaft matches the standard shaft in both diameter and length, or when
    /// neither driver value has been entered (both at or below 0). Callers take this before a
    /// change to learn whether the driver shaft still follows the standard frame.
    /// </summary>
    public bool IsUsingDefaultShaft()
    {
      bool wasNemaShaft =
            (myDrive.NemaShaftDia.Equals(myDrive.DRShaftDia)
            && myDrive.NemaShaftLen.Equals(myDrive.DRShaftLen))
            ||
            (myDrive.DRShaftDia.Value <= 0.0 && myDrive.DRShaftLen.Value <= 0.0);
      return wasNemaShaft;
    }

    public bool UseMechatronics
    {
      get { return myDrive.UseMechatronics; }
      set
      {
        myDrive.UseMechatronics = value;
      }
    }

    public bool ConsiderSingles
    {
      get { return myDrive.ConsiderSingles; }
      set
      {
        myDrive.ConsiderSingles = value;
      }
    }

    public bool ConsiderPwrBand
    {
      get { return myDrive.ConsiderPwrBand; }
      set
      {
        myDrive.ConsiderPwrBand = value;
      }

    }

    public bool HVACApplication
    {
      get { return myDrive.HVACApplication; }
      set
      {
        myDrive.HVACApplication = value;
      }
    }

    /// <summary>
    /// Turning it on fills the driver shaft from the standard frame through UpdateNemaFrame;
    /// turning it off clears the driver shaft only if it still matched the standard one, so custom
    /// values are kept.
    /// </summary>
    public bool UseDefaultFrameSize
    {
      get { return myDrive.UseDefaultFrameSize; }
      set
      {
        if (myDrive.UseDefaultFrameSize != value)
        {
          myDrive.UseDefaultFrameSize = value;

          if (value)
          {
            UpdateNemaFrame();

          }
          else
          {

            if (IsUsingDefaultShaft())
            {
              myDrive.DRShaftDia.Value = 0.0;
              myDrive.DRShaftLen.Value = 0.0;
              OnModified(DriveChangeCategory.DR);
            }
          }
          OnModified(DriveChangeCategory.Drive);
        }
      }
    }

    /// <summary>
    /// Known pulley sizes decide which inputs stay editable, so a change runs OnKnownSizesChanged
    /// with sr true instead of raising a category directly.
    /// </summary>
    public bool KnownDrSize
    {
      get { return myDrive.KnownDrSize; }
      set
      {
        if (myDrive.KnownDrSize != value)
        {
          myDrive.KnownDrSize = value;
          OnKnownSizesChanged(true);
        }
      }
    }

    public bool DRUseABSheaves
    {
      get { return myDrive.DRUseABSheaves; }
      set
      {
        if (myDrive.DRUseABSheaves != value)
        {
          myDrive.DRUseABSheaves = value;
        }
      }
    }

    public bool DNUseABSheaves
    {
      get { return myDrive.DNUseABSheaves; }
      set
      {
        if (myDrive.DNUseABSheaves != value)
        {
          myDrive.DNUseABSheaves = value;
        }
      }
    }

    public bool UseDynamicBalanceEquation
    {
      get
      {
        return myDrive.UseDynamicBalanceEquation;
      }
      set
      {
        if (myDrive.UseDynamicBalanceEquation != value)
        {
          myDrive.UseDynamicBalanceEquation = value;
        }
      }
    }

    public bool CalcRCHPOnly
    {
      get { return myDrive.CalcRCHPOnly; }
      set
      {
        if (myDrive.CalcRCHPOnly != value)
        {
          myDrive.CalcRCHPOnly = value;
        }
      }
    }

    public bool IsElectricMotor
    {
      get
      {
        return myDrive.isElectricMotor;
      }

      set
      {
        if (myDrive.isElectricMotor != value)
        {
          myDrive.isElectricMotor = value;
        }
      }
    }

    public bool Is3Phase
    {
      get { return myDrive.is3Phase; }
      set
      {
        if (myDrive.is3Phase != value)
        {
          myDrive.is3Phase = value;
        }
      }
    }

    public bool IsVFD
    {
      get { return myDrive.isVFD; }
      set
      {
        if (myDrive.isVFD != value)
        {
          myDrive.isVFD = value;
        }
      }

    }

    public bool NonStockDr
    {
      get { return myDrive.NonStockDr; }
      set
      {
        if (myDrive.NonStockDr != value)
        {
          myDrive.NonStockDr = value;
        }
      }
    }

    public bool KnownDnSize
    {
      get { return myDrive.KnownDnSize; }
      set
      {
        if (myDrive.KnownDnSize != value)
        {
          myDrive.KnownDnSize = value;
          OnKnownSizesChanged(true);
        }
      }
    }

    public bool NonStockDn
    {
      get { return myDrive.NonStockDn; }
      set
      {
        if (myDrive.NonStockDn != value)
        {
          myDrive.NonStockDn = value;
        }
      }

    }

    /// <summary>
    /// False once both pulley sizes are known, because CalcDnSpeedFromKnownSizes then derives the
    /// ratio from the pulleys.
    /// </summary>
    public bool SRInputEnabled
    {
      get
      {
        return (!(myDrive.KnownDnSize && myDrive.KnownDrSize));
      }
    }

    /// <summary>
    /// False only when both pulleys and a positive belt length are known; AddProblemRow then sends
    /// a zero CD range.
    /// </summary>
    public bool CDInputEnabled
    {
      get
      {
        return (!(KnownDnSize && KnownDrSize && KnownBeltLength.Len.Value > 0.0));
      }
    }

    /// <summary>
    /// An explicit driver shaft switches default frame size off. SetLength copies value and units
    /// into the drive's existing Length object.
    /// </summary>
    public Length DRShaftDia
    {
      get { return myDrive.DRShaftDia; }
      set
      {
        if (!myDrive.DRShaftDia.Equals(value))
        {
          SetLength(myDrive.DRShaftDia, value);
          myDrive.UseDefaultFrameSize = false;
          OnModified(DriveChangeCategory.DR);
        }
      }
    }

    public Length DRShaftLen
    {
      get { return myDrive.DRShaftLen; }
      set
      {
        if (!myDrive.DRShaftLen.Equals(value))
        {
          SetLength(myDrive.DRShaftLen, value);
          myDrive.UseDefaultFrameSize = false;
          OnModified(DriveChangeCategory.DR);
        }
      }
    }

    /// <summary>
    /// Standard shaft values raise Drive rather than DR and do not change the driver shaft.
    /// </summary>
    public Length NemaShaftDia
    {
      get { return myDrive.NemaShaftDia; }
      set
      {
        if (!myDrive.NemaShaftDia.Equals(value))
        {
          SetLength(myDrive.NemaShaftDia, value);
          OnModified(DriveChangeCategory.Drive);
        }
      }
    }

    public Length NemaShaftLen
    {
      get { return myDrive.NemaShaftLen; }
      set
      {
        if (!myDrive.NemaShaftLen.Equals(value))
        {
          SetLength(myDrive.NemaShaftLen, value);
          OnModified(DriveChangeCategory.Drive);
        }
      }
    }

    /// <summary>
    /// Toggling the gearbox leaves DriverRPM as it is; UpdateDRRpm only runs on a motor speed or
    /// gearbox ratio change.
    /// </summary>
    public bool UseGearBox
    {
      get { return myDrive.UseGearBox; }
      set
      {
        if (myDrive.UseGearBox != value)
        {
          myDrive.UseGearBox = value;
          OnModified(DriveChangeCategory.Drive);
        }
      }
    }

    /// <summary>
    /// A ratio change recomputes driver speed; UpdateDRRpm treats ratios of 1 or below as no
    /// reduction.
    /// </summary>
    public double GBRatio
    {
      get { return myDrive.GBRatio; }
      set
      {
        if (myDrive.GBRatio != value)
        {
          myDrive.GBRatio = value;
          UpdateDRRpm();
          OnModified(DriveChangeCategory.Drive);
        }
      }
    }

    public double GBEfficiency
    {
      get { return this.myDrive.GBEfficiency; }

      set
      {
        if (!myDrive.GBEfficiency.Equals(value))
        {
          myDrive.GBEfficiency = value;
          OnModified(DriveChangeCategory.Drive);
        }
      }
    }

    public Length GBShaftDia
    {
      get { return myDrive.GBShaftDia; }
      set
      {
        if (!myDrive.GBShaftDia.Equals(value))
        {
          SetLength(myDrive.GBShaftDia, value);
          OnModified(DriveChangeCategory.Drive);
        }
      }
    }

    /// <summary>
    /// SetDia copies diameter, tooth count and diameter type into the existing object; known sizes
    /// then re-evaluate the speed and CD input methods.
    /// </summary>
    public Diameter DRSize
    {
      get { return myDrive.DRSize; }
      set
      {
        if (!myDrive.DRSize.Equals(value))
        {
          SetDia(myDrive.DRSize, value);
          OnKnownSizesChanged(true);
        }
      }
    }

    /// <summary>
    /// Stores without raising any category, unlike DNMaxDia.
    /// </summary>
    public Length DRMaxDia
    {
      get { return myDrive.DRMaxDia; }
      set
      {
        if (!myDrive.DRMaxDia.Equals(value))
        {
          SetLength(myDrive.DRMaxDia, value);
        }
      }
    }

    public Length DRWidth
    {
      get { return myDrive.DRWidth; }
      set
      {
        if (!myDrive.DRWidth.Equals(value))
        {
          SetLength(myDrive.DRWidth, value);
          OnModified(DriveChangeCategory.DR);
        }
      }
    }

    public Length DNShaftDia
    {
      get { return myDrive.DNShaftDia; }
      set
      {
        if (!myDrive.DNShaftDia.Equals(value))
        {
          SetLength(myDrive.DNShaftDia, value);
          OnModified(DriveChangeCategory.DN);
        }
      }
    }

    public Length DNShaftLen
    {
      get { return myDrive.DNShaftLen; }
      set
      {
        if (!myDrive.DNShaftLen.Equals(value))
        {
          SetLength(myDrive.DNShaftLen, value);
          OnModified(DriveChangeCategory.DN);
        }
      }
    }

    public Length DNMaxDia
    {
      get { return myDrive.DNMaxDia; }
      set
      {
        if (!myDrive.DNMaxDia.Equals(value))
        {
          SetLength(myDrive.DNMaxDia, value);
          OnModified(DriveChangeCategory.DN);
        }
      }
    }

    public Length DNWidth
    {
      get { return myDrive.DNWidth; }
      set
      {
        if (!myDrive.DNWidth.Equals(value))
        {
          SetLength(myDrive.DNWidth, value);
          OnModified(DriveChangeCategory.DN);
        }
      }
    }

    public Diameter DNSize
    {
      get { return myDrive.DNSize; }
      set
      {
        if (!myDrive.DNSize.Equals(value))
        {
          SetDia(myDrive.DNSize, value);
          OnKnownSizesChanged(true);
        }
      }
    }

    /// <summary>
    /// Compares element by element over the length of the stored array and replaces the whole array
    /// at the first difference. An incoming array shorter than the stored one throws
    /// IndexOutOfRangeException, one that matches on the stored length but is longer is not stored,
    /// and an empty stored array never takes a new one.
    /// </summary>
    [XmlArrayItem(ElementName = "Flag", Type = typeof(bool))]
    [XmlArray(ElementName = "NoteArray")]
    public bool[] NoteArray
    {
      get { return myDrive.NoteArray; }
      set
      {
        bool flag = false;
        for (int i = 0; i < myDrive.NoteArray.Length; i++)
        {
          if (myDrive.NoteArray[i] != value[i])
          {
            flag = true;
            break;
          }
        }
        if (flag)
        {
          myDrive.NoteArray = value;
          OnModified(DriveChangeCategory.Notes);
        }
      }
    }

    public DesignTypeFlags DesignType
    {
      get { return myDrive.DesignType; }
      set
      {
        if (!myDrive.DesignType.Equals(value))
        {
          myDrive.DesignType = value;
        }
      }
    }

    public int iDefaultPulleyCatNumber
    {
      get { return myDrive.iDefaultPulleyCatNumber; }
      set
      {
        myDrive.iDefaultPulleyCatNumber = value;
      }
    }

    public bool bDrUsingVP
    {
      get { return myDrive.bDrUsingVP; }
      set
      {
        myDrive.bDrUsingVP = value;
      }
    }

    public bool bDnUsingVP
    {
      get { return myDrive.bDnUsingVP; }
      set
      {
        myDrive.bDnUsingVP = value;
      }
    }


    public int iDrPulleyCatNumber
    {
      get { return myDrive.iDrPulleyCatNumber; }
      set
      {
        myDrive.iDrPulleyCatNumber = value;
      }
    }

    public int iDnPulleyCatNumber
    {
      get { return myDrive.iDnPulleyCatNumber; }
      set
      {
        myDrive.iDnPulleyCatNumber = value;
      }
    }

    public int ProblemNumber
    {
      get { return myDrive.ProblemNumber; }
      set
      {
        if (myDrive.ProblemNumber != value)
        {
          myDrive.ProblemNumber = value;
        }
      }
    }

    /// <summary>
    /// True when no bushing preference is set or when CheckEnumFlag accepts the QD, TL and MPB
    /// combination.
    /// </summary>
    public bool isUsingDefaultBushings
    {
      get { return this.myDrive.BushingsToConsider == BushingTypeFlags.Unspecified || Util.CheckEnumFlag(myDrive.BushingsToConsider, BushingTypeFlags.QD | BushingTypeFlags.TL | BushingTypeFlags.MPB);  }
    }

    /// <summary>
    /// With default bushings the single "any" text is returned; otherwise TL and QD are listed when
    /// present, and a no-MPB entry is added when MPB is absent.
    /// </summary>
    public string BushingsToConsiderString
    {
      get
      {
        string str = "";
        if (isUsingDefaultBushings)
        {
          str = SharedResources.BushingType_Any;
        }
        else
        {
          if (Util.CheckEnumFlag(myDrive.BushingsToConsider, BushingTypeFlags.TL))
          {
            Util.AddStringToList(ref str, SharedResources.BushingType_TL_Abbrev, ", ");
          }
          if (Util.CheckEnumFlag(myDrive.BushingsToConsider, BushingTypeFlags.QD))
          {
            Util.AddStringToList(ref str, SharedResources.BushingType_QD, ", ");
          }
          if (!Util.CheckEnumFlag(myDrive.BushingsToConsider, BushingTypeFlags.MPB))
          {
            Util.AddStringToList(ref str, SharedResources.BushingType_NoMPB, ", ");
          }
        }
        return str;
      }
    }

    public BushingTypeFlags BushingsToConsider
    {
      get { return myDrive.BushingsToConsider; }
      set
      {
        if (!myDrive.BushingsToConsider.Equals(value))
        {
          myDrive.BushingsToConsider = value;
          OnModified(DriveChangeCategory.DR | DriveChangeCategory.DN);
        }
      }
    }

    public bool isUsingDefaultPulleys
    {
      get { return this.myDrive.PulleyMaterialsToConsider == PulleyFlags.Unspecified || Util.CheckEnumFlag(myDrive.PulleyMaterialsToConsider, PulleyFlags.Standard); }
    }

    /// <summary>
    /// Non-default choices list nickel plated and stainless; with neither flag set the result is
    /// empty.
    /// </summary>
    public string PulleysToConsiderString
    {
      get
      {
        string str = "";
        if (isUsingDefaultPulleys)
        {
          str = SharedResources.Material_Std;
        }
        else
        {
          if (Util.CheckEnumFlag(myDrive.PulleyMaterialsToConsider, PulleyFlags.NickelPlated))
          {
            Util.AddStringToList(ref str, SharedResources.Material_NP, ", ");
          }
          if (Util.CheckEnumFlag(myDrive.PulleyMaterialsToConsider, PulleyFlags.Stainless))
          {
            Util.AddStringToList(ref str, SharedResources.Material_SS, ", ");
          }
        }
        return str;
      }
    }

    public PulleyFlags PulleyMaterialsToConsider
    {
      get { return myDrive.PulleyMaterialsToConsider; }
      set
      {
        if (!myDrive.PulleyMaterialsToConsider.Equals(value))
        {
          myDrive.PulleyMaterialsToConsider = value;
          OnModified(DriveChangeCategory.DR | DriveChangeCategory.DN);
        }
      }
    }

    public DSProblemSolution DSProblemSolution
    {
      get { return myDrive.DSProblemSolution; }
      set { myDrive.DSProblemSolution = value; }
    }

    public bool KnownBelt
    {
      get { return myDrive.KnownBelt; }
      set
      {
        if (!myDrive.KnownBelt.Equals(value))
        {
          myDrive.KnownBelt = value;
          OnModified(DriveChangeCategory.Belt);
        }
      }
    }

    public bool hasKnownBeltLength
    {
      get { return myDrive.hasKnownBeltLength; }
      set { myDrive.hasKnownBeltLength = value; }
    }

    public bool hasKnownBeltWidth
    {
      get { return myDrive.hasKnownBeltWidth; }
      set { myDrive.hasKnownBeltWidth = value; }
    }

    public bool DumpDiagnostices
    {
      get { return myDrive.DumpDiagnostics; }
      set
      {
        if (!myDrive.DumpDiagnostics.Equals(value))
        {
          myDrive.DumpDiagnostics = value;
        }
      }

    }

    /// <summary>
    /// Compared by reference, so assigning the same object after editing it in place raises
    /// nothing; RollerChainSavingsInput works the same way.
    /// </summary>
    public EnergyUse EnergySavingsInput
    {
      set
      {
        if (!object.ReferenceEquals(myDrive.EnergySavingsInput, value))
        {
          myDrive.EnergySavingsInput = value;
          OnModified(DriveChangeCategory.Info);
        }
      }
      get { return myDrive.EnergySavingsInput; }
    }

    public RollerChainCost RollerChainSavingsInput
    {
      set
      {
        if (!object.ReferenceEquals(myDrive.RollerChainSavingsInput, value))
        {
          myDrive.RollerChainSavingsInput = value;
          OnModified(DriveChangeCategory.Info);
        }
      }
      get { return myDrive.RollerChainSavingsInput; }
    }

    public ServiceFactor VB_SF
    {
      get { return myDrive.VB_SF; }
      set
      {
        if (!myDrive.VB_SF.Equals(value))
        {
          myDrive.VB_SF = value;
          OnModified(DriveChangeCategory.Drive);
        }
      }
    }

    public ServiceFactor SB_SF
    {
      get { return myDrive.SB_SF; }
      set
      {
        if (!myDrive.SB_SF.Equals(value))
        {
          myDrive.SB_SF = value;
          OnModified(DriveChangeCategory.Drive);
        }
      }
    }

    public ServiceFactor LowSpd_SF
    {
      get { return myDrive.LowSpd_SF; }
      set
      {
        if (!myDrive.LowSpd_SF.Equals(value))
        {
          myDrive.LowSpd_SF = value;
          OnModified(DriveChangeCategory.Drive);
        }
      }
    }

    public ServiceFactorTable SFTable
    {
      get { return myDrive.SFTable; }
      set
      {
        if (!myDrive.SFTable.Equals(value))
        {
          myDrive.SFTable = value;
          OnModified(DriveChangeCategory.Drive);
        }
      }
    }

    public LengthUnitType DefaultLengthUnits
    {
      get { return myDrive.DefaultLengthUnits; }
    }

    public PowerUnitType DefaultPowerUnits
    {
      get { return myDrive.HP.Units; }
    }

    public double MotorEff
    {
      get { return myDrive.MotorEff; }
      set
      {
        if (myDrive.MotorEff != value)
        {
          myDrive.MotorEff = value;
          OnModified(DriveChangeCategory.Drive);
        }
      }
    }

    public bool AirHandlingDrive
    {
      get { return myDrive.AirHandlingDrive; }
      set
      {
        if (myDrive.AirHandlingDrive != value)
        {
          myDrive.AirHandlingDrive = value;
          OnModified(DriveChangeCategory.Drive);
        }
      }
    }

    public UnitScheme DisplayUnits
    {
      get { return myDrive.DisplayUnits; }
      set
      {
        if (myDrive.DisplayUnits != value)
        {
          myDrive.DisplayUnits = value;
        }
      }
    }

    /// <summary>
    /// True only when both driven and driver speeds are at most 500 rpm and a fixed product-line
    /// name prefix is involved: either the known belt's line name starts with it, or, with no known
    /// belt or a roller-chain known belt, some considered product line does. AddProblemRow uses it
    /// to decide whether the low-speed service factor stays on.
    /// </summary>
    public bool IsLowSpeedPcDrive
    {
      get
      {
        bool isPCP = false;

        if (DrivenRPM <= 500.0 && DriverRPM <= 500.0)
        {
          if (KnownBelt && KnownXSect.ProdLine.Name.IndexOf("Poly Chain") == 0)
          {
            isPCP = true;
          }
          else if (!KnownBelt || KnownXSect.ProdLine.Type == BeltType.RollerChain)
          {
            List<string> plncs = DriveProblem.ProductLinesConsideredString();
            foreach (string plnc in plncs)
            {
              if (plnc.IndexOf("Poly Chain") == 0)
              {
                isPCP = true;
                break;
              }
            }
          }
        }

        return isPCP;
      }
    }


    #endregion

    #region Public Functions

    /// <summary>
    /// Returns false only when no max diameter, no width and no ACHESpkts limit are set, materials
    /// are standard or unspecified, and bushings are Unspecified; any other setting counts as a
    /// constraint.
    /// </summary>
    public bool DrPulleyContraintsSet()
    {
      if (!(DRMaxDia.Value > 0 || DRWidth.Value > 0 || myDrive.ACHESpkts))
      {
        if (Util.CheckEnumFlag(myDrive.PulleyMaterialsToConsider, PulleyFlags.Standard) || myDrive.PulleyMaterialsToConsider == PulleyFlags.Unspecified)
        {
          return myDrive.BushingsToConsider != BushingTypeFlags.Unspecified;
        }
      }

      return true;
    }

    /// <summary>
    /// Same test for the driven pulley; the ACHESpkts flag is shared by both sides.
    /// </summary>
    public bool DnPulleyContraintsSet()
    {
      if (!(DNMaxDia.Value > 0 || DNWidth.Value > 0 || myDrive.ACHESpkts))
      {
        if (Util.CheckEnumFlag(myDrive.PulleyMaterialsToConsider, PulleyFlags.Standard) || myDrive.PulleyMaterialsToConsider == PulleyFlags.Unspecified)
        {
          return myDrive.BushingsToConsider != BushingTypeFlags.Unspecified;
        }
      }

      return true;
    }

    /// <summary>
    /// For length edits that carry their own category; raises only when the number actually
    /// changes.
    /// </summary>
    public void SetLengthValue(Length len, double val, DriveChangeCategory propertyCategory)
    {
      if (len.Value != val)
      {
        len.Value = val;
        OnModified(propertyCategory);
      }
    }

    public void SetLengthValueRounded(Length len, string strVal, DriveChangeCategory propertyCategory)
    {
      double sf;
      if (len.Units == LengthUnitType.mm) sf = 1.0;
      else if (len.Units == LengthUnitType.inch) sf = 1.0 / 16.0;
      else sf = 0.0001;

      double val = ConverterTools.ToDouble(strVal, sf);
      if (len.Value != val)
      {
        len.Value = val;
        OnModified(propertyCategory);
      }
    }

    public void SetLengthUnits(Length len, LengthUnitType units, DriveChangeCategory propertyCategory)
    {
      if (len.Units != units)
      {
        len.Units = units;
        OnModified(propertyCategory);
      }
    }

    #endregion

    #region Private Functions

    /// <summary>
    /// Copies value and units into the existing object instead of replacing it, so references to
    /// the drive's Length obtained earlier stay live; passing the same object is a no-op.
    /// </summary>
    private void SetLength(Length localLength, Length newLength)
    {
      if (!object.ReferenceEquals(localLength, newLength))
      {
        localLength.Value = newLength.Value;
        localLength.Units = newLength.Units;
      }
    }

    /// <summary>
    /// Same in-place copy for a diameter, including tooth count and diameter type.
    /// </summary>
    private void SetDia(Diameter localDia, Diameter newDia)
    {
      if (!object.ReferenceEquals(localDia, newDia))
      {
        SetLength(localDia.Dia, newDia.Dia);
        localDia.Teeth = newDia.Teeth;
        localDia.DiaType = newDia.DiaType;
      }
    }

    #endregion

    #region DriveProblem Public Methods

    public Length KnownBeltPitch
    {
      get { return myDrive.KnownBeltPitch; }
      set
      {
        myDrive.KnownBeltPitch = value;
      }
    }

    public DriveProblemStatus Status()
    {
      return myDrive.Status();
    }

    public void SetSF_VB(double sf)
    {
      SetSFManual(sf, DriveProblem.VB_SF);
    }

    public void SetSF_SB(double sf)
    {
      SetSFManual(sf, DriveProblem.SB_SF);
    }

    public void SetSF_LowSpd(double sf)
    {
      SetSFManual(sf, DriveProblem.LowSpd_SF);
    }

    /// <summary>
    /// Acts when the factor was not yet manual or the number differs; negative input is stored as
    /// 0. Switching to manual is itself a change, so passing the current ManualSF while selection
    /// was automatic still raises Drive.
    /// </summary>
    private void SetSFManual(double sf, ServiceFactor sfToSet)
    {
      if (!sfToSet.ManualSelection || sfToSet.ManualSF != sf)
      {
        if (sf < 0)
        {
          sf = 0;
        }

        sfToSet.ManualSelection = true;
        sfToSet.ManualSF = sf;
        OnModified(DriveChangeCategory.Drive);
      }
    }

    #endregion

    #region Shared Functions
    #region CD

    /// <summary>
    /// The new method is stored first, so SetDnSpeedTolerance runs in that mode. Tolerances are
    /// reshaped using the larger current one: MaxMinusTol keeps only a negative band, MinPlusTol
    /// only a positive one, NomWithTol and Ratio a symmetric one, and MinMax passes the current
    /// pair, which changes nothing. Example: +3/-5 switched to NomWithTol becomes ±5. Other methods
    /// leave tolerances alone.
    /// </summary>
    public SpeedInputMethod DnSpeedInputMethod
    {
      get
      {
        return DriveProblem.DnSpeedInputMethod;
      }
      set
      {
        if (DriveProblem.DnSpeedInputMethod != value)
        {
          DriveProblem.DnSpeedInputMethod = value;

          // Despite its name, avgTol is the larger of the two tolerances, not their mean.
          double avgTol = Math.Max(SpeedRatioTolPos, SpeedRatioTolNeg);
          switch (value)
          {
            case SpeedInputMethod.MaxMinusTol:
              SetDnSpeedTolerance(0, avgTol);
              break;
            case SpeedInputMethod.MinMax:
              SetDnSpeedTolerance(SpeedRatioTolPos, SpeedRatioTolNeg);
              break;
            case SpeedInputMethod.MinPlusTol:
              SetDnSpeedTolerance(avgTol, 0);
              break;
            case SpeedInputMethod.NomWithTol:
              SetDnSpeedTolerance(avgTol, avgTol);
              break;
            case SpeedInputMethod.Ratio:
              SetDnSpeedTolerance(avgTol, avgTol);
              break;
          }

          OnModified(DriveChangeCategory.Speed);
        }
      }
    }

    /// <summary>
    /// Returns empty text when no known cross-section or product line is set; KnownBeltCategory
    /// likewise falls back to Unknown.
    /// </summary>
    public string KnownPL
    {
      get
      {
        if (!object.ReferenceEquals(null, KnownXSect) && !object.ReferenceEquals(null, KnownXSect.ProdLine))
          return KnownXSect.ProdLine.Name;

        return "";
      }
    }

    public BeltType KnownBeltCategory
    {
      get
      {
        if (!object.ReferenceEquals(null, KnownXSect) && !object.ReferenceEquals(null, KnownXSect.ProdLine))
          return KnownXSect.ProdLine.Type;

        return BeltType.Unknown;
      }
    }

    /// <summary>
    /// Reads the first input field by CD input method: nominal for NomWithTol, minimum for MinMax
    /// and MinPlusTol, maximum for MaxMinusTol; other methods store nothing. A negative entry is
    /// not stored but still raises CD.
    /// </summary>
    public void SetCDField1(double value, CDInputMethod currentInputMethod)
    {
      if (value < 0)
      {
        OnModified(DriveChangeCategory.CD);
        return;
      }


      switch (currentInputMethod)
      {
        case CDInputMethod.NomWithTol:
          SetNominalCD(value);
          break;
        case CDInputMethod.MinMax:
          SetMinCD(value);
          break;
        case CDInputMethod.MinPlusTol:
          SetMinCD(value);
          break;
        case CDInputMethod.MaxMinusTol:
          SetMaxCD(value);
          break;
      }
    }

    /// <summary>
    /// Second field: symmetric tolerance for NomWithTol, maximum for MinMax, positive tolerance for
    /// MinPlusTol, negative tolerance for MaxMinusTol.
    /// </summary>
    public void SetCDField2(double value, CDInputMethod currentInputMethod)
    {
      if (value < 0)
      {
        OnModified(DriveChangeCategory.CD);
        return;
      }


      switch (currentInputMethod)
      {
        case CDInputMethod.NomWithTol:
          SetCDTolerance(value, value);
          break;
        case CDInputMethod.MinMax:
          SetMaxCD(value);
          break;
        case CDInputMethod.MinPlusTol:
          SetCDTolerance(value, 0);
          break;
        case CDInputMethod.MaxMinusTol:
          SetCDTolerance(0, value);
          break;
      }
    }

    /// <summary>
    /// Rim speed setters edit MaxRimSpeed in place and raise no notification.
    /// </summary>
    public void SetRimSpeedUnits(SpeedUnitType units)
    {
      MaxRimSpeed.Units = units;
    }

    public void SetRimSpeed(double speed)
    {
      MaxRimSpeed.Value = speed;
    }

    /// <summary>
    /// Keeps CD, CDMax and CDMin in one unit and always raises CD, even if the unit was already
    /// set.
    /// </summary>
    public void SetCDUnits(LengthUnitType units)
    {
      CD.Units = units;
      CDMax.Units = units;
      CDMin.Units = units;
      OnModified(DriveChangeCategory.CD);
    }

    /// <summary>
    /// Stores all three values as given without checking their order, then derives percentage
    /// tolerances; no notification is raised. Example: 18, 20, 22 gives 10% on each side.
    /// </summary>
    public void SetCDValues(double min, double nom, double max)
    {
      myDrive.CDMin.Value = min;
      myDrive.CDMax.Value = max;
      myDrive.CD.Value = nom;
      CalcCDTolerance();
    }

    // set both min and max CD together
    protected void SetMinMaxCD(double Min, double Max)
    {
      myDrive.CDMin.Value = Min;
      myDrive.CDMax.Value = Max;
      // Nominal becomes the midpoint, then tolerances follow from the three values.
      CalcAvgCD(Min, Max);
    }

    /// <summary>
    /// Keeps the current percentage tolerances and moves min and max with the nominal. Example:
    /// nominal 20 with +5/-10% gives min 18 and max 21.
    /// </summary>
    public void SetNominalCD(double nominalCD)
    {
      if (nominalCD != myDrive.CD.Value)
      {
        SetNominalCD(nominalCD,
              myDrive.CDTolPos,
              myDrive.CDTolNeg);
        OnModified(DriveChangeCategory.CD);
      }
    }

    /// <summary>
    /// Writes nominal then derives min and max; raises nothing, so the public callers notify.
    /// </summary>
    protected void SetNominalCD(double nominalCD, double tolerancePositive, double toleranceNegative)
    {
      myDrive.CD.Value = nominalCD;
      CalcMinMaxCD(nominalCD, tolerancePositive, toleranceNegative);
    }

    /// <summary>
    /// Public CD setters compare against the stored value and raise CD once after the protected
    /// overload runs.
    /// </summary>
    public void SetMinCD(double min)
    {
      if (min != myDrive.CDMin.Value)
      {
        SetMinCD(min,
              myDrive.CDTolPos,
              myDrive.CDTolNeg);
        OnModified(DriveChangeCategory.CD);
      }
    }

    /// <summary>
    /// Depends on the drive's CD input flags: MinMax keeps the stored max and re-centres nominal;
    /// MinPlusTol treats the minimum as the nominal with zero negative band, so 20 with 5% gives
    /// max 21; otherwise only CDMin changes and nominal and tolerances stay as they were.
    /// </summary>
    protected void SetMinCD(double min, double tolerancePositive, double toleranceNegative)
    {
      if (min < 0) return;

      if (myDrive.myiCDInputFlags == CDInputMethod.MinMax)
      {
        SetMinMaxCD(min, myDrive.CDMax.Value);
        return;
      }
      if (myDrive.myiCDInputFlags == CDInputMethod.MinPlusTol
        && tolerancePositive >= 0 && tolerancePositive < 100)
      {
        SetNominalCD(min, tolerancePositive, 0);
      }
      else
      {
        myDrive.CDMin.Value = min;
      }
    }

    public void SetMaxCD(double max)
    {
      if (max != myDrive.CDMax.Value)
      {
        SetMaxCD(max,
              myDrive.CDTolPos,
              myDrive.CDTolNeg);
        OnModified(DriveChangeCategory.CD);
      }
    }

    /// <summary>
    /// Mirror of SetMinCD: MaxMinusTol treats the maximum as nominal with zero positive band, so
    /// max 22 with 10% gives min 19.8.
    /// </summary>
    protected void SetMaxCD(double max, double tolerancePositive, double toleranceNegative)
    {
      if (max < 0) return;

      if (myDrive.myiCDInputFlags == CDInputMethod.MinMax)
      {
        SetMinMaxCD(myDrive.CDMin.Value, max);
      }
      else if (myDrive.myiCDInputFlags == CDInputMethod.MaxMinusTol
        && toleranceNegative >= 0.0 && toleranceNegative < 100.0)
      {
        SetNominalCD(max, 0, toleranceNegative);
      }
      else
      {
        myDrive.CDMax.Value = max;
      }
    }

    /// <summary>
    /// Re-applies the current nominal with new tolerances, recomputing min and max.
    /// </summary>
    public void SetCDTolerance(double tolPositive, double tolNegative)
    {
      if (tolPositive != myDrive.CDTolPos ||
        tolNegative != myDrive.CDTolNeg)
      {
        SetNominalCD(myDrive.CD.Value,
          tolPositive,
          tolNegative);
        OnModified(DriveChangeCategory.CD);
      }

    }

    /// <summary>
    /// A midpoint needs a non-negative min not above max; otherwise nominal becomes 0, which
    /// CalcCDTolerance then skips, leaving the old tolerances in place.
    /// </summary>
    protected void CalcAvgCD(double min, double max)
    {
      if (min >= 0 && max >= min)
      {
        myDrive.CD.Value = (min + max) / 2;
      }
      else
        myDrive.CD.Value = 0;

      CalcCDTolerance();
    }

    /// <summary>
    /// Runs only when 0 &lt;= min &lt;= nominal &lt;= max and nominal &gt; 0, so the divisions are
    /// defined and both percentages are non-negative; otherwise stored tolerances stay untouched.
    /// Example: 18/20/22 gives 10% and 10%.
    /// </summary>
    protected void CalcCDTolerance()
    {
      if (myDrive.CDMin.Value >= 0 && myDrive.CD.Value >= myDrive.CDMin.Value
        && myDrive.CDMax.Value >= myDrive.CD.Value
        && myDrive.CD.Value > 0.0)
      {
        myDrive.CDTolNeg = 100.0 * ((myDrive.CD.Value - myDrive.CDMin.Value) / myDrive.CD.Value);
        myDrive.CDTolPos = 100.0 * ((myDrive.CDMax.Value - myDrive.CD.Value) / myDrive.CD.Value);
      }
    }

    /// <summary>
    /// Valid input needs a positive nominal and tolerances in [0, 100); otherwise min and max
    /// collapse onto the nominal. The given tolerances are stored either way, unlike
    /// CalcDnMinMaxSpeed, which zeroes them.
    /// </summary>
    protected void CalcMinMaxCD(double nominalCD, double tolerancePositive, double toleranceNegative)
    {
      if (nominalCD > 0 && tolerancePositive >= 0 &&
            tolerancePositive < 100 && toleranceNegative >= 0
            && toleranceNegative < 100)
      {
        myDrive.CDMin.Value = (1.0 - (toleranceNegative / 100)) * nominalCD;
        myDrive.CDMax.Value = (1.0 + (tolerancePositive / 100)) * nominalCD;
      }
      else
      {
        myDrive.CDMin.Value = nominalCD;
        myDrive.CDMax.Value = nominalCD;
      }

      myDrive.CDTolNeg = toleranceNegative;
      myDrive.CDTolPos = tolerancePositive;
    }

    /// <summary>
    /// Same test as CDInputEnabled, read from the drive directly.
    /// </summary>
    public bool CDEnabled
    {
      get
      {
        return (!(myDrive.KnownDnSize && myDrive.KnownDrSize && myDrive.KnownBeltLength.Len.Value > 0.0));
      }
    }

    public Length CD
    {
      get
      {
        return myDrive.CD;
      }
    }

    public Length CDMax
    {
      get
      {
        return myDrive.CDMax;
      }
    }

    public Length CDMin
    {
      get
      {
        return myDrive.CDMin;
      }
    }

    /// <summary>
    /// Writes one tolerance without recomputing CDMin or CDMax and reports it as a Speed change;
    /// CDTolNeg does the same.
    /// </summary>
    public double CDTolPos
    {
      get
      {
        return myDrive.CDTolPos;
      }
      set
      {
        if (myDrive.CDTolPos != value)
        {
          myDrive.CDTolPos = value;
          OnModified(DriveChangeCategory.Speed);
        }
      }
    }

    public double CDTolNeg
    {
      get
      {
        return myDrive.CDTolNeg;
      }
      set
      {
        if (myDrive.CDTolNeg != value)
        {
          myDrive.CDTolNeg = value;
          OnModified(DriveChangeCategory.Speed);
        }
      }
    }

    /// <summary>
    /// Same reshaping as DnSpeedInputMethod, using the larger current tolerance: MaxMinusTol (0,
    /// t), MinPlusTol (t, 0), NomWithTol (t, t); MinMax passes the current pair, so SetCDTolerance
    /// sees no change. Example: +4/-6 switched to MinPlusTol gives +6/0, so min equals nominal and
    /// max is 6% above it. KnownDriveComponents leaves tolerances alone.
    /// </summary>
    public CDInputMethod CDInputFlags
    {
      get
      {
        return myDrive.CDInputFlags;
      }
      set
      {
        if (myDrive.CDInputFlags != value)
        {
          myDrive.CDInputFlags = value;
          double avgTol = Math.Max(this.CDTolNeg, this.CDTolPos);
          switch (value)
          {
            case CDInputMethod.MaxMinusTol:
              SetCDTolerance(0, avgTol);
              break;
            case CDInputMethod.MinMax:
              SetCDTolerance(CDTolPos, CDTolNeg);
              break;
            case CDInputMethod.MinPlusTol:
              SetCDTolerance(avgTol, 0);
              break;
            case CDInputMethod.NomWithTol:
              SetCDTolerance(avgTol, avgTol);
              break;
          }
          OnModified(DriveChangeCategory.CD);
        }
      }
    }
    #endregion
    #region Speed

    /// <summary>
    /// Same pattern as the CD fields; Ratio mode takes the ratio here and a symmetric tolerance in
    /// the second field. KnownSizes and other methods ignore the value.
    /// </summary>
    public void SetDnSpeedField1(double value, SpeedInputMethod currentInputMethod)
    {
      if (value < 0)
      {
        OnModified(DriveChangeCategory.Speed);
        return;
      }

      switch (currentInputMethod)
      {
        case SpeedInputMethod.Ratio:
          SetSpeedRatio(value);
          break;
        case SpeedInputMethod.NomWithTol:
          SetDnNominalSpeed(value);
          break;
        case SpeedInputMethod.MinMax:
          SetDnMinSpeed(value);
          break;
        case SpeedInputMethod.MinPlusTol:
          SetDnMinSpeed(value);
          break;
        case SpeedInputMethod.MaxMinusTol:
          SetDnMaxSpeed(value);
          break;
      }
    }

    /// <summary>
    /// Negative input raises Speed without storing anything.
    /// </summary>
    public void SetDnSpeedField2(double value, SpeedInputMethod currentInputMethod)
    {
      if (value < 0)
      {
        OnModified(DriveChangeCategory.Speed);
        return;
      }
      switch (currentInputMethod)
      {
        case SpeedInputMethod.Ratio:
          SetDnSpeedTolerance(value, value);
          break;
        case SpeedInputMethod.NomWithTol:
          SetDnSpeedTolerance(value, value);
          break;
        case SpeedInputMethod.MinMax:
          SetDnMaxSpeed(value);
          break;
        case SpeedInputMethod.MinPlusTol:
          SetDnSpeedTolerance(value, 0);
          break;
        case SpeedInputMethod.MaxMinusTol:
          SetDnSpeedTolerance(0, value);
          break;
      }
    }

    // set both Min and Max Driven RPMs together
    protected void SetDnMinMaxSpeed(double Min, double Max)
    {
      myDrive.DrivenRpmMin = Min;
      myDrive.DrivenRpmMax = Max;
      // Nominal becomes the midpoint, then ratio and tolerances are rederived;
      // CalcDnSpeedTolerance also sets the mode to MinMax.
      CalcDnAvgSpeed(Min, Max);
    }

    /// <summary>
    /// Does nothing when unchanged or when the user declines to override known pulley sizes.
    /// Otherwise keeps current tolerances, moves min and max with the new nominal and recomputes
    /// the ratio from driver speed.
    /// </summary>
    public void SetDnNominalSpeed(double nominalSpeed)
    {
      if (nominalSpeed != myDrive.DrivenRPM)
      {
        if (!CancelOverrideOfKnownSizes())
        {
          SetDnNominalSpeed(nominalSpeed,
            myDrive.SpeedRatioTolPos,
            myDrive.SpeedRatioTolNeg);
          OnModified(DriveChangeCategory.Speed);
        }
      }
    }

    /// <summary>
    /// Re-applies the stored nominal and tolerances, recomputing min, max and ratio against the
    /// current driver speed; still asks before overriding known sizes.
    /// </summary>
    public void SetDnNominalSpeed()
    {
      if (!CancelOverrideOfKnownSizes())
      {
        SetDnNominalSpeed(myDrive.DrivenRPM, myDrive.SpeedRatioTolPos,
          myDrive.SpeedRatioTolNeg);
        OnModified(DriveChangeCategory.Speed);
      }
    }

    protected void SetDnNominalSpeed(double nominalSpeed, double tolerancePositive, double toleranceNegative)
    {
      myDrive.DrivenRPM = nominalSpeed;
      CalcDnMinMaxSpeed(nominalSpeed, tolerancePositive, toleranceNegative);
      CalcRatio();
    }

    /// <summary>
    /// Flipping direction recomputes driven speed from the current ratio, using the positive
    /// tolerance for both sides.
    /// </summary>
    public void SetSpeedUp(bool speedup)
    {
      if (speedup != myDrive.SpeedUp)
      {
        if (!CancelOverrideOfKnownSizes())
        {
          SetSpeedRatio(myDrive.SpeedRatio, speedup, myDrive.SpeedRatioTolPos);
          OnModified(DriveChangeCategory.Speed);
        }
      }
    }

    public void SetSpeedRatio(double ratio)
    {
      if (ratio != myDrive.SpeedRatio)
      {
        if (!CancelOverrideOfKnownSizes())
        {
          SetSpeedRatio(ratio, myDrive.SpeedUp,
            myDrive.SpeedRatioTolPos);
          OnModified(DriveChangeCategory.Speed);
        }
      }
    }

    /// <summary>
    /// Needs a positive ratio and driver speed and a tolerance in [0, 100); otherwise nothing
    /// changes. A ratio below 1 is inverted and the direction flipped, so the stored ratio is at
    /// least 1. Example: driver 1750, ratio 2.5, speed down, 4% gives driven 700, range 672 to 728;
    /// ratio 0.4 down is stored as 2.5 up, giving 4375.
    /// </summary>
    public void SetSpeedRatio(double ratio, bool speedUp, double tolerance)
    {
      if (ratio > 0 && myDrive.DriverRPM > 0 && tolerance >= 0
        && tolerance < 100)
      {
        if (ratio < 0.001)
        {
          ratio = 1;
        }

        if (ratio < 1)
        {
          ratio = 1 / ratio;
          speedUp = !speedUp;
        }


        myDrive.SpeedUp = speedUp;
        myDrive.SpeedRatio = ratio;
        myDrive.SpeedRatioTolPos = tolerance;
        myDrive.SpeedRatioTolNeg = tolerance;
        // Dividing by 1/ratio when speeding up multiplies the driver speed by the ratio.
        myDrive.DrivenRPM = myDrive.DriverRPM / (speedUp ? (1 / ratio) : ratio);
        CalcDnMinMaxSpeed(myDrive.DrivenRPM, tolerance, tolerance);
      }
    }

    /// <summary>
    /// Switches the input method to Ratio even when nothing else changes, then stores only the
    /// normalised ratio and direction; driven speeds, tolerances and notifications are left to the
    /// caller, for example through CalcDNSpeeds.
    /// </summary>
    public void SetSpeedRatio(double ratio, bool speedUp)
    {
      this.myDrive.DnSpeedInputMethod = SpeedInputMethod.Ratio;
      // don't set if nothing will change. 
      if (ratio != myDrive.SpeedRatio || speedUp != myDrive.SpeedUp)
      {
        if (ratio > 0 && myDrive.DriverRPM > 0)
        {
          if (ratio < 0.001)
          {
            ratio = 1;
          }
          if (ratio < 1)
          {
            ratio = 1 / ratio;
            speedUp = !speedUp;
          }

          myDrive.SpeedUp = speedUp;
          myDrive.SpeedRatio = ratio;
        }
      }
    }

    /// <summary>
    /// Recomputes driven nominal, min and max from the stored ratio, direction and tolerances,
    /// without validation or notification. A stored ratio of 0 yields infinity when speeding down
    /// and 0 when speeding up under double arithmetic.
    /// </summary>
    public void CalcDNSpeeds()
    {
      myDrive.DrivenRPM = myDrive.DriverRPM /
        (myDrive.SpeedUp ? (1 / myDrive.SpeedRatio) : myDrive.SpeedRatio);
      CalcDnMinMaxSpeed(myDrive.DrivenRPM, myDrive.SpeedRatioTolPos,
      myDrive.SpeedRatioTolNeg);
    }

    public void SetDnMinSpeed(double min)
    {
      if (min != myDrive.DrivenRpmMin)
      {
        if (!CancelOverrideOfKnownSizes())
        {
          SetDnMinSpeed(min,
            myDrive.SpeedRatioTolPos,
            myDrive.SpeedRatioTolNeg);
          OnModified(DriveChangeCategory.Speed);
        }
      }
    }

    /// <summary>
    /// Raw setters that also force MinMax mode through CalcDnSpeedTolerance; they skip the
    /// known-size prompt and raise nothing.
    /// </summary>
    public void SetDnMinRPM(double min)
    {
      myDrive.DrivenRpmMin = min;
      CalcDnSpeedTolerance();
    }

    public void SetDnMaxRPM(double max)
    {
      myDrive.DrivenRpmMax = max;
      CalcDnSpeedTolerance();
    }

    /// <summary>
    /// Non-positive input is ignored. MinMax keeps max and re-centres nominal; Ratio mode with min
    /// not above nominal turns the gap into a symmetric percentage without moving nominal (700 and
    /// 665 give 5%, range 665 to 735); MinPlusTol with a tolerance strictly between 0 and 100 makes
    /// the minimum the nominal; anything else stores min and switches to MinMax.
    /// </summary>
    protected void SetDnMinSpeed(double min, double tolerancePositive, double toleranceNegative)
    {
      if (min <= 0)
        return;

      if (myDrive.DnSpeedInputMethod == SpeedInputMethod.MinMax)
      {
        SetDnMinMaxSpeed(min, myDrive.DrivenRpmMax);
      }
      else if (myDrive.DnSpeedInputMethod == SpeedInputMethod.Ratio
        && min <= myDrive.DrivenRPM)
      {
        // Set percent variation parameters, but don't change speed settings
        double minTolerance = 100.0 * ((myDrive.DrivenRPM - min) / myDrive.DrivenRPM);
        CalcDnMinMaxSpeed(myDrive.DrivenRPM, minTolerance, minTolerance);
      }

      else if (myDrive.DnSpeedInputMethod == SpeedInputMethod.MinPlusTol
        && tolerancePositive > 0 && tolerancePositive < 100)
      {
        SetDnNominalSpeed(min, tolerancePositive, 0);
      }
      else
      {
        myDrive.DrivenRpmMin = min;
        CalcDnSpeedTolerance();
      }
    }

    public void SetDnMaxSpeed(double max)
    {
      if (max != myDrive.DrivenRpmMax)
      {
        if (!CancelOverrideOfKnownSizes())
        {
          SetDnMaxSpeed(max,
            myDrive.SpeedRatioTolPos,
            myDrive.SpeedRatioTolNeg);
          OnModified(DriveChangeCategory.Speed);
        }
      }
    }

    /// <summary>
    /// Mirror of SetDnMinSpeed. MaxMinusTol needs a negative tolerance strictly above 0; with 0 it
    /// falls to the last branch, which stores max and switches to MinMax. Ratio example: nominal
    /// 700 and max 742 give 6%, range 658 to 742.
    /// </summary>
    protected void SetDnMaxSpeed(double max, double tolerancePositive, double toleranceNegative)
    {
      if (max <= 0) return;

      if (myDrive.DnSpeedInputMethod == SpeedInputMethod.MinMax)
      {
        SetDnMinMaxSpeed(myDrive.DrivenRpmMin, max);
      }

      else if (myDrive.DnSpeedInputMethod == SpeedInputMethod.Ratio
        && max >= myDrive.DrivenRPM)
      {
        {
          // Set percent variation parameters, but don't change speed settings
          double maxTolerance = 100.0 * ((max - myDrive.DrivenRPM) / myDrive.DrivenRPM);
          CalcDnMinMaxSpeed(myDrive.DrivenRPM, maxTolerance, maxTolerance);
        }
      }

      else if (myDrive.DnSpeedInputMethod == SpeedInputMethod.MaxMinusTol
        && toleranceNegative > 0 && toleranceNegative < 100)
      {
        SetDnNominalSpeed(max, 0, toleranceNegative);
      }
      else
      {
        myDrive.DrivenRpmMax = max;
        CalcDnSpeedTolerance();
      }
    }

    /// <summary>
    /// In Ratio mode only the positive tolerance is used, applied to both sides by SetSpeedRatio;
    /// other modes keep nominal and rebuild min and max from both. Asks first when known pulley
    /// sizes would be overridden.
    /// </summary>
    public void SetDnSpeedTolerance(double tolPositive, double tolNegative)
    {
      if (tolPositive != myDrive.SpeedRatioTolPos ||
        tolNegative != myDrive.SpeedRatioTolNeg)
      {
        if (!CancelOverrideOfKnownSizes())
        {
          if (myDrive.DnSpeedInputMethod == SpeedInputMethod.Ratio)
          {
            SetSpeedRatio(myDrive.SpeedRatio, myDrive.SpeedUp, tolPositive);
          }
          else
          {
            SetDnNominalSpeed(myDrive.DrivenRPM, tolPositive, tolNegative);
          }

          OnModified(DriveChangeCategory.Speed);
        }
      }
    }

    /// <summary>
    /// A midpoint requires a positive min not above max; otherwise nominal becomes 0, CalcRatio
    /// then leaves ratio 0, and tolerances become 0.
    /// </summary>
    protected void CalcDnAvgSpeed(double min, double max)
    {
      if (min > 0 && max >= min)
      {
        myDrive.DrivenRPM = (min + max) / 2;
      }
      else
        myDrive.DrivenRPM = 0;

      CalcRatio();
      CalcDnSpeedTolerance();
    }

    /// <summary>
    /// Ratio is reset first so missing speeds leave 0 with speed down. Example: driver 1750, driven
    /// 3500 gives 0.5, stored as 2 with SpeedUp true; driven 700 gives 2.5 with SpeedUp false.
    /// </summary>
    protected void CalcRatio()
    {
      myDrive.SpeedRatio = 0;
      myDrive.SpeedUp = false;

      if (myDrive.DriverRPM > 0 && myDrive.DrivenRPM > 0)
      {
        myDrive.SpeedRatio = (myDrive.DriverRPM / myDrive.DrivenRPM);
        if (myDrive.SpeedRatio < 1)
        {
          myDrive.SpeedRatio = 1 / myDrive.SpeedRatio;
          myDrive.SpeedUp = true;
        }
      }
    }

    /// <summary>
    /// Always forces MinMax mode so the stored min and max are treated as entered values;
    /// tolerances come from the three speeds when 0 &lt; min &lt;= nominal &lt;= max, otherwise
    /// both become 0. Example: 665/700/742 gives 5% below and 6% above.
    /// </summary>
    protected void CalcDnSpeedTolerance()
    {
      myDrive.DnSpeedInputMethod = SpeedInputMethod.MinMax;
      if (myDrive.DrivenRpmMin > 0 && myDrive.DrivenRPM >= myDrive.DrivenRpmMin
        && myDrive.DrivenRpmMax >= myDrive.DrivenRPM)
      {
        myDrive.SpeedRatioTolNeg = 100.0 * ((myDrive.DrivenRPM - myDrive.DrivenRpmMin) / myDrive.DrivenRPM);
        myDrive.SpeedRatioTolPos = 100.0 * ((myDrive.DrivenRpmMax - myDrive.DrivenRPM) / myDrive.DrivenRPM);
      }
      else
      {
        myDrive.SpeedRatioTolNeg = myDrive.SpeedRatioTolPos = 0;
      }
    }

    /// <summary>
    /// Invalid input (non-positive nominal or a tolerance outside [0, 100)) collapses min and max
    /// onto nominal and zeroes both tolerances.
    /// </summary>
    public void CalcDnMinMaxSpeed(double nominalSpeed, double tolerancePositive, double toleranceNegative)
    {
      if (nominalSpeed > 0 && tolerancePositive >= 0 &&
            tolerancePositive < 100 && toleranceNegative >= 0
            && toleranceNegative < 100)
      {
        myDrive.DrivenRpmMin = (1.0 - (toleranceNegative / 100)) * nominalSpeed;
        myDrive.DrivenRpmMax = (1.0 + (tolerancePositive / 100)) * nominalSpeed;
        myDrive.SpeedRatioTolNeg = toleranceNegative;
        myDrive.SpeedRatioTolPos = tolerancePositive;
      }
      else
      {
        myDrive.DrivenRpmMin = nominalSpeed;
        myDrive.DrivenRpmMax = nominalSpeed;
        myDrive.SpeedRatioTolPos = 0;
        myDrive.SpeedRatioTolNeg = 0;
      }
    }

    /// <summary>
    /// Stores all seven values as given, with no consistency check, mode change or notification.
    /// </summary>
    public void SetRPMs(double min, double nom, double max, double sr, bool spdup, double mintol, double maxtol)
    {
      myDrive.DrivenRpmMin = min;
      myDrive.DrivenRPM = nom;
      myDrive.DrivenRpmMax = max;
      myDrive.SpeedRatio = sr;
      myDrive.SpeedUp = spdup;
      myDrive.SpeedRatioTolNeg = mintol;
      myDrive.SpeedRatioTolPos = maxtol;
    }

    #endregion

    #region PulleyCalculator

    /// <summary>
    /// Shared instance: CalcDnSpeedFromKnownSizes reads and changes it, so replacing it here
    /// changes later pitch-diameter conversions.
    /// </summary>
    public DiameterConversionConstants DiameterInfo
    {
      get { return myDiameterInfo; }
      set
      { myDiameterInfo = value; }
    }

    #endregion

    #region Common

    /// <summary>
    /// With sr true, both pulley sizes known switch speed input to KnownSizes, and losing one
    /// returns KnownSizes to Ratio. Center distance switches to KnownDriveComponents when the drive
    /// reports CD input disabled, or back to MinMax when it no longer is. Only the switch into
    /// KnownDriveComponents raises a notification.
    /// </summary>
    protected void OnKnownSizesChanged(bool sr)
    {
      if (sr)
      {
        if (!SRInputEnabled)
        {
          myDrive.DnSpeedInputMethod = SpeedInputMethod.KnownSizes;
        }
        else if (myDrive.DnSpeedInputMethod == SpeedInputMethod.KnownSizes)
        {
          myDrive.DnSpeedInputMethod = SpeedInputMethod.Ratio;
        }
      }
      if (!myDrive.CDInputEnabled)
      {
        myDrive.CDInputFlags = CDInputMethod.KnownDriveComponents;
        OnModified(DriveChangeCategory.KnownComponents);
      }
      else
      {
        if (myDrive.CDInputFlags == CDInputMethod.KnownDriveComponents)
          myDrive.CDInputFlags = CDInputMethod.MinMax;
      }
    }

    /// <summary>
    /// Uses tooth counts when both sizes are in teeth, otherwise pitch diameters in inches through
    /// myDiameterInfo with the known belt pitch when one is set; either branch keeps 1 when a count
    /// or diameter is not positive. Applied as speed down with 4% tolerance. Example: DNSize 60
    /// teeth, DRSize 30 gives 2, so a 1750 rpm driver gives 875 driven, 840 to 910.
    /// </summary>
    public void CalcDnSpeedFromKnownSizes()
    {
      Diameter kDriven = myDrive.DRSize;
      Diameter kDriver = myDrive.DNSize;
      double sr = 1.0;

      if (kDriven.DiaType == DiameterType.teeth && kDriver.DiaType == DiameterType.teeth)
      {
        if (kDriver.Teeth > 0 && kDriven.Teeth > 0)
        {
          sr = (double)kDriver.Teeth / (double)kDriven.Teeth;
        }
      }
      else
      {
        // Select belt pitch to use for correction factor
        if (myDrive.KnownBeltPitch.Value > 0)
        {
          myDiameterInfo.BeltPitch = myDrive.KnownBeltPitch;
        }
        // Actually calculate
        double vpDriven = kDriven.PDInInches(myDiameterInfo);
        double vpDriver = kDriver.PDInInches(myDiameterInfo);
        if (vpDriven > 0 && vpDriver > 0)
        {
          sr = vpDriver / vpDriven;
        }
      }
      // SetSpeedRatio needs a positive driver speed; without one nothing is stored, but the mode
      // below still becomes KnownSizes. This overload does not prompt.
      SetSpeedRatio(sr, false, 4.0);

      // Ensure that overwriting guard is out of the way
      myDrive.DnSpeedInputMethod = SpeedInputMethod.KnownSizes;
    }

    /// <summary>
    /// Shows a modal Yes/No prompt only in KnownSizes mode; No cancels the edit, Yes (the default
    /// button) lets it proceed. The prompt itself does not change the mode.
    /// </summary>
    protected bool CancelOverrideOfKnownSizes()
    {
      if (myDrive.DnSpeedInputMethod == SpeedInputMethod.KnownSizes
        && MessageBox.Show(SharedResources.Warn_SettingSpeedWithKnownPulleys,
        SharedResources.WarnTitle_SettingSpeedWithKnownPulleys,
        MessageBoxButtons.YesNo, MessageBoxIcon.Question,
        MessageBoxDefaultButton.Button1) == DialogResult.No)
      {
        return true;
      }
      return false;
    }
    #endregion
    #endregion

    #region DrivePropertyManager Public Properties
    /// <summary>
    /// Matches the positive driver speed that SetSpeedRatio requires.
    /// </summary>
    public bool SpeedRatioEnabled
    {
      get { return myDrive.DriverRPM > 0; }
    }

    /// <summary>
    /// Raw setters in this region write one value and raise Speed without recomputing the related
    /// speeds or ratio.
    /// </summary>
    public double SpeedRatio
    {
      get
      {
        return myDrive.SpeedRatio;
      }
      set
      {
        if (myDrive.SpeedRatio != value)
        {
          myDrive.SpeedRatio = value;
          OnModified(DriveChangeCategory.Speed);
        }
      }
    }

    public double SpeedRatioTolPos
    {
      get
      {
        return myDrive.SpeedRatioTolPos;
      }
      set
      {
        if (myDrive.SpeedRatioTolPos != value)
        {
          myDrive.SpeedRatioTolPos = value;
          OnModified(DriveChangeCategory.Speed);
        }
      }
    }

    public double SpeedRatioTolNeg
    {
      get
      {
        return myDrive.SpeedRatioTolNeg;
      }
      set
      {
        if (myDrive.SpeedRatioTolNeg != value)
        {
          myDrive.SpeedRatioTolNeg = value;
          OnModified(DriveChangeCategory.Speed);
        }
      }
    }

    public bool SpeedUp
    {
      get
      {
        return myDrive.SpeedUp;
      }
      set
      {
        if (myDrive.SpeedUp != value)
        {
          myDrive.SpeedUp = value;
          OnModified(DriveChangeCategory.Speed);
        }
      }
    }


    /// <summary>
    /// Inverse view of SpeedUp, excluded from XML; the setter acts when the requested value differs
    /// from the current SpeedDown.
    /// </summary>
    [XmlIgnore]
    public bool SpeedDown
    {
      get
      {
        return !myDrive.SpeedUp;
      }
      set
      {
        if (myDrive.SpeedUp == value)
        {
          myDrive.SpeedUp = !value;
          OnModified(DriveChangeCategory.Speed);
        }
      }
    }

    public double DrivenRPM
    {
      get
      {
        return myDrive.DrivenRPM;
      }
      set
      {
        if (myDrive.DrivenRPM != value)
        {
          myDrive.DrivenRPM = value;
          OnModified(DriveChangeCategory.Speed);
        }
      }
    }

    public double DrivenRpmMin
    {
      get
      {
        return myDrive.DrivenRpmMin;
      }
      set
      {
        if (myDrive.DrivenRpmMin != value)
        {
          myDrive.DrivenRpmMin = value;
          OnModified(DriveChangeCategory.Speed);
        }
      }
    }

    public double DrivenRpmMax
    {
      get
      {
        return myDrive.DrivenRpmMax;
      }
      set
      {
        if (myDrive.DrivenRpmMax != value)
        {
          myDrive.DrivenRpmMax = value;
          OnModified(DriveChangeCategory.Speed);
        }
      }
    }
    #endregion

    #region DrivePropertyManager Public Functions

    /// <summary>
    /// Fills a new DriveProblemsRow from the drive, converting lengths to inches, power to hp and
    /// inertia to lbinss, then adds it to probTable with one ProblemProductLinesRow per listed
    /// cross-section. It also changes the drive: the low-speed factor can be cleared, KnownBelt may
    /// be forced on for chain markets, and DesignType is rewritten.
    /// </summary>
    public DSProblemSolution.DriveProblemsRow AddProblemRow(MellaDex.DSProblemSolution.DriveProblemsDataTable probTable
      , DSProblemSolution.ProblemProductLinesDataTable prodLineTable
      , DesignTypeFlags designType)
    {
      MellaDex.DSProblemSolution.DriveProblemsRow aProblem = probTable.NewDriveProblemsRow();
      #region Assign Data From DrivePropertyManager myDrive
      // Persistent: once cleared here, UseLowSpd stays off even if the drive later becomes
      // low-speed.
      myDrive.SFTable.UseLowSpd = myDrive.SFTable.UseLowSpd && IsLowSpeedPcDrive;
      aProblem.bUseNEMA = (myDrive.MotorStandards == ElectricMotorStandardType.Nema);
      aProblem.dCenterDistance = myDrive.CD.ConvertTo(LengthUnitType.inch);
      aProblem.dCenterCenterDistance = aProblem.dCenterDistance;
      aProblem.dCenterDistanceVariation = 0.0;
      aProblem.dCenterSpeedRatio = myDrive.SpeedRatio;
      // At exactly 1:1 the driven range is sent as ±0.1 rpm around nominal instead of the stored
      // min and max; for example 1750 becomes 1749.9 to 1750.1.
      if (myDrive.SpeedRatio == 1.0)
      {
        aProblem.dDNMaxRPM = myDrive.DrivenRPM + 0.1;
        aProblem.dDNMinRPM = myDrive.DrivenRPM - 0.1;
      }
      else
      {
        aProblem.dDNMaxRPM = myDrive.DrivenRpmMax;
        aProblem.dDNMinRPM = myDrive.DrivenRpmMin;
      }
      aProblem.dDNCenterRPM = myDrive.DrivenRPM;
      aProblem.dDNMaxWidth = myDrive.DNWidth.ConvertTo(LengthUnitType.inch);
      aProblem.dDNMaxDia = myDrive.DNMaxDia.ConvertTo(LengthUnitType.inch);
      aProblem.dDNRPMVariation = 0.0;
      aProblem.dDNShaftLength = myDrive.DNShaftLen.ConvertTo(LengthUnitType.inch);
      aProblem.dDNShaftSize = myDrive.DNShaftDia.ConvertTo(LengthUnitType.inch);
      // Power conversion gets the matching motor speed: nominal for HP, peak for HPPeak.
      aProblem.dDRHP = myDrive.HP.ConvertTo(PowerUnitType.hp, myDrive.MotorRPM);
      aProblem.dDRHPPeak = myDrive.HPPeak.ConvertTo(PowerUnitType.hp, myDrive.MotorRPMPeak);
      aProblem.dVelLoopBW = myDrive.VelLoopBW; // must be non-zero if positive drive
      aProblem.dDRMaxDia = myDrive.DRMaxDia.ConvertTo(LengthUnitType.inch);
      aProblem.dDRMaxWidth = myDrive.DRWidth.ConvertTo(LengthUnitType.inch);
      aProblem.dDRRPM = myDrive.DriverRPM;
      aProblem.dDRShaftLength = myDrive.DRShaftLen.ConvertTo(LengthUnitType.inch);
      aProblem.dDRShaftSize = myDrive.DRShaftDia.ConvertTo(LengthUnitType.inch);
      aProblem.dESCostPerKilowatt = myDrive.myDEN.dPowerCost;
      aProblem.dGearBoxRatio = myDrive.GBRatio;
      aProblem.dGearBoxTorque = 0.0;
      aProblem.dMaxRimSpeedFPM = myDrive.MaxRimSpeed.ConvertTo(SpeedUnitType.FeetPerMin);
      aProblem.dKnownDNDiaOrTeeth = 0.0;
      aProblem.sKnownDNType = "";
      aProblem.dKnownDRDiaOrTeeth = 0.0;
      aProblem.sKnownDRType = "";
      aProblem.iDrPulleyCatNumber = (short)myDrive.iDrPulleyCatNumber;
      aProblem.iDnPulleyCatNumber = (short)myDrive.iDnPulleyCatNumber;
      // Known sizes go as a tooth count or an inch diameter, with the type name as text; unknown
      // sizes stay 0 with empty text.
      if (myDrive.KnownDnSize)
      {
        if (myDrive.DNSize.DiaType == DiameterType.teeth)
        {
          aProblem.dKnownDNDiaOrTeeth = (double)myDrive.DNSize.Teeth;
        }
        else
        {
          aProblem.dKnownDNDiaOrTeeth = myDrive.DNSize.Dia.ConvertTo(LengthUnitType.inch);
        }
        aProblem.sKnownDNType = myDrive.DNSize.DiaType.ToString();
        aProblem.iDrPulleyCatNumber = (short)myDrive.iDrPulleyCatNumber;
      }
      // Both known width fields come from the single known belt width.
      aProblem.dKnownDNWidth = myDrive.KnownBeltWidth.Width.ConvertTo(LengthUnitType.inch);
      if (myDrive.KnownDrSize)
      {
        if (myDrive.DRSize.DiaType == DiameterType.teeth)
        {
          aProblem.dKnownDRDiaOrTeeth = (double)myDrive.DRSize.Teeth;
        }
        else
        {
          aProblem.dKnownDRDiaOrTeeth = myDrive.DRSize.Dia.ConvertTo(LengthUnitType.inch);
        }
        aProblem.sKnownDRType = myDrive.DRSize.DiaType.ToString();
        aProblem.iDnPulleyCatNumber = (short)myDrive.iDnPulleyCatNumber;
      }
      aProblem.dKnownDRWidth = myDrive.KnownBeltWidth.Width.ConvertTo(LengthUnitType.inch);
      aProblem.dLSSBSF = myDrive.LowSpd_SF.SF;
      // Speed-ratio bounds come from the driven range, so the maximum uses the minimum driven
      // speed. Example: driver 1750 with driven 672 to 728 gives about 2.604 and 2.404.
      aProblem.dMaxSpeedRatio = myDrive.DriverRPM / myDrive.DrivenRpmMin;
      // With both pulleys and a belt length known the CD range is sent as 0, matching
      // CDInputEnabled.
      if (myDrive.KnownDrSize && myDrive.KnownDnSize &&
        (myDrive.KnownBeltLength.Len.Value > 0))
      {
        aProblem.dMaxCenterDistance = 0.0;
        aProblem.dMinCenterDistance = 0.0;
      }
      else
      {
        aProblem.dMaxCenterDistance = myDrive.CDMax.ConvertTo(LengthUnitType.inch);
        aProblem.dMinCenterDistance = myDrive.CDMin.ConvertTo(LengthUnitType.inch);
      }
      aProblem.dMinSpeedRatio = myDrive.DriverRPM / myDrive.DrivenRpmMax;
      aProblem.dMotorRPM = myDrive.MotorRPM;
      aProblem.dMotorRPMPeak = myDrive.MotorRPMPeak;
      aProblem.dNEMAShaftLength = myDrive.NemaShaftLen.ConvertTo(LengthUnitType.inch);
      aProblem.dRCMaintCostPerHour = 0.0;
      aProblem.dRCMaintHoursPerYear = 0.0;
      aProblem.dRCMaintLostProductivityCost = 0;
      aProblem.dSBSF = myDrive.SB_SF.SF;
      aProblem.dSpeedRatio = myDrive.SpeedRatio;
      aProblem.dVBSF = myDrive.VB_SF.SF;
      aProblem.iESDaysPerWeek = 0;
      aProblem.iESHoursPerDay = 0;
      aProblem.iESWeeksPerYear = 0;
      aProblem.iProblemNumber = ProblemNumber;
      aProblem.sCustomerID = "";
      aProblem.sDescription = myDrive.Description;
      aProblem.sGearBoxMfg = myDrive.GearBoxMfg;
      aProblem.sGearBoxModel = myDrive.GearBoxModel;
      aProblem.sNEMAFrame = myDrive.NemaFrame;
      aProblem.sProblemID = myDrive.DriveID;
      aProblem.sProblemNotes = myDrive.Notes;
      aProblem.sSpeedRatioUpDown = myDrive.SpeedUp ? "Up" : "Down";
      aProblem.uiConditionFlags = 0;
      // CalcDrive is added only when the incoming type is exactly NewDesign, a known belt with a
      // length is set and the drive is not roller chain.
      if ((designType == DesignTypeFlags.NewDesign) && myDrive.KnownBelt && Util.IsNotNull(myDrive.KnownBeltLength) && !myDrive.RollerChain)
        designType = DesignTypeFlags.NewDesign | DesignTypeFlags.CalcDrive;
      if (myDrive.DumpDiagnostics)
        designType = designType | DesignTypeFlags.DiagDump;
      // Only the first desired cross-section is checked; a market name containing Chain sets
      // KnownBelt on the drive itself, which persists after this call, and adds the roller-chain
      // replacement flag.
      if ((myDrive.DesiredCrossSections.Count > 0) && myDrive.DesiredCrossSections[0].ProdLine.ProductMarket.Contains("Chain"))
      {
        myDrive.KnownBelt = true; // needed to fill in data for DLL to run
        designType = designType | DesignTypeFlags.CalcRollerChainReplacement;
      }
      myDrive.DesignType = designType;
      aProblem.uiProblemFlags = myDrive.ProblemFlags;
      aProblem.sKnownBeltCrossSection = myDrive.KnownBelt && Util.IsNotNull(myDrive.KnownXSect) ? myDrive.KnownXSect.Name : "";
      aProblem.dMotorInertia = InertiaConverter.Convert(myDrive.MotorInertia, InertiaUnitType.lbinss);
      aProblem.dGBInertia = InertiaConverter.Convert(myDrive.GBInertia, InertiaUnitType.lbinss);
      aProblem.dLoadInertia = InertiaConverter.Convert(myDrive.LoadInertia, InertiaUnitType.lbinss);
      // Since KnownBelt may just have been forced on, this branch also runs for chain replacement
      // when a named known cross-section exists. VS flag is S for sync and roller chain, V for V
      // belts, empty otherwise. A known roller chain lists every desired cross-section; any other
      // known belt lists only its own.
      if (myDrive.KnownBelt && !object.ReferenceEquals(null, myDrive.KnownXSect) && myDrive.KnownXSect.Name.Length > 0)
      {
        aProblem.sKnownBeltPartNo = myDrive.KnownBeltLength.Description;
        aProblem.sKnownBeltProductLine = myDrive.KnownXSect.ProdLine.Name;
        aProblem.sKnownBeltProductMarket = myDrive.KnownXSect.ProdLine.ProductMarket;
        aProblem.sKnownBeltVSFlag =
          ((myDrive.KnownXSect.ProdLine.Type == BeltType.Sync) || (myDrive.KnownXSect.ProdLine.Type == BeltType.RollerChain))
          ? "S"
          : (myDrive.KnownXSect.ProdLine.Type == BeltType.V ? "V" : "");
        if (myDrive.KnownXSect.ProdLine.Type == BeltType.RollerChain)
        {
          foreach (CrossSect xSection in myDrive.DesiredCrossSections)
          {
            AddCrossSectionToProblem(xSection, aProblem, prodLineTable);
          }
        }
        else
          AddCrossSectionToProblem(myDrive.KnownXSect, aProblem, prodLineTable);
        aProblem.dKnownBeltLength = LengthConverter.Convert(myDrive.KnownBeltLength.Len, LengthUnitType.inch);
        aProblem.dKnownBeltWidthOrRibs = LengthConverter.Convert(myDrive.KnownBeltWidth.Width, LengthUnitType.inch);
      }
      else
      {
        // Without a usable known belt every desired cross-section is listed and the known belt
        // size is sent as 0.
        foreach (CrossSect xSection in myDrive.DesiredCrossSections)
        {
          AddCrossSectionToProblem(xSection, aProblem, prodLineTable);
        }
        aProblem.dKnownBeltLength = 0.0;
        aProblem.dKnownBeltWidthOrRibs = 0.0;
      }
      #endregion

      // Added only after every field is set; the returned row is the one now held by probTable.
      probTable.AddDriveProblemsRow(aProblem);
      return aProblem;
    }
    /// <summary>
    /// Links the child row to the problem row, copies its problem number and adds it to
    /// prodLineTable.
    /// </summary>
    private void AddCrossSectionToProblem(CrossSect xs, MellaDex.DSProblemSolution.DriveProblemsRow problemRow, MellaDex.DSProblemSolution.ProblemProductLinesDataTable prodLineTable)
    {
      MellaDex.DSProblemSolution.ProblemProductLinesRow prodLine = prodLineTable.NewProblemProductLinesRow();
      prodLine.DriveProblemsRow = problemRow;
      prodLine.iProblemNumber = problemRow.iProblemNumber;
      prodLine.sCrossSection = xs.Name;
      prodLine.sProductLine = xs.ProdLine.Name;
      prodLine.sProductMarket = xs.ProdLine.ProductMarket;
      prodLineTable.AddProblemProductLinesRow(prodLine);
    }

    /// <summary>
    /// Collects one line per failed check in a fixed order and prefixes a header only when
    /// something failed, so an empty string means the input passed.
    /// </summary>
    public string GetValidationMessage()
    {
      StringBuilder sb = new StringBuilder();

      if (!myDrive.ValidMotorPower())
      {
        sb.AppendLine(SharedResources.InvalidMotorPower);
      }

      if (!myDrive.ValidMotorRpm())
      {
        sb.AppendLine(SharedResources.InvalidMotorRPM);
      }

      if (!myDrive.ValidSF())
      {
        sb.AppendLine(SharedResources.InvalidServiceFactor);
      }

      if (!myDrive.ValidGearBoxInfo())
      {
        sb.AppendLine(SharedResources.InvalidGearboxRatio);
      }

      if (!myDrive.ValidDrivenSpeed())
      {
        sb.AppendLine(SharedResources.InvalidDriveNSpeedOrSpeedRatio);
      }

      // A design needs a belt source: a known cross-section when KnownBelt is set, or at least one
      // desired cross-section otherwise.
      if ((KnownBelt && Util.IsNull(KnownXSect)) ||
          (!KnownBelt && DesiredCrossSections.Count == 0))
      {
        sb.AppendLine(SharedResources.NoBeltTypesSelectedForDesign);
      }

      // An invalid CD is not reported when the belt length is above 0.1 and both pulley sizes are
      // known, since those parts then fix the center distance.
      if (!myDrive.ValidCD())
      {
        if (!(KnownBeltLength.Len.Value > 0.1 && KnownDrSize && KnownDnSize))
        {
          sb.AppendLine(SharedResources.InvalidCenterDistance);
        }
      }

      // Variable-pitch checks: only one side may use it, and belt length, belt width and both
      // pulley diameters must be above small thresholds.
      if (myDrive.bDrUsingVP || myDrive.bDnUsingVP)
      {
        if (myDrive.bDrUsingVP && myDrive.bDnUsingVP)
        {
          sb.AppendLine(SharedResources.InvalidVPBoth);
        }

        if (myDrive.KnownBeltLength.Len.Value < 0.1)
        {
          sb.AppendLine(SharedResources.InvalidVPBL);
        }

        if (myDrive.KnownBeltWidth.Width.Value < 1.0)
        {
          sb.AppendLine(SharedResources.InvalidBW);
        }

        if (myDrive.DRSize.Dia.Value < 0.1 || myDrive.DNSize.Dia.Value < 0.1)
        {
          sb.AppendLine(SharedResources.InvalidVPPulleys);
        }
      }

      if (sb.Length > 0)
      {
        sb.Insert(0, SharedResources.InvalidDesignInput + "\n");
      }

      return sb.ToString();
    }
    #endregion

    #region Data Types

    /// <summary>
    /// Plain pass-through; SetRimSpeed and SetRimSpeedUnits edit this same object in place.
    /// </summary>
    public Speed MaxRimSpeed
    {
      get { return myDrive.MaxRimSpeed; }
      set { myDrive.MaxRimSpeed = value; }
    }


    #endregion


  }

}

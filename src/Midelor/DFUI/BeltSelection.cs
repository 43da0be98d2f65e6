using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using Midelor.Controls;
using Midelor.DF;
using Midelor.DFShared;
using Midelor.DFShared.Units;

namespace Midelor.DFUI {
  public partial class BeltSelection : UserControl {
    /// <summary>
    /// Handlers other than the tree ones use this without a null check.
    /// </summary>
    private DrivePropertyManager driveMgr;
    private bool isKnownDrive;
    /// <summary>
    /// While true, values flow from driveMgr into the controls rather than back. It also makes the
    /// tree check handler ignore checks and keeps SetDriveMgr from clearing.
    /// </summary>
    private bool isLoadingFromDrive;
    private bool isInUpdate;
    private bool canDoMechatronics;
    private bool hasbothSinglesAndPBs;

    /// <summary>
    /// Last section loaded into the length combo, used to skip reloads; its ProdLine goes into
    /// length and mechatronics events. Starts as an empty CrossSect rather than null.
    /// </summary>
    private CrossSect CurrentKnownsect = new CrossSect();

    public BeltSelection() {
      isInUpdate = false;
      driveMgr = null;
      isLoadingFromDrive = false;
      InitializeComponent();

      // The designer hides both combos; once shown, their Enabled state alone controls use.
      comboBeltWidth.Visible = true;
      comboBeltLen.Visible = true;

      FormTools.SetAllControlColors(this, Program.ProgramSettings, true);
    }

    /// <param name="dm">The DriveProPropertyManager</param>
    public void SetDriveMgr(DrivePropertyManager dm) {
      // While loading from a drive the control state is kept so it can be filled from dm;
      // otherwise the panel resets.
      driveMgr = dm;
      if(!isLoadingFromDrive) {
        ClearControl();
      }
    }

    /// <summary>
    /// Updates the current DriveMgr and sets the control to match it.
    /// </summary>
    public void UpdateControl() {
      // driveMgr must be set before this is called.
      SetLanguage();
      if(isLoadingFromDrive) {
        // Pushes driveMgr's stored length and width into the combos without raising
        // BeltLengthChanged.
        comboBeltLen_SelectedIndexChanged(false);
      }
      // HVAC app checkbox
      checkHVAC.Visible = driveMgr.DriveProblem.ShowHVAC();
      // HVAC is offered only for an electric motor above 1724.9 rpm whose service factor, for the
      // belt kind in use, is at most 1.2. A 1725 rpm motor with SF 1.2 qualifies; 1724.9 rpm does
      // not. Unchecking here also clears driveMgr.HVACApplication through
      // checkHVAC_CheckedChanged.
      if(!driveMgr.DriveProblem.ShowHVAC() || !driveMgr.IsElectricMotor
         || driveMgr.DriverRPM <= 1724.9
         || (driveMgr.UsingSync && driveMgr.SB_SF.SF > 1.2)
         || (driveMgr.UsingV && driveMgr.VB_SF.SF > 1.2)) {
        checkHVAC.Enabled = false;
        checkHVAC.Checked = false;
      } else {
        checkHVAC.Enabled = true;
      }
    }

    /// <summary>
    /// Clears the screen and resets it to default
    /// </summary>
    public void ClearControl() {
      isInUpdate = false;
      isLoadingFromDrive = false;
      ClearAllCheckedNodes(true);
      UpdateKnownBeltLists(null);
      UpdateKnownBeltState(false);
      UpdatePowerBandOKCheckbox();
      SetLanguage();
    }

    /// <summary>
    /// sets up the multi-language strings
    /// </summary>
    public void SetLanguage() {
      checkPwrBandOK.Text = Midelor.DFShared.SharedResources.PowerBand;
      checkHVAC.Text = Midelor.DFShared.SharedResources.DriveInput_HVACButton;
      // One checkbox serves two options; its caption follows canDoMechatronics.
      if(this.canDoMechatronics) {
        this.checkSinglesOK.Text = Midelor.DFShared.SharedResources.Mechatronics;
      } else {
        this.checkSinglesOK.Text = Midelor.DFShared.SharedResources.SingleBelts;
      }
      this.lblWidth.Text = Midelor.DFShared.SharedResources.DriveInput_label9;     //Width";
      this.lblLength.Text = Midelor.DFShared.SharedResources.DriveInput_label8; //Length";
    }

    /// <summary>
    /// Wired to Validated: a typed width is committed when the combo validates, and the host is
    /// notified.
    /// </summary>
    private void comboBeltWidth_Leave(object sender, EventArgs e) {
      if(isInUpdate) {
        return;
      }

      comboBeltLen_SelectedIndexChanged(true);
    }

    /// <summary>
    /// Wired to SelectionChangeCommitted, so it runs on user picks, not on SelectedIndex set by
    /// code.
    /// </summary>
    private void comboBeltLen_SelectedIndexChanged(object sender, EventArgs e) {
      if(isInUpdate) {
        return;
      }

      comboBeltLen_SelectedIndexChanged(true);
    }

    /// <summary>
    /// Reads the width (selected or typed), rebuilds the width list for the selected length,
    /// restores the width, then writes known length, width and belt flags to driveMgr. bDoUpdate
    /// true raises BeltLengthChanged.
    /// </summary>
    private void comboBeltLen_SelectedIndexChanged(bool bDoUpdate) {
      if(isInUpdate) {
        return;
      }
      // in case of changing width so that old selected item is no longer available
      BeltWidth currentBeltWidth = (BeltWidth)comboBeltWidth.SelectedItem;
      // save the selected belt width
      if(!isLoadingFromDrive) {
        // No selected item means the user typed a width; the text is read as inches.
        if(comboBeltWidth.SelectedIndex < 0) {
          Length belWid = new Length(
            ConverterTools.ToDouble(comboBeltWidth.Text), LengthUnitType.inch
            );
          currentBeltWidth = new BeltWidth(comboBeltWidth.Text, belWid);
        } else {
          currentBeltWidth = (BeltWidth)comboBeltWidth.SelectedItem;
        }
        driveMgr.KnownBeltWidth = currentBeltWidth;
      } else {
        currentBeltWidth = driveMgr.KnownBeltWidth;
      }
      // Only a positive width counts as known.
      if(currentBeltWidth.Width.Value > 0.0) {
        driveMgr.hasKnownBeltWidth = true;
      } else {
        driveMgr.hasKnownBeltWidth = false;
      }

      // make the list of belt widths applicable to the current belt length
      comboBeltWidth.Items.Clear();
      List<BeltWidth> widths = null;
      // Roller chain widths come from the cross section and do not depend on length, and no
      // Unspecified entry is inserted. For belts, index 0 is Unspecified and the widths come from
      // the chosen length, so with the Unspecified length only Unspecified is offered.
      if(driveMgr.RollerChain) {
        widths = Program.BeltData.GetBeltWidths(driveMgr.KnownXSect, "");
      } else {
        comboBeltWidth.Items.Insert(0, new BeltWidth(SharedResources.Unspecified));
        BeltLen bl = null;
        if(comboBeltLen.SelectedIndex > 0) {
          bl = comboBeltLen.Items[comboBeltLen.SelectedIndex] as BeltLen;
          if(!ReferenceEquals(null, bl)) {
            widths = bl.WidthList;
          }
        }
      }
      if(Util.IsNotNull(widths)) {
        foreach(BeltWidth w in widths) {
          comboBeltWidth.Items.Add(w);
        }
      }

      // restore the selected belt width if still available
      if(Util.IsNotNull(currentBeltWidth)) {
        // The test is "> 0", not ">= 0", so a match at index 0 counts as not found and falls
        // through to the branches below.
        if(comboBeltWidth.Items.IndexOf(currentBeltWidth) > 0) {
          comboBeltWidth.SelectedIndex = comboBeltWidth.Items.IndexOf(currentBeltWidth);
        } else if(driveMgr.RollerChain) {
          if(currentBeltWidth.Width.Value < 1) {
            comboBeltWidth.SelectedIndex = 0;
            currentBeltWidth = (BeltWidth)comboBeltWidth.SelectedItem;
          } else {
            comboBeltWidth.SelectedItem = currentBeltWidth;
          }
        } else if(currentBeltWidth.Width.Value > 0 && comboBeltWidth.Text != "0") {
          comboBeltWidth.SelectedIndex = -1;
          comboBeltWidth.Text = currentBeltWidth.ToString();
        } else {
          comboBeltWidth.SelectedItem = 0;
          comboBeltWidth.Text = SharedResources.Unspecified;
        }
      } else {
        comboBeltWidth.SelectedIndex = 0;
      }
      // Index 0 (Unspecified) is stored too.
      if(comboBeltLen.SelectedIndex > -1) {
        driveMgr.KnownBeltLength = (BeltLen)comboBeltLen.SelectedItem;
      }
      if(!isLoadingFromDrive) {
        driveMgr.KnownBeltWidth = currentBeltWidth;
      }
      // update the driveProMgr fields based on current state of controls
      // only if we are using a known drive
      if((isKnownDrive && comboBeltLen.SelectedIndex > 0) || driveMgr.RollerChain) {
        driveMgr.KnownBelt = true;
        driveMgr.hasKnownBeltLength = true;
      } else {
        driveMgr.KnownBelt = false;
        driveMgr.hasKnownBeltLength = false;
      }
      // based on whether there is a known belt and what more is known, enable or disable belt length and width selection
      UpdateKnownBeltState(isKnownDrive);
      // notify the main form of change to belt selection
      // this change is made by the user so update main form 
      if(bDoUpdate) {
        BeltEventArgs be = new BeltEventArgs(isKnownDrive, true, CurrentKnownsect.ProdLine);
        OnBeltLengthChanged(be);
      }
    }

    private void treeProdLines_AfterSelect(object sender, TreeViewEventArgs e) {
      if(Util.IsNull(driveMgr) || Util.IsNull(sender)) {
        return;
      }
      TriStateTreeView treeView = sender as TriStateTreeView;
      TriStateTreeView.CheckState currentState = treeView.GetChecked(e.Node);
      // get the belt catagory (std, hd, pwr)
      ProductLine pl = e.Node.Tag as ProductLine;
      if(Util.IsNull(pl)) {
        if(Util.IsNull(e.Node.Parent)) {
          return;
        }
        pl = e.Node.Parent.Tag as ProductLine;
      }

      SetKnownBeltline(pl);
    } // treeProdLines_AfterSelect()

    private void SetKnownBeltline(ProductLine pl) {
      // Paired with the resume at the end, so the many driveMgr writes between them do not each
      // raise a change notification.
      driveMgr.SuspendChangeNotifications(DriveChangeCaller.CNBelt);
      // Reset first, so a stale section does not survive when FillDriveManager finds no single
      // section.
      driveMgr.KnownXSect = new Midelor.DF.CrossSect();

      // check that we can use this belt to fill in belt lengths combo box
      int count = GetCheckedNodeCount();
      isKnownDrive = FillDriveManager(count);
      // Pulley catalog numbers are reset to -1 whenever the belt line changes.
      driveMgr.iDrPulleyCatNumber = -1;
      driveMgr.iDnPulleyCatNumber = -1;
      if(isKnownDrive) {
        UpdateKnownBeltLists(driveMgr.KnownXSect);
        if(driveMgr.RollerChain) {
          driveMgr.KnownBelt = true;
        }
        // Reselects the stored length and width in the new lists by description; an empty
        // description means none is stored.
        if(driveMgr.KnownBeltLength.Description.Length > 0) {
          FormTools.SetSelectedComboItem(this.comboBeltLen, driveMgr.KnownBeltLength.Description);
        }
        if(driveMgr.KnownBeltWidth.Description.Length > 0) {
          FormTools.SetSelectedComboItem(this.comboBeltWidth, driveMgr.KnownBeltWidth.Description);
        }
      } else {
        driveMgr.KnownBelt = false;
      }
      // based on whether there is a known belt and what more is known, enable or disable belt length and width selection
      UpdateKnownBeltState(isKnownDrive);
      // Must run before the checkbox assignments below. It sets canDoMechatronics, which picks
      // whether checkSinglesOK shows UseMechatronics or ConsiderSingles, and it may clear the
      // driveMgr flags being copied.
      UpdatePowerBandOKCheckbox();
      checkPwrBandOK.Checked = driveMgr.ConsiderPwrBand;
      checkHVAC.Checked = driveMgr.HVACApplication;
      if(this.canDoMechatronics) {
        checkSinglesOK.Checked = this.driveMgr.UseMechatronics;
      } else {
        checkSinglesOK.Checked = driveMgr.ConsiderSingles;
      }
      // notify the main form of change to belt selection
      BeltEventArgs be = new BeltEventArgs(isKnownDrive, true, pl);
      OnBeltLineChanged(be);
      driveMgr.ResumeChangeNotifications(DriveChangeCaller.CNBelt);
    }

    private void treeProdLines_AfterCheck(object sender, TreeViewEventArgs e) {
      if(Util.IsNull(driveMgr) || Util.IsNull(sender)) {
        return;
      }
      bool bSelected = treeProdLines.GetChecked(e.Node) == TriStateTreeView.CheckState.Checked;

      //don't do anything here if not edit mode
      if(this.isLoadingFromDrive || e.Action == TreeViewAction.Unknown) {
        return;
      }

      // get the belt catagory (std, hd, pwr)
      ProductLine pl = e.Node.Tag as ProductLine;
      if(Util.IsNull(pl) && Util.IsNotNull(e.Node.Parent)) {
        pl = e.Node.Parent.Tag as ProductLine;
      }
      // see if the sender is a specific cross section
      if(e.Node.Tag is CrossSect && Util.IsNotNull(pl)) {
        if(bSelected) {
          // Checking a section under the roller chain, tension-only or non-production header makes
          // it the only checked section. Elsewhere, ClearAllCheckedNodes(false) limits which
          // headers are cleared.
          if(e.Node.Parent.Parent.Name == "rcRoot" || e.Node.Parent.Parent.Name == "nProdRoot" || e.Node.Parent.Parent.Name == "toRoot") {
            this.ClearAllCheckedNodes(true);
          } else {
            this.ClearAllCheckedNodes(false);
          }
          // Re-checks the node because the clear above may have unchecked it.
          this.treeProdLines.SetChecked(e.Node, TriStateTreeView.CheckState.Checked);
        }
      }
    }

    /// <summary>
    /// With a known drive this is judged on KnownXSect alone; otherwise on all desired sections.
    /// Any V section, or one that cannot do mechatronics, rules mechatronics out, and so does an
    /// empty selection. Mechatronics also needs the user flag.
    /// </summary>
    private void UpdatePowerBandOKCheckbox() {
      // only want to update the check if there are Noninal PWs selected
      canDoMechatronics = false;
      hasbothSinglesAndPBs = false;
      if(isKnownDrive) {
        if(this.driveMgr.KnownXSect.ProdLine.Type == BeltType.V 
          && this.driveMgr.KnownXSect.HasPowerBands 
          && this.driveMgr.KnownXSect.HasSingles) {
          this.hasbothSinglesAndPBs = true;
        }
        if(this.driveMgr.KnownXSect.ProdLine.Type != BeltType.V
          && this.driveMgr.KnownXSect.XSCandDoMechatronics
          && Program.ProgramSettings.CheckUserLevel(UserFlags.Mechatronics)) {
          this.canDoMechatronics = true;
        }
      } else {
        this.canDoMechatronics = Program.ProgramSettings.CheckUserLevel(UserFlags.Mechatronics)
          && (driveMgr.DesiredCrossSections.Count > 0);
        foreach(CrossSect xs in driveMgr.DesiredCrossSections) {
          if(xs.ProdLine.Type == BeltType.V) {
            this.canDoMechatronics = false;
            if(xs.HasPowerBands && xs.HasSingles) {
              this.hasbothSinglesAndPBs = true;
            }
          } else if(!xs.XSCandDoMechatronics) {
            this.canDoMechatronics = false;
          }
        }
      }
      // Mechatronics and power band or singles are exclusive; the losing driveMgr flags are
      // cleared.
      if(this.canDoMechatronics) {
        this.checkSinglesOK.Text = Midelor.DFShared.SharedResources.Mechatronics;
        this.checkPwrBandOK.Visible = false;
        this.checkSinglesOK.Visible = true;
        this.driveMgr.ConsiderPwrBand = false;
        this.driveMgr.ConsiderSingles = false;
      } else {
        this.driveMgr.UseMechatronics = false;
        this.checkSinglesOK.Text = Midelor.DFShared.SharedResources.SingleBelts;
        // Both boxes appear only when some V section offers both power bands and singles.
        this.checkPwrBandOK.Visible = this.hasbothSinglesAndPBs;
        this.checkSinglesOK.Visible = this.hasbothSinglesAndPBs;
      }
    }

    /// <summary>
    /// Updates the belt length and width combo lists
    /// </summary>
    public void UpdateKnownBeltLists(CrossSect sect) {
      // Skips the reload when the same section (by ==) is already loaded with lengths beyond
      // Unspecified. Passing null always rebuilds to Unspecified only and leaves CurrentKnownsect
      // as it is.
      if(Util.IsNotNull(sect) && Util.IsNotNull(this.CurrentKnownsect)) {
        if(sect == this.CurrentKnownsect) {
          if(this.comboBeltLen.Items.Count > 1) {
            return;
          }
        }
      }
      // Blocks the length and width handlers while the list is half built. It is cleared before
      // the explicit call below so that call runs.
      this.isInUpdate = true;
      comboBeltLen.Items.Clear();
      // Index 0 is always Unspecified with length 0.0; the other code treats index > 0 as a real
      // length.
      comboBeltLen.Items.Add(new BeltLen(SharedResources.Unspecified, 0.0));
      // add real belt lengths if a CrossSect is specified
      if(Util.IsNotNull(sect)) {
        this.CurrentKnownsect = sect;
        comboBeltLen.SuspendLayout();
        // Lengths are loaded into sect.LengthList on first use.
        if(sect.LengthList.Count == 0) {
          Program.BeltData.GetBeltLengths(sect);
        }
        foreach(BeltLen blen in sect.LengthList) {
          comboBeltLen.Items.Add(blen);
        }
        driveMgr.KnownBeltPitch = sect.Pitch;
        if(this.isLoadingFromDrive) {
          this.comboBeltLen.SelectedItem = this.driveMgr.KnownBeltLength;
        } else {
          comboBeltLen.SelectedIndex = 0;
        }
      } else {
        comboBeltLen.SelectedIndex = 0;
      }
      this.isInUpdate = false;
      // Rebuilds the width list for the selected length without notifying the host.
      this.comboBeltLen_SelectedIndexChanged(false);
      comboBeltLen.ResumeLayout(true);
    } // UpdateKnownBeltLists()

    /// <summary>
    /// Fills the driveProMgr table with whatever belt values are known.
    /// </summary>
    /// <param name="count">The number of crosssections selected from the tree</param>
    /// <returns>whether there are known belts for the drive or not</returns>
    private bool FillDriveManager(int count) {
      // Rebuilds DesiredCrossSections from checked section nodes in tree order. With count 1 and
      // no roller chain, it returns true at that section. With 0 or 2+ belt sections it returns
      // false, and DesiredCrossSections holds all checked ones.
      driveMgr.DesiredCrossSections.Clear();
      bool bIsRC = false;
      driveMgr.RollerChain = false;
      CrossSect temp = null;
      //go through each root node
      foreach(TreeNode firstLevelNode in treeProdLines.Nodes) {
        //get the roller chain node
        if(firstLevelNode.Name == "rcRoot") {
          bIsRC = true;
        } else {
          bIsRC = false;
        }
        //go through each product line of that nodes group
        foreach(TreeNode beltNode in firstLevelNode.Nodes) {
          //go through each cross section of that product line
          foreach(TreeNode typeNode in beltNode.Nodes) {
            if(treeProdLines.GetChecked(typeNode) == TriStateTreeView.CheckState.Checked) {
              driveMgr.DesiredCrossSections.Add((CrossSect)typeNode.Tag);
              if(bIsRC) {
                driveMgr.RollerChain = true;
                driveMgr.KnownXSect = (CrossSect)typeNode.Tag;
                // The break leaves only the section loop; the checks below finish leaving the
                // other two.
                break;
              } else {
                if(count == 1) {
                  driveMgr.KnownXSect = (CrossSect)typeNode.Tag;
                  return true;
                }
              }
            }
          }
          if(driveMgr.RollerChain) {
            break;
          }
        }
        if(driveMgr.RollerChain) {
          break;
        }
      }
      //seeif the root node was the roller chain
      if(driveMgr.RollerChain) {
        //search through all the cross sections under the roller cain to find the belt that can be
        //replaced by roller chain
        foreach(TreeNode firstLevelNode in treeProdLines.Nodes) {
          foreach(TreeNode beltNode in firstLevelNode.Nodes) {
            foreach(TreeNode typeNode in beltNode.Nodes) {
              temp = (CrossSect)typeNode.Tag;
              if(temp.IsRollerChainReplacement) {
                driveMgr.DesiredCrossSections.Add(temp);
              }
            }
            driveMgr.MotorStandards = ElectricMotorStandardType.Unknown;
          }
        }
        return true;
      }
      return false;
    } // FillDriveManager()

    public void SetLoadingFromDrive(bool isloadingfromdrive) {
      this.isLoadingFromDrive = isloadingfromdrive;
    }

    /// <summary> Populates the listview with belt lines</summary>
    /// <param name="sbelt">Whether or not synchronous belt are wanted</param>
    /// <param name="vbelt">Whether or not V-belts are wanted</param>
    /// <param name="tensiononly">Whether or not Tensiononly are wanted</param>
    /// <param name="chain">Whether or not Roller chain are wanted</param>
    public void PopulateBeltLines(bool sbelt, bool vbelt, bool tensiononly, bool chain) {
      this.PopulateBeltLines(sbelt, vbelt, tensiononly, chain, this.treeProdLines.SelectionMode);
    }
    /// <summary> Populates the listview with belt lines</summary>
    /// <param name="sbelt">Whether or not synchronous belt are wanted</param>
    /// <param name="vbelt">Whether or not V-belts are wanted</param>
    /// <param name="tensiononly">Whether or not Tensiononly are wanted</param>
    /// <param name="chain">Whether or not Roller chain are wanted</param>
    public void PopulateBeltLines(bool sbelt, bool vbelt, bool tensiononly, bool chain, SelectionMode mode) {

      TreeNode RootNode = null;
      treeProdLines.SuspendLayout();
      treeProdLines.Nodes.Clear();

      TreeNode ChildNode = null;
      this.treeProdLines.SelectionMode = mode;
      // add the three roots (headers)
      TreeNode syncRoot = treeProdLines.AddNode(SharedResources.BeltLine_Synchronous, null, TriStateTreeView.CheckState.Undefined);
      syncRoot.Name = "syncRoot";
      TreeNode vRoot = treeProdLines.AddNode(SharedResources.BeltLine_V, null, TriStateTreeView.CheckState.Undefined);
      vRoot.Name = "vRoot";
      TreeNode toRoot = treeProdLines.AddNode(SharedResources.DriveInput_TensionOnly, null, TriStateTreeView.CheckState.Undefined);
      toRoot.Name = "toRoot";
      TreeNode rcRoot = treeProdLines.AddNode(SharedResources.DriveInput_ReplaceRollerChain, null, TriStateTreeView.CheckState.Undefined);
      rcRoot.Name = "rcRoot";
      TreeNode nProdRoot = treeProdLines.AddNode(SharedResources.DriveInput_NonProduction, null, TriStateTreeView.CheckState.Undefined);
      nProdRoot.Name = "nProdRoot";
      // loop for all belt types
      foreach(ProductLine pl in Program.BeltData.PLList) {
        // Order matters. Roller chain, tension-only and non-production are tested before sync and
        // V, so such a line lands only under its special header. Non-production lines still need
        // their type to be wanted, and lines matching no wanted kind are skipped.
        if(pl.Type == BeltType.RollerChain && chain == true) {
          RootNode = rcRoot;
        } else if(pl.IsTensionOnly() == true && tensiononly == true) {
          RootNode = toRoot;
        } else if((pl.IsProduction() == false) && ((pl.Type == BeltType.V && vbelt == true) ||
          (pl.Type == BeltType.Sync && sbelt == true)
          )) { //check if new type of belt is one that we are looking for
          RootNode = nProdRoot;
        } else if(pl.Type == BeltType.Sync && sbelt == true) {
          RootNode = syncRoot;
        } else if(pl.Type == BeltType.V && vbelt == true) {
          RootNode = vRoot;
        } else {
          continue;
        }
        //add it, and go to next one
        if(RootNode == toRoot || RootNode == rcRoot || RootNode == nProdRoot || mode == SelectionMode.One) {
          ChildNode = this.treeProdLines.AddNode(pl.Name, RootNode, TriStateTreeView.CheckState.Undefined);
        } else {
          ChildNode = this.treeProdLines.AddNode(pl.Name, RootNode, TriStateTreeView.CheckState.Unchecked);
        }
        // The header names set above are what AfterCheck, ClearAllCheckedNodes and
        // FillDriveManager compare against.
        ChildNode.Name = ChildNode.Text;
        ChildNode.Tag = pl;
        if(pl.IsPreferred()) {
          this.treeProdLines.SetBold(ChildNode);
        }
        //depends on configuration
        if(Program.ProgramSettings.AllowBeltSectionSelect) {
          PopulateSectionNodes(ChildNode, false);
        }
      }//for all belts

      //remove root nodes
      if(syncRoot.GetNodeCount(false) == 0) {
        treeProdLines.Nodes.Remove(syncRoot);
      }
      if(vRoot.GetNodeCount(false) == 0) {
        treeProdLines.Nodes.Remove(vRoot);
      }
      if(rcRoot.GetNodeCount(false) == 0) {
        treeProdLines.Nodes.Remove(rcRoot);
      }
      if(toRoot.GetNodeCount(false) == 0) {
        treeProdLines.Nodes.Remove(toRoot);
      }
      if(nProdRoot.GetNodeCount(false) == 0) {
        treeProdLines.Nodes.Remove(nProdRoot);
      }

      //now check all the items that are in the driveMgr
      if(Util.IsNotNull(driveMgr)) {
        // Re-applies driveMgr's selection to the fresh tree: for roller chain only KnownXSect,
        // otherwise every DesiredCrossSections entry matched by Equals.
        foreach(TreeNode firstLevelNode in treeProdLines.Nodes) {
          foreach(TreeNode beltNode in firstLevelNode.Nodes) {
            foreach(TreeNode typeNode in beltNode.Nodes) {
              if(typeNode.Tag is CrossSect) {
                this.treeProdLines.SetChecked(typeNode, TriStateTreeView.CheckState.Unchecked);
                if(driveMgr.RollerChain) {
                  if(driveMgr.KnownXSect.Equals((CrossSect)typeNode.Tag)) {
                    this.treeProdLines.SetChecked(typeNode, TriStateTreeView.CheckState.Checked);
                    firstLevelNode.Expand();
                    beltNode.ExpandAll();
                  }
                } else {
                  foreach(CrossSect sect in driveMgr.DesiredCrossSections) {
                    if(sect.Equals((CrossSect)typeNode.Tag)) {
                      this.treeProdLines.SetChecked(typeNode, TriStateTreeView.CheckState.Checked);
                    }
                  }
                } //rc else
              }//if crossect
            } // typeNode
          } // beltNode  
        } // firstlevelNode
        //update some values and gui controls
        isKnownDrive = FillDriveManager(this.GetCheckedNodeCount());
        if(isKnownDrive) {
          UpdateKnownBeltLists(driveMgr.KnownXSect);
          if(driveMgr.RollerChain) {
            driveMgr.KnownBelt = true;
          }
          if(driveMgr.KnownBeltLength.Description.Length > 0) {
            FormTools.SetSelectedComboItem(this.comboBeltLen, driveMgr.KnownBeltLength.Description);
          }
          if(driveMgr.KnownBeltWidth.Description.Length > 0) {
            FormTools.SetSelectedComboItem(this.comboBeltWidth, driveMgr.KnownBeltWidth.Description);
          }
        } else {
          driveMgr.KnownBelt = false;
        }
        // based on whether there is a known belt and what more is known, enable or disable belt length and width selection
        UpdateKnownBeltState(isKnownDrive);
        UpdatePowerBandOKCheckbox();
        checkPwrBandOK.Checked = driveMgr.ConsiderPwrBand;
        checkHVAC.Checked = driveMgr.HVACApplication;
        if(this.canDoMechatronics) {
          checkSinglesOK.Checked = this.driveMgr.UseMechatronics;
        } else {
          checkSinglesOK.Checked = driveMgr.ConsiderSingles;
        }
      }
      treeProdLines.ResumeLayout(true);
    } // PopulateBeltLines()

    /// <summary>
    /// Called here with productionOnly false, so all sections are added and none is bold.
    /// </summary>
    private void PopulateSectionNodes(TreeNode PLNode, bool productionOnly) {
      ProductLine pl = PLNode.Tag as ProductLine;
      foreach(CrossSect sect in pl.XSectList) {
        //check if we only want production (for all products dlg)
        if(!productionOnly || sect.IsProduction) {
          // add the belt node for the xsection
          TreeNode SectNode = treeProdLines.AddNode(sect.Name, PLNode, TriStateTreeView.CheckState.Unchecked);
          SectNode.Name = SectNode.Text;
          SectNode.Tag = sect;
          //if preferred make it bold
          if(productionOnly && sect.IsPreferred) {
            this.treeProdLines.SetBold(SectNode);
          }
        }
      } // for each CrossSect
    } // PopulateSectionNodes()

    public void ClearAllCheckedNodes(bool ClearAll) {
      //uncheck every node
      foreach(TreeNode firstLevelNode in treeProdLines.Nodes) {
        // With ClearAll false, bOk ends as the result for the last section node visited under this
        // header. The header is unchecked only if that node sits under rcRoot or nProdRoot, so
        // sync, V and tension-only checks are kept. A header with no section nodes stays true.
        bool bOk = true;
        //ClearAll is true if the trigger node was approved
        if(!ClearAll) {
          foreach(TreeNode beltNode in firstLevelNode.Nodes) {
            foreach(TreeNode typeNode in beltNode.Nodes) {
              bOk = false;
              if(typeNode.Tag is CrossSect) {
                if(typeNode.Parent.Parent.Name == "rcRoot" || typeNode.Parent.Parent.Name == "nProdRoot") {
                  bOk = true;
                }
              }
            }
          }
        }
        if(bOk) {
          treeProdLines.SetChecked(firstLevelNode, TriStateTreeView.CheckState.Unchecked);
        }
      }//foreach
    } // ClearAllCheckedNodes()

    /// <summary>
    /// Updates the list and width belt text boxes based off of the current state
    /// </summary>
    /// <param name="knownBelt">Whether or not a known belt has been chosen or calculated</param>
    public void UpdateKnownBeltState(bool knownBelt) {
      //these are disabled if there is not known belt
      this.lblLength.Enabled = knownBelt;
      this.lblWidth.Enabled = knownBelt;
      //is rollerChain is true then a belt line is checked in the tree, however you don't want belt 
      //length shown since a roller chain has a width but not a length, just pitch.. so disable it.
      //(length and width) are disabled if there is not known belt
      comboBeltLen.Enabled = knownBelt && !driveMgr.RollerChain;
      if(!comboBeltLen.Enabled && comboBeltLen.Items.Count > 0) {
        comboBeltLen.SelectedIndex = 0;
      } else if(Util.IsNotNull(driveMgr)) {
        FormTools.SetSelectedComboItem(this.comboBeltLen, driveMgr.KnownBeltLength.Description);
      }
      comboBeltWidth.Enabled = knownBelt && (comboBeltLen.SelectedIndex > 0 || driveMgr.RollerChain);
      if(!comboBeltWidth.Enabled && comboBeltWidth.Items.Count > 0) {
        comboBeltWidth.SelectedIndex = 0;
      } else if(Util.IsNotNull(driveMgr)) {
        FormTools.SetSelectedComboItem(this.comboBeltWidth, driveMgr.KnownBeltWidth.Description);
      }
      //turn on text entry of known widths (if allowed) provided we have at least some belt.
      if(comboBeltWidth.Enabled) {
        // V and roller chain accept typed widths; other types are limited to listed widths.
        if(driveMgr.KnownBeltCategory == BeltType.V || driveMgr.KnownBeltCategory == BeltType.RollerChain) {
          // allow user to enter unlisted widths or use full-down list
          comboBeltWidth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
          comboBeltWidth.DropDownStyle = ComboBoxStyle.DropDown;
        } else {
          comboBeltWidth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
          comboBeltWidth.DropDownStyle = ComboBoxStyle.DropDownList;
        }
      } else {
        comboBeltWidth.DropDownStyle = ComboBoxStyle.DropDownList;
      }
    }//UpdateKnownBeltState

    /// <summary>
    /// Counts checked nodes at section level only.
    /// </summary>
    private int GetCheckedNodeCount() {
      int count = 0;
      foreach(TreeNode firstLevelNode in treeProdLines.Nodes) {
        foreach(TreeNode beltNode in firstLevelNode.Nodes) {
          foreach(TreeNode typeNode in beltNode.Nodes) {
            if(treeProdLines.GetChecked(typeNode) == TriStateTreeView.CheckState.Checked) {
              count++;
            }
          }
        }
      }
      return count;
    } // GetCheckedNodeCount()

    #region change Event dispatching

    public event BeltEventHandler BeltLineChanged;
    public event BeltEventHandler BeltLengthChanged;
    public event BeltEventHandler MechatronicsChanged;

    protected virtual void OnBeltLineChanged(BeltEventArgs e) {
      // Copying the handler first keeps an unsubscribe between the check and the call from causing
      // a null call.
      BeltEventHandler beltEvent = BeltLineChanged;
      if(beltEvent != null) {
        beltEvent(this, e);
      }
    }

    protected virtual void OnBeltLengthChanged(BeltEventArgs e) {
      BeltEventHandler beltEvent = BeltLengthChanged;
      if(beltEvent != null) {
        beltEvent(this, e);
      }
    }

    protected virtual void OnMechatronicsChanged(BeltEventArgs e) {
      BeltEventHandler beltEvent = MechatronicsChanged;
      if(beltEvent != null) {
        beltEvent(this, e);
      }
    }

    public delegate void BeltEventHandler(object sender, BeltEventArgs be);

    #endregion change Event dispatching

    private void checkSinglesOK_CheckedChanged(object sender, EventArgs e) {
      // In mechatronics mode the host is told only on a real change, so setting Checked from
      // driveMgr raises nothing; the singles option is stored without an event.
      if(this.canDoMechatronics) {
        if(this.driveMgr.UseMechatronics != this.checkSinglesOK.Checked) {
          this.driveMgr.UseMechatronics = this.checkSinglesOK.Checked;
          BeltEventArgs be = new BeltEventArgs(isKnownDrive, true, this.CurrentKnownsect.ProdLine);
          OnMechatronicsChanged(be);
        }
      } else {
        this.driveMgr.ConsiderSingles = this.checkSinglesOK.Checked;
      }
    }

    private void checkPwrBandOK_CheckedChanged(object sender, EventArgs e) {
      this.driveMgr.ConsiderPwrBand = this.checkPwrBandOK.Checked;
    } // checkPwrBandOK_CheckedChanged()

    /// <summary>
    /// Stores the current state of the checkbox as the HVAC application setting.
    /// </summary>
    /// <param name="sender">Standard sender parameter for .NET events</param>
    /// <param name="e">Standard EventArgs parameter for .NET events</param>
    private void checkHVAC_CheckedChanged(object sender, EventArgs e) {
      this.driveMgr.HVACApplication = checkHVAC.Checked;
    } // checkHVAC_CheckedChanged()


  }
}

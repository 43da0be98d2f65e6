/*
 * Composite control that stacks two PulleyInfo panels in one group box and passes each call on to
 * both of them. SetDriveMgr gives both the same drive manager, with true for the upper panel and
 * false for the lower, then clears them. An AKPChanged from either panel is raised again as this
 * control's PChanged.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace Midelor.DFUI
{
	/// <summary>
	/// PulleysBox.
	/// User Control to view/modify pulley data
	///  for a drive
	/// </summary>
	public class PulleysBox : System.Windows.Forms.UserControl
	{
		#region Events

		// Create a delegate.
		// Create an event using the delegate.
		public delegate void PEventHandler(
			object sender, System.EventArgs e); 
		/// <summary>
		/// Raised when either pulley panel reports AKPChanged; the event args do not say which
		/// panel changed.
		/// </summary>
		public event PEventHandler PChanged;

		// Invoke the Changed event;
		protected virtual void OnPChanged(System.EventArgs e)
		{
			// Skips raising the event when no handler is attached.
			if (PChanged != null)
				PChanged(this, e);
		}
		#endregion

		#region Variables

		private System.Windows.Forms.GroupBox InfoBox;
		private Midelor.DF.DrivePropertyManager driveMgr;
		private bool isKnownDrive, isRollerChain;

		private System.ComponentModel.IContainer components;
		private PulleyInfo pulleyInfo2;
		private PulleyInfo pulleyInfo1;

		#endregion
		#region Cstr/Destr
		public PulleysBox()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			ClearControl();
		}

		#endregion

		#region Initialize Components
		
		/// Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}


		#region Component Designer generated code
		/// Required method for Designer support - 
		private void InitializeComponent() 
		{
			this.InfoBox = new System.Windows.Forms.GroupBox();
			this.pulleyInfo2 = new Midelor.DFUI.PulleyInfo();
			this.pulleyInfo1 = new Midelor.DFUI.PulleyInfo();
			this.InfoBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// InfoBox
			// 
			this.InfoBox.BackColor = System.Drawing.Color.Transparent;
			this.InfoBox.Controls.Add(this.pulleyInfo2);
			this.InfoBox.Controls.Add(this.pulleyInfo1);
			this.InfoBox.Location = new System.Drawing.Point(0, 0);
			this.InfoBox.Name = "InfoBox";
			this.InfoBox.Size = new System.Drawing.Size(246, 376);
			this.InfoBox.TabIndex = 0;
			this.InfoBox.TabStop = false;
			// 
			// pulleyInfo2
			// 
			this.pulleyInfo2.BackColor = System.Drawing.Color.Transparent;
			this.pulleyInfo2.Location = new System.Drawing.Point(2, 190);
			this.pulleyInfo2.Name = "pulleyInfo2";
			this.pulleyInfo2.Size = new System.Drawing.Size(242, 185);
			this.pulleyInfo2.TabIndex = 1;
			this.pulleyInfo2.TabStop = false;
			this.pulleyInfo2.AKPChanged += new Midelor.DFUI.PulleyInfo.AKPEventHandler(this.pulleyInfo1_AKPChanged);
			// 
			// pulleyInfo1
			// 
			this.pulleyInfo1.BackColor = System.Drawing.Color.Transparent;
			this.pulleyInfo1.Location = new System.Drawing.Point(2, 8);
			this.pulleyInfo1.Name = "pulleyInfo1";
			this.pulleyInfo1.Size = new System.Drawing.Size(242, 185);
			this.pulleyInfo1.TabIndex = 0;
			this.pulleyInfo1.TabStop = false;
			this.pulleyInfo1.AKPChanged += new Midelor.DFUI.PulleyInfo.AKPEventHandler(this.pulleyInfo1_AKPChanged);
			// 
			// PulleysBox
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.InfoBox);
			this.Name = "PulleysBox";
			this.Size = new System.Drawing.Size(246, 376);
			this.InfoBox.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#endregion

		#region Control Update
		public void ClearControl()
		{
			isKnownDrive = false;
			isRollerChain = false;
			
			pulleyInfo1.ClearControl();
			pulleyInfo2.ClearControl();

			return;
		}


		public void UpdateControl(bool knowndrive)
		{
			// If either panel's DiaHasFocused returns true, neither panel is refreshed, so the two
			// are never updated separately.
			if(	pulleyInfo1.DiaHasFocused() || pulleyInfo2.DiaHasFocused())
				return;

			pulleyInfo1.UpdateControl(knowndrive);
			pulleyInfo2.UpdateControl(knowndrive);
					
			return;
		}

		public void SetDriveMgr(Midelor.DF.DrivePropertyManager dm)
		{
			driveMgr = dm;
			pulleyInfo1.SetDriveMgr(dm, true);
			pulleyInfo2.SetDriveMgr(dm, false);
			// Runs after both panels have the new manager, so their reset happens with that
			// manager in place.
			ClearControl();
			return;
		}

		public void SetLanguage()
		{
			pulleyInfo1.SetLanguage();
			pulleyInfo2.SetLanguage();
		}

		public void ChangeLengthUnits()
		{
			pulleyInfo1.ChangeLengthUnits();
			pulleyInfo2.ChangeLengthUnits();
		}
		#endregion


		/// <summary>
		/// InitializeComponent wires both panels to this one handler.
		/// </summary>
		private void pulleyInfo1_AKPChanged(object sender, System.EventArgs e)
		{
			OnPChanged(new System.EventArgs()); 
		}
	}
}

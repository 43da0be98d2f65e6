/*
 * Records the three choices that pick a service factor (load type, driver torque characteristics
 * and type of service) and looks the factor up in a fixed table for V-belts, synchronous belts or
 * low-speed synchronous belts. Each table has one row per LoadType. Its six columns hold the three
 * service types for uniform torque, then the same three for high torque. Setters raise
 * ModifiedChanged through Modified only on a real change, and SuspendRefresh holds those events
 * back until Refresh.
 */
using System;
using System.Xml.Serialization;

namespace Midelor.DF
{
	[Serializable]
	public class ServiceFactorTable
	{
		public enum DriveServiceType
		{
			/// <summary>
			/// These integer values are used as column offsets 0 to 2 in the lookups.
			/// </summary>
			Intermittent = 0, Normal = 1, Continuous = 2
		}

		public enum DRCharacteristicsType
		{
			/// <summary>
			/// UniformTorque selects columns 0 to 2 and HighTorque selects columns 3 to 5.
			/// </summary>
			UniformTorque = 0, HighTorque = 1
		}

		public enum LoadType
		{
			/// <summary>
			/// Values 0 to 7 are used directly as the row index of each eight-row table.
			/// </summary>
			Light = 0, Uniform = 1, LightShock = 2, MediumLightShock = 3, ModerateShock = 4,
			HeavyShock = 5, SevereShock = 6, ExtremeShock = 7
		}

		[Obsolete]
		public enum LowSpeedLoadType
		{
			Uniform = 0,
			ModerateShock = 1,
			HeavyShock = 2
		}

		private DRCharacteristicsType myiDRCharacteristics;
		private DriveServiceType myiTypeOfService;
		private LoadType myiNormalSpeedLoad;
		/// <summary>
		/// None of the three lookups here reads this field. It takes part in Equals, GetHashCode
		/// and Modified.
		/// </summary>
		private bool mybUseLowSpd;
		protected bool mybModified;
		protected bool mybSuspendRefresh;

		public override bool Equals(object obj)
		{
			ServiceFactorTable sft = obj as ServiceFactorTable;
			if (!Object.ReferenceEquals(null, sft))
				if (DRCharacteristics == sft.DRCharacteristics && TypeOfService == sft.TypeOfService
					&& TypeOfLoad == sft.TypeOfLoad && UseLowSpd == sft.UseLowSpd)
					return true;
				else
					return false;
			return false;
		}

		public override int GetHashCode()
		{
			return	Convert.ToInt32(mybUseLowSpd) + (int)myiDRCharacteristics << 2 +
				(int)myiTypeOfService << 10 + (int)myiNormalSpeedLoad << 18;
		}

		public ServiceFactorTable()
			: this(false)
		{
		}

		/// <summary>
		/// useLowest picks the first row and column, which gives 1.0 in all three tables. Otherwise
		/// UniformTorque, Normal and ModerateShock give V-belt 1.2, synchronous 1.6 and low-speed
		/// 1.4.
		/// </summary>
		public ServiceFactorTable(bool useLowest)
		{
			if (useLowest)
			{
				myiDRCharacteristics = ServiceFactorTable.DRCharacteristicsType.UniformTorque;
				myiTypeOfService = ServiceFactorTable.DriveServiceType.Intermittent;
				myiNormalSpeedLoad = ServiceFactorTable.LoadType.Light;
			}
			else
			{
				myiDRCharacteristics = ServiceFactorTable.DRCharacteristicsType.UniformTorque;
				myiTypeOfService = ServiceFactorTable.DriveServiceType.Normal;
				myiNormalSpeedLoad = ServiceFactorTable.LoadType.ModerateShock;
			}
			mybModified = false;
		}

		public ServiceFactorTable(ServiceFactorTable src)
		{
			Clone(src);
		}

		public void Clone(ServiceFactorTable src)
		{
			myiDRCharacteristics = src.myiDRCharacteristics;
			myiTypeOfService = src.myiTypeOfService;
			myiNormalSpeedLoad = src.myiNormalSpeedLoad;
			// Copying resets Modified to false directly, without raising ModifiedChanged.
			mybModified = false;
		}

		public bool UseLowSpd
		{
			get { return mybUseLowSpd; }
			set 
			{
				if (value != mybUseLowSpd)
				{
					mybUseLowSpd = value;
					Modified = true;
				}
			}
		}

		public DRCharacteristicsType DRCharacteristics
		{
			get { return myiDRCharacteristics; }
			set 
			{
				if (value != myiDRCharacteristics)
				{
					myiDRCharacteristics = value;
					Modified = true;
				}
			}
		}

		public DriveServiceType TypeOfService
		{
			get { return myiTypeOfService; }
			set 
			{
				if (value != myiTypeOfService)
				{
					myiTypeOfService = value;
					Modified = true;
				}
			}
		}
		
		public LoadType TypeOfLoad
		{
			get { return myiNormalSpeedLoad; }
			set 
			{ 
				if (value != myiNormalSpeedLoad)
				{
					myiNormalSpeedLoad = value;
					Modified = true;
				}
			}
		}

		public event EventHandler ModifiedChanged;

		[XmlIgnore]
		public bool Modified
		{
			get { return mybModified; }
			set 
			{ 
				mybModified = value;
				if (ModifiedChanged != null && !mybSuspendRefresh)
					ModifiedChanged(this, new EventArgs());
			}
		}

		protected void ChildModified(object sender, EventArgs e)
		{
			Modified = true;
		}

		/// <summary>
		/// While refresh is suspended, setters still update the values and mybModified but raise no
		/// event.
		/// </summary>
		public void SuspendRefresh()
		{
			mybSuspendRefresh = true;
		}

		public void Refresh()
		{
			mybSuspendRefresh = false;

			/* We want to notify whatever subscribed to the modified event if this table has
			   been modified, or even if the modified status has just been cleared */
			Modified = mybModified;
		}

		public double VBeltSF()
		{
			return (LookUp_VBelt_SF((int)myiNormalSpeedLoad, (int)myiDRCharacteristics,
				(int)myiTypeOfService));
		}

		private double LookUp_VBelt_SF(int Dr_Group, int Dr_Char, int Dr_Hour)
		{
			// Negative indexes give 0. The arrays hold exactly eight rows of six columns, so the
			// arguments must stay within the enum ranges.
			if (Dr_Group < 0 || Dr_Char < 0 || Dr_Hour < 0)
				return 0.0;

			// The table is built anew on every call.
			double[][] SF_4_9 = new double[8][];

			SF_4_9[(int)LoadType.Light] = new double[]
                                      {1.0, 1.1, 1.2, 1.1, 1.2, 1.3};

			SF_4_9[(int)LoadType.Uniform] = new double[]
                                      {1.1, 1.2, 1.3, 1.2, 1.3, 1.4};

			SF_4_9[(int)LoadType.LightShock] = new double[]
                                      {1.1, 1.2, 1.3, 1.2, 1.3, 1.4};

			SF_4_9[(int)LoadType.MediumLightShock] = new double[]
                                      {1.1, 1.2, 1.4, 1.2, 1.3, 1.5};

			SF_4_9[(int)LoadType.ModerateShock] = new double[]
                                      {1.1, 1.2, 1.4, 1.2, 1.3, 1.5};

			SF_4_9[(int)LoadType.HeavyShock] = new double[]
                                      {1.2, 1.3, 1.5, 1.4, 1.5, 1.6};

			SF_4_9[(int)LoadType.SevereShock] = new double[]
                                      {1.2, 1.3, 1.5, 1.4, 1.5, 1.6};

			SF_4_9[(int)LoadType.ExtremeShock] = new double[]
                                      {1.3, 1.4, 1.6, 1.5, 1.6, 1.8};

			double[][] SF = SF_4_9;
			int i = Dr_Group;
			int j = 0;
			// The column base is 0 for uniform torque and 3 for high torque. Any other Dr_Char
			// leaves it at 0.
			switch (Dr_Char)
			{
				case 0:
					j = 0;
					break;
				case 1:
					j = 3;
					break;
			}

			// Example: ModerateShock (row 4), HighTorque (base 3) and Normal service (1) give
			// column 4, which holds 1.3.
			int k = Dr_Hour + j;
			return SF[i][k];
		}

		#region sync_belt_SF
		public double SyncBeltSF()
		{
			// Uses the same row and column scheme as VBeltSF, over the synchronous table.
			return (LookUp_Sync_SF((int)myiNormalSpeedLoad, (int)myiDRCharacteristics,
				(int)myiTypeOfService));
		}

		private double LookUp_Sync_SF(int Dr_Group, int Dr_Char, int Dr_Hour) 
		{
			if (Dr_Group < 0 || Dr_Char < 0 || Dr_Hour < 0)
				return 0.0;

			double[][] SyncSF = new double[8][];
			SyncSF[(int)LoadType.Light] = new double[]
                                  {1.0, 1.2, 1.4, 1.2, 1.4, 1.6};

			SyncSF[(int)LoadType.Uniform] = new double[]
                                  {1.1, 1.3, 1.5, 1.3, 1.5, 1.7};

			SyncSF[(int)LoadType.LightShock] = new double[]
                                  {1.2, 1.4, 1.6, 1.6, 1.8, 2.0};

			SyncSF[(int)LoadType.MediumLightShock] = new double[]
                                  {1.3, 1.5, 1.7, 1.6, 1.8, 2.0};

			SyncSF[(int)LoadType.ModerateShock] = new double[]
                                  {1.4, 1.6, 1.8, 1.8, 2.0, 2.2};

			SyncSF[(int)LoadType.HeavyShock] = new double[]
                                  {1.5, 1.7, 1.9, 1.9, 2.1, 2.3};

			SyncSF[(int)LoadType.SevereShock] = new double[]
                                  {1.6, 1.8, 2.0, 2.0, 2.2, 2.4};

			SyncSF[(int)LoadType.ExtremeShock] = new double[]
                                  {1.7, 1.9, 2.1, 2.1, 2.3, 2.5};

			double[][] SF = SyncSF;
			int i = Dr_Group;
			int j = 0;
			switch (Dr_Char)
			{
				case 0:
					j = 0;
					break;
				case 1:
					j = 3;
					break;
			}

			// Example: ModerateShock, HighTorque and Normal service give column 4 and a factor of
			// 2.0.
			int k = Dr_Hour + j;
			return SF[i][k];
		}
		#endregion

		#region low_spd_sync_SF
		public double LowSpeedSyncSF()
		{
			return (LookUp_LSSync_SF((int)myiNormalSpeedLoad, (int)myiDRCharacteristics,
				(int)myiTypeOfService));
		}

		private double LookUp_LSSync_SF(int Dr_Group, int Dr_Char, int Dr_Hour)
		{
			if (Dr_Group < 0 || Dr_Char < 0 || Dr_Hour < 0)
				return 0;

			// The first four load types share one row, ModerateShock and HeavyShock share another,
			// and SevereShock and ExtremeShock a third. Each row repeats its three values in both
			// torque halves, so DRCharacteristics does not change the result.
			double[][] LowSpdSF = new double[8][];
			LowSpdSF[(int)LoadType.Light] = new double[]
                                  {1.0, 1.2, 1.3, 1.0, 1.2, 1.3};

			LowSpdSF[(int)LoadType.Uniform] = new double[]
                                  {1.0, 1.2, 1.3, 1.0, 1.2, 1.3};

			LowSpdSF[(int)LoadType.LightShock] = new double[]
                                  {1.0, 1.2, 1.3, 1.0, 1.2, 1.3};

			LowSpdSF[(int)LoadType.MediumLightShock] = new double[] 
                                  {1.0, 1.2, 1.3, 1.0, 1.2, 1.3};

			LowSpdSF[(int)LoadType.ModerateShock] = new double[]
                                  {1.3, 1.4, 1.5, 1.3, 1.4, 1.5};

			LowSpdSF[(int)LoadType.HeavyShock] = new double[]
                                  {1.3, 1.4, 1.5, 1.3, 1.4, 1.5};

			LowSpdSF[(int)LoadType.SevereShock] = new double[]
                                  {1.5, 1.6, 1.7, 1.5, 1.6, 1.7};

			LowSpdSF[(int)LoadType.ExtremeShock] = new double[]
                                  {1.5, 1.6, 1.7, 1.5, 1.6, 1.7};
		
			double[][] SF = LowSpdSF;
			int i = Dr_Group;
			int j = 0;
			switch (Dr_Char)
      {
				case 0:
					j = 0;
					break;
				case 1:
					j = 3;
					break;
			}
			
			// Example: ModerateShock with Normal service gives 1.4 for either torque type.
			int k = Dr_Hour + j;
			return SF[i][k];
		}
		#endregion
	}
}

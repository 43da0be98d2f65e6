/*
 * Holds a service factor that is either a manual value or a table value, with ManualSelection
 * choosing which one SF returns. Each setter raises ModifiedChanged through Modified only when its
 * value actually changes. SuspendRefresh holds those events back until Refresh raises at most one.
 */
using System;
using System.Xml.Serialization;

namespace Midelor.DF
{
	[Serializable]
	public class ServiceFactor
	{
		private bool mybManualSelection;
		private double mydTableSF;
		private double mydManualSF;
		protected bool mybModified;
		protected bool mybSuspendRefresh;
		protected bool mybModifiedSinceSuspend;

		public ServiceFactor()
			: this(1.0)
		{
		}

		public ServiceFactor(double manualValue)
		{
			// A new instance starts in manual mode with the given value and a table value of 0.
			// The default constructor passes 1.0.
			mybManualSelection = true;
			mybModified = false;
			mydTableSF = 0;
			mydManualSF = manualValue;
		}

		public ServiceFactor(ServiceFactor src)
		{
			Clone(src);
		}

		public void Clone(ServiceFactor src)
		{
			mybManualSelection = src.mybManualSelection;
			// Goes through the Modified property, so this instance's subscribers get
			// ModifiedChanged unless refresh is suspended.
			Modified = src.mybModified;
			mydTableSF = src.mydTableSF;
			mydManualSF = src.mydManualSF;
		}

		public event EventHandler ModifiedChanged;

		[XmlIgnore]
		public bool Modified
		{
			get { return mybModified; }
			set 
			{ 
				mybModified = value;
				// While refresh is suspended no event is raised and the change is only remembered.
				// With no subscriber and no suspension, only mybModified records the change.
				if (ModifiedChanged != null && !mybSuspendRefresh)
					ModifiedChanged(this, new EventArgs());
				else
				{
					if (mybSuspendRefresh)
						mybModifiedSinceSuspend = true;
				}
			}
		}

		protected void ChildModified(object sender, EventArgs e)
		{
			Modified = true;
		}

		public void SuspendRefresh()
		{
			mybSuspendRefresh = true;
			mybModifiedSinceSuspend = false;
		}

		public void Refresh()
		{
			mybSuspendRefresh = false;
			// One event stands for all changes made while suspended, and none is raised when
			// nothing changed.
			if (mybModifiedSinceSuspend)
			{
				Modified = true;
				mybModifiedSinceSuspend = false;
			}
		}

		public override bool Equals(object obj) 
		{
			ServiceFactor sf =  obj as ServiceFactor;
			if (!Object.ReferenceEquals (null, sf))
			{
				// Doubles are compared exactly, so values that differ only by rounding count as
				// unequal.
				if (ManualSelection == sf.ManualSelection && ManualSF == sf.ManualSF 
					&& TableSF == sf.TableSF)
					return true;
				return false;
			}
			return false;
		}

		public override int GetHashCode()
		{
			return Convert.ToInt32(mybManualSelection) +
				(int)(mydTableSF * 1000.0 + mydManualSF * 10000000.0);
		}

		public double TableSF
		{
			get { return mydTableSF; }
			set 
			{
				if (value != mydTableSF)
				{
					mydTableSF = value;
					Modified = true;
				}
			}
		}

		public double ManualSF
		{
			get { return mydManualSF; }
			set 
			{
				if (value != mydManualSF)
				{
					mydManualSF = value;
					Modified = true;
				}
			}
		}

		public bool ManualSelection
		{
			get { return mybManualSelection; }
			set 
			{
				if (value != mybManualSelection)
				{
					mybManualSelection = value;
					Modified = true;
				}
			}
		}

		public double SF
		{
			get 
			{ 
				// Example: with ManualSF 1.0 and TableSF 1.4, SF gives 1.0 while ManualSelection
				// is true and 1.4 once it is set to false.
				if (mybManualSelection)
					return (mydManualSF); 
				return mydTableSF;
			}
		}
	}
}

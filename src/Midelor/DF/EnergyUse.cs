/*
 * Holds one set of energy-use figures (power cost, hours per day, days per week, weeks per year)
 * that can follow another instance acting as its parent. Assigning Parent subscribes to the
 * parent's ModifiedChanged event, and while OverrideParentValues is false each parent change is
 * copied in through Copy. Every value change sets Modified, whose setter raises ModifiedChanged,
 * so a copy into one instance in turn notifies its own children down a chain of parents.
 * SuspendRefresh and Refresh bracket a batch of updates so listeners hear one event at the end
 * rather than one per change.
 */
using System;
using System.Xml.Serialization;

namespace Midelor.DF
{
    [Serializable]
    public class EnergyUse
    {
        double myPowerCost;
        double myHrsPerDay;
        double myDaysPerWk;
        double myWksPerYr;
        /// <summary>
        /// False means the values track the parent; the OverrideParentValues setter refuses to
        /// clear it while Parent is null.
        /// </summary>
        bool mybOverrideParentValues = false;
        EnergyUse myParent = null;

        public EnergyUse()
        {
        }

        /// <summary>
        /// Copies only the four values; the new instance starts with no parent and override off,
        /// and Modified is true with no event raised because nothing can be subscribed yet.
        /// </summary>
        public EnergyUse(EnergyUse src)
        {
            Copy(src);
        }

        protected bool mybModified = new bool();   // Set during Copy(src) and other update methods, for future use.
        public event EventHandler ModifiedChanged;
        [XmlIgnore]
        public bool Modified
        {
            get { return mybModified; }
            set
            {
                mybModified = value;
                // Fires on every assignment, even of an unchanged or false value, unless
                // suspended, so listeners should read Modified rather than assume a change.
                if (!object.ReferenceEquals(null, ModifiedChanged) && !mybSuspendRefresh)
                {
                    ModifiedChanged(this, new EventArgs());
                }
            }
        }

        protected bool mybSuspendRefresh = new bool();
        public void SuspendRefresh()
        {
            mybSuspendRefresh = true;
        }
        /// <summary>
        /// Clearing suspension and reassigning the current flag raises the deferred event; e.g.
        /// after SuspendRefresh and three setter changes, subscribers get one event here, and they
        /// get one even if nothing changed.
        /// </summary>
        public void Refresh()
        {
            mybSuspendRefresh = false;
            Modified = mybModified;
        }

        void ParentChanged(object sender, EventArgs e)
        {
            // Events from any sender other than the current parent are ignored, and with override
            // on the local values are kept.
            if (!mybOverrideParentValues && object.ReferenceEquals(sender, myParent))
            {
                Copy(myParent);
            }
        }
        /// <summary>
        /// Excluded from XML, so deserialization does not restore the parent link.
        /// </summary>
        [XmlIgnore]
        public EnergyUse Parent
        {
            get { return myParent; }
            set
            {
                // If peer to new parent is identical, return.
                if (object.ReferenceEquals(myParent, value)) return;
                myParent = value;
                // Set parent values unles override check box is checked.
                if (!mybOverrideParentValues)
                {
                    // With a null parent Copy does nothing, so clearing Parent keeps the last
                    // copied values.
                    Copy(myParent);
                }
                // Set the change event handler for this parent.
                if (!object.ReferenceEquals(null, myParent))
                {
                    myParent.ModifiedChanged += new EventHandler(ParentChanged);
                }
            }
        }

        public bool OverrideParentValues
        {
            get { return mybOverrideParentValues; }
            set
            {
                // Set the check box to checked if changed.
                if (value == mybOverrideParentValues) return;
                mybOverrideParentValues = value;
                // Notification happens before the fallback below, so it fires even when the flag
                // ends up back at true.
                Modified = true;
                // If the check box is unchecked, use the parent values.
                if (!mybOverrideParentValues)
                {
                    if (object.ReferenceEquals(null, myParent))
                    {
                        // If parent is null, re-enable override.
                        mybOverrideParentValues = true;
                        return;
                    }
                    Copy(myParent);
                }
            }
        }

        void Copy(EnergyUse src)
        {
            if (!object.ReferenceEquals(null, src))
            {
                myDaysPerWk = src.DaysPerWk;
                myHrsPerDay = src.HrsPerDay;
                // Reads the field directly where the others use properties; both give the same
                // value.
                myWksPerYr = src.myWksPerYr;
                myPowerCost = src.PowerCost;
                Modified = true;
            }
        }

        public double PowerCost
        {
            get { return myPowerCost; }
            set
            {
                // Exact comparison: setting PowerCost from 0.12 to 0.12 leaves Modified and
                // listeners untouched.
                if (myPowerCost != value)
                {
                    myPowerCost = value;
                    Modified = true;
                }
            }
        }

        public double HrsPerDay
        {
            get { return myHrsPerDay; }
            set
            {
                if (myHrsPerDay != value)
                {
                    myHrsPerDay = value;
                    Modified = true;
                }
            }
        }

        public double DaysPerWk
        {
            get { return myDaysPerWk; }
            set
            {
                if (myDaysPerWk != value)
                {
                    myDaysPerWk = value;
                    Modified = true;
                }
            }
        }

        public double WksPerYr
        {
            get { return myWksPerYr; }
            set
            {
                if (myWksPerYr != value)
                {
                    myWksPerYr = value;
                    Modified = true;
                }
            }
        }
    }
}

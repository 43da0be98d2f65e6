/*
 * Keeps maintenance cost, lost production and maintenance hours per year for a roller chain,
 * optionally inherited from a parent instance of the same type. Assigning Parent copies the
 * parent's three values unless OverrideParentValues is set, and subscribes to the parent's
 * ModifiedChanged so later parent edits flow down through ParentChanged and Copy. Any value change
 * sets Modified, which notifies this object's own listeners, including any children, unless
 * SuspendRefresh is in effect until Refresh is called.
 */
using System;
using System.Xml.Serialization;

namespace Midelor.DF
{
    [Serializable]
    public class RollerChainCost
    {
        double myMaintCost;
        double myLostProd;
        double myMaintHrsPerYr;
        bool mybOverrideParentValues;
        RollerChainCost myParent;

        public RollerChainCost()
        {
            myMaintCost = 0;
            myLostProd = 0;
            myMaintHrsPerYr = 0;
            mybOverrideParentValues = false;
            myParent = null;
        }

        /// <summary>
        /// Leaves override false and parent null through field defaults; a null src leaves all
        /// three values at zero, since Copy skips null.
        /// </summary>
        public RollerChainCost(RollerChainCost src)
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
                // Suspension only silences the event; mybModified is still updated so Refresh can
                // report it later.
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
        public void Refresh()
        {
            mybSuspendRefresh = false;
            // Reassigning the same flag is what raises the deferred event; without it listeners
            // would not hear about changes made while suspended.
            Modified = mybModified;
        }

        void ParentChanged(object sender, EventArgs e)
        {
            // Reached from the parent's Modified setter; with override on, parent edits are
            // ignored and the local values stand.
            if (!mybOverrideParentValues && object.ReferenceEquals(sender, myParent))
            {
                Copy(myParent);
            }
        }
        [XmlIgnore]
        public RollerChainCost Parent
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
                    // Copying raises this object's own ModifiedChanged, so any children of this
                    // instance update in turn.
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
                Modified = true;
                // If the check box is unchecked, use the parent values.
                if (!mybOverrideParentValues)
                {
                    // Turning override off with no parent is undone here, leaving the flag true
                    // after Modified has already been raised above.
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

        void Copy(RollerChainCost src)
        {
            if (!object.ReferenceEquals(null, src))
            {
                myLostProd = src.LostProd;
                myMaintCost = src.MaintCost;
                myMaintHrsPerYr = src.MaintHrsPerYr;
                // Set once after all three values are copied, so a single event covers the whole
                // copy.
                Modified = true;
            }
        }

        public double MaintHrsPerYr
        {
            get { return myMaintHrsPerYr; }
            set
            {
                // Only a real change marks the object: MaintHrsPerYr 40 set to 40 raises nothing,
                // set to 48 raises ModifiedChanged once.
                if (myMaintHrsPerYr != value)
                {
                    myMaintHrsPerYr = value;
                    Modified = true;
                }
            }
        }

        public double LostProd
        {
            get { return myLostProd; }
            set
            {
                if (myLostProd != value)
                {
                    myLostProd = value;
                    Modified = true;
                }
            }
        }

        public double MaintCost
        {
            get { return myMaintCost; }
            set
            {
                if (myMaintCost != value)
                {
                    myMaintCost = value;
                    Modified = true;
                }
            }
        }
    }
}

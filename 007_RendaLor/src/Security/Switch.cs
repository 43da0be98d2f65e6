/*
 * Models a switch record with a number, value, description, pointer, type and an ordered list of
 * child switches, which together form a tree. The copy constructor and Clone both deep-copy the
 * tree by building new child nodes recursively, so a copy shares no child objects with its source.
 * Equality is structural: the scalar fields must match, and children are compared pairwise in
 * order through the == operator, which recurses down the whole tree.
 */
using System;
using System.Collections.Generic;
namespace RendaLor.Security
{
    public class Switch
    {
        public Switch()
        {
        }
        /// <summary>
        /// Deep copy: each child is copied through this same constructor, so the whole subtree is
        /// duplicated rather than shared.
        /// </summary>
        public Switch(Switch sw)
        {
            SwitchNo = sw.SwitchNo;
            Value = sw.Value;
            Description = sw.Description;
            Pointer = sw.Pointer;
            SwitchType = sw.SwitchType;
            foreach (Switch c in sw.mydbChildren)
            {
                mydbChildren.Add(new Switch(c));
            }
        }
        /// <summary>
        /// The setter stores the given list itself, so later changes to that list show up in this
        /// switch. Clone and the copy constructor copy element by element instead.
        /// </summary>
        public List<Switch> Children
        {
            get
            {
                return mydbChildren;
            }
            set
            {
                mydbChildren = value;
            }
        }
        /// <summary>
        /// Overwrites this instance in place. The children are cleared first, so afterwards the
        /// list holds only copies of Switch2's children, in the same order.
        /// </summary>
        public void Clone(Switch Switch2)
        {
            SwitchNo = Switch2.SwitchNo;
            Value = Switch2.Value;
            Description = Switch2.Description;
            Pointer = Switch2.Pointer;
            SwitchType = Switch2.SwitchType;
            mydbChildren.Clear();
            foreach (Switch sw in Switch2.mydbChildren)
            {
                mydbChildren.Add(new Switch(sw));
            }
        }
        public int SwitchNo
        {
            get
            {
                return mybswitchNo;
            }
            set
            {
                mybswitchNo = value;
            }
        }
        public int Value
        {
            get
            {
                return mybValue;
            }
            set
            {
                mybValue = value;
            }
        }
        //Equality and comparison
        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            // Requires an exact runtime type match, so an instance of a subclass never equals a
            // plain Switch here.
            if (GetType() != obj.GetType())
            {
                return false;
            }
            Switch rhs = (Switch)obj;
            return Equals(rhs);
        }
        public bool Equals(Switch sw)
        {
            if ((this.Description == sw.Description) && (this.SwitchNo == sw.SwitchNo) && (this.Value == sw.Value) &&
            (this.Pointer == sw.Pointer) && (this.SwitchType == sw.SwitchType) && (this.mydbChildren.Count == sw.mydbChildren.Count))
            {
                // The counts already match at this point. != uses the overloaded operator, which
                // calls Equals on each pair of children, so the trees are compared recursively and
                // child order matters.
                for (int i = 0; i < this.mydbChildren.Count; i++)
                {
                    if (this.mydbChildren[i] != sw.mydbChildren[i])
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }
        public static bool operator ==(Switch lhs, Switch rhs)
        {
            if (object.ReferenceEquals(lhs, rhs))
                return true;
            if (((object)lhs == null) || ((object)rhs == null))
                return false;
            return lhs.Equals(rhs);
        }
        public static bool operator !=(Switch lhs, Switch rhs)
        {
            // Implemented logically, as the opposite 
            // of equality.
            return (!(lhs == rhs));
        }

        /// <summary>
        /// Returns the same hash for every instance, so any two equal switches have equal hashes
        /// whatever their children are.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        //Members
        private int mybswitchNo;
        private int mybValue;
        public string Description;
        public int Pointer;
        public string SwitchType;
        private List<Switch> mydbChildren = new List<Switch>();
        /// <summary>
        /// Example: Description "Main", SwitchType "A", number 3 and value 1 give
        /// "D:Main:T:A:S:3:V:1". Children are not included.
        /// </summary>
        public override string ToString()
        {
            return String.Format("D:{0}:T:{1}:S:{2}:V:{3}", Description, SwitchType, mybswitchNo, mybValue);
        }
    }
}

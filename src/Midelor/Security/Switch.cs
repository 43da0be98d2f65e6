/*
 * Models a tree of switches, where each node holds a number, value, description, pointer, type
 * string and an ordered list of children. Clone makes a deep copy of another tree. Equals and ==
 * compare every field, then each pair of children in order, recursing through the same operator.
 */
using System;
using System.Collections.Generic;

namespace Midelor.Security
{
    public class Switch
    {
        private int m_SwitchNo = 0;
        private int m_Value = 0;
        public string Description;
        public int Pointer = 0;
        public string SwitchType;
        /// <summary>
        /// Both Clone and Equals walk this list by index, so the order of children counts toward
        /// equality.
        /// </summary>
        private List<Switch> m_Children = new List<Switch>();


        public List<Switch> Children
        {
            get
            {
                return m_Children;
            }
            set
            {
                m_Children = value;
            }
        }

        /// <summary>
        /// Drops this node's children, then rebuilds them from fresh copies, so later edits to one
        /// tree leave the other untouched.
        /// </summary>
        public void Clone(Switch Switch2)
        {
            m_SwitchNo = Switch2.SwitchNo;
            m_Value = Switch2.Value;
            Description = Switch2.Description;
            Pointer = Switch2.Pointer;
            SwitchType = Switch2.SwitchType;
            m_Children.Clear();
            for (int i = 0; i < Switch2.m_Children.Count; i++)
            {
                Switch child = new Switch();
                child.Clone(Switch2.m_Children[i]);
                m_Children.Add(child);
            }
        }

        public int SwitchNo
        {
            get
            {
                return m_SwitchNo;
            }
            set
            {
                m_SwitchNo = value;
            }
        }

        public int Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }

        public override bool Equals(object obj)
        {
            if (obj == null) return false;
            if (GetType() != obj.GetType()) return false;
            Switch sw = (Switch)obj;
            return Equals(sw);
        }

        public bool Equals(Switch sw)
        {
            if (Description == sw.Description && m_SwitchNo == sw.m_SwitchNo && m_Value == sw.m_Value &&
                Pointer == sw.Pointer && SwitchType == sw.SwitchType && m_Children.Count == sw.m_Children.Count)
            {
                for (int i = 0; i < m_Children.Count; i++)
                {
                    // The overloaded != compares each child pair by content rather than by
                    // reference, recursing down the tree.
                    if (m_Children[i] != sw.m_Children[i])
                        return false;
                }
                return true;
            }
            return false;
        }

        public static bool operator ==(Switch lhs, Switch rhs)
        {
            // This catches both-null and same-instance; the object casts below keep the null tests
            // from calling this operator again.
            if (Object.ReferenceEquals(lhs, rhs)) return true;
            if ((object)lhs == null || (object)rhs == null) return false;
            return lhs.Equals(rhs);
        }
        public static bool operator !=(Switch lhs, Switch rhs)
        {
            return !(lhs == rhs);
        }

        public override int GetHashCode()
        {
            // A constant hash gives equal switches the same hash whatever their contents.
            return 0;
        }
    }
}

/*
 * Holds a named unit scheme, which XML serialization can write as this type or as either derived
 * scheme type listed in XmlInclude. A scheme counts as read-only when its name matches either of
 * two names from SharedResources. SetReadOnly computes that flag, and the copy constructor and
 * Clone carry it over. Equality compares names only and treats an empty name as matching any name.
 */
using System;
using System.Xml.Serialization;

namespace Midelor.DFShared
{
    [XmlInclude(typeof(UnitScheme))]
    [XmlInclude(typeof(UnitSchemeIQ))]
    [Serializable()]
    public class UnitSchemeBase
    {
        /// <summary>
        /// This parameterless form, which XmlSerializer needs, names the scheme "Default".
        /// </summary>
        public UnitSchemeBase() : this("Default") { }

        public UnitSchemeBase(string name)
        {
            _Name = name;
        }

        public UnitSchemeBase(UnitSchemeBase us)
        {
            _Name = us._Name;
            unitsreadonly = us.unitsreadonly;
        }

        [System.ComponentModel.Browsable(false)]
        [ObjectDisplayNameAttribute()]
        public string Name
        {
            set
            {
                _Name = value;
            }
            get
            {
                return _Name;
            }
        }

        [System.ComponentModel.ReadOnly(true)]
        public bool UnitsReadOnly
        {
            // The assigned value is discarded and the flag is recomputed from the current name, so
            // it ends up true only for the two built-in scheme names.
            set
            {
                unitsreadonly = SetReadOnly();
            }
            get
            {
                return unitsreadonly;
            }
        }

        public bool SetReadOnly()
        {
            if (this._Name == SharedResources.UnitScheme_SI || this._Name == SharedResources.UnitScheme_USCustomary)
            {
                return true;
            }

            return false;
        }
        /// <summary>
        /// When unsetreadonly is true, the copy is made editable even if it comes from a built-in
        /// scheme. The name is kept either way.
        /// </summary>
        public virtual UnitSchemeBase Clone(bool unsetreadonly)
        {
            UnitSchemeBase us = new UnitSchemeBase(this);
            if (unsetreadonly)
            {
                us.unitsreadonly = false;
            }
            
            return us;
        }
        #region "Operators"
        public override bool Equals(Object obj)
        {
            // Name comparison is used only for objects whose runtime type is exactly
            // UnitSchemeBase. Anything else, including derived schemes, falls back to reference
            // equality.
            if (obj.GetType().Equals(typeof(UnitSchemeBase)) == false)
            {
                return base.Equals(obj);
            }
                    
            UnitSchemeBase us = (UnitSchemeBase) obj;

            return this == us;
        }
        public static bool operator ==(UnitSchemeBase us1, UnitSchemeBase us2)
        {
            if (object.ReferenceEquals(us1, null))
            {
                return object.ReferenceEquals(us2, null);
            }

            if (object.ReferenceEquals(us2, null))
            {
                return false;
            }

            // Names decide the result only when both are non-empty. "A" against "B" is unequal,
            // but "A" against "" is equal.
            if (us1.Name.Length > 0 && us2.Name.Length > 0 && us1._Name != us2._Name)
            {
                return false;
            }

            return true;
        }
        public static bool operator != (UnitSchemeBase us1, UnitSchemeBase us2)
        {
            return !(us1 == us2);
        }
        public override string ToString()
        {
            return _Name;
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion
        protected string _Name;

        protected bool unitsreadonly;

    }
}

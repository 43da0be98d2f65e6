/*
 * Holds a public list of unit schemes. The copy constructor copies each scheme through
 * UnitScheme's copy constructor. FindScheme returns a copy of the first scheme whose name matches
 * exactly, or null if none does.
 */
using System;
using System.Collections.Generic;

namespace RendaLor {
    [Serializable]
    public class UnitSchemeCollection {
        public List<UnitScheme> Schemes = new List<UnitScheme>();

        private int currentSchemeIdx = -1;

        public UnitSchemeCollection() { }

        public UnitSchemeCollection(UnitSchemeCollection usc) {
            for (int i = 0; i < usc.Schemes.Count; i++) {
                UnitScheme us = new UnitScheme(usc.Schemes[i]);
                this.Schemes.Add(us);
            }
        }

        public UnitScheme FindScheme(string name) {
            for (int i = 0; i < this.Schemes.Count; i++) {
                if (this.Schemes[i].Name.Equals(name)) {
                    // Edits made to the returned copy do not reach the stored list.
                    UnitScheme rtn = new UnitScheme(this.Schemes[i]);
                    return rtn;
                }
            }
            return null;
        }
    }
}

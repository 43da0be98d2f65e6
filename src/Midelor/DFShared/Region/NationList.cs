/*
 * Keeps a process-wide list of Nation entries in a public static field and looks nations up by
 * English name, country code or display name. FillCombo loads a ComboBox with display-name
 * strings, so a chosen item is mapped back to its Nation with FindNation. Nations has to be
 * assigned before any method runs. Each lookup walks it in list order and returns the first match,
 * except FillCombo, which keeps the last, or null.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Midelor.DFShared.Region
{
    public static class NationList
    {
        /// <summary>
        /// Not initialized here; a method that iterates it while it is null throws
        /// NullReferenceException.
        /// </summary>
        public static List<Nation> Nations;


        /// <summary>
        /// Turns a free-form English name into a list entry in two steps. An exact, case-sensitive
        /// alias lookup replaces known variants, e.g. "USA" becomes "UNITED STATES". The name is
        /// then upper-cased and compared with each EnglishName, which the comparison expects in
        /// upper case. A null name throws at ToUpper; no match returns null.
        /// </summary>
        public static Nation FindByEnglishName(string name)
        {
            List<KeyValuePair<string, string>> aliases = new List<KeyValuePair<string, string>>();
            aliases.Add(new KeyValuePair<string, string>("Antigua & Barbuda", "ANTIGUA AND BARBUDA"));
            aliases.Add(new KeyValuePair<string, string>("Brunei", "BRUNEI DARUSSALAM"));
            aliases.Add(new KeyValuePair<string, string>("Cape Verdi", "CAPE VERDE"));
            aliases.Add(new KeyValuePair<string, string>("Chili", "CHILE"));
            aliases.Add(new KeyValuePair<string, string>("Columbia", "COLOMBIA"));
            aliases.Add(new KeyValuePair<string, string>("Côte d'Ivoire/Ivory Coast", "CÔTE D'IVOIRE"));
            aliases.Add(new KeyValuePair<string, string>("Cote d'Ivoire/Ivory Coast", "CÔTE D'IVOIRE"));
            aliases.Add(new KeyValuePair<string, string>("Crotia", "CROATIA"));
            aliases.Add(new KeyValuePair<string, string>("Kazakstan", "KAZAKHSTAN"));
            aliases.Add(new KeyValuePair<string, string>("Korea - North", "KOREA, DEMOCRATIC PEOPLE'S REPUBLIC OF"));
            aliases.Add(new KeyValuePair<string, string>("Libya", "LIBYAN ARAB JAMAHIRIYA"));
            aliases.Add(new KeyValuePair<string, string>("Macedonia", "MACEDONIA, THE FORMER YUGOSLAV REPUBLIC OF"));
            aliases.Add(new KeyValuePair<string, string>("Moldavo", "MOLDOVA, REPUBLIC OF"));
            aliases.Add(new KeyValuePair<string, string>("Myanmar (Burma)", "MYANMAR"));
            aliases.Add(new KeyValuePair<string, string>("Russia", "RUSSIAN FEDERATION"));
            aliases.Add(new KeyValuePair<string, string>("Saint Vincent & Grenadines", "SAINT VINCENT AND THE GRENADINES"));
            aliases.Add(new KeyValuePair<string, string>("South Korea", "KOREA, REPUBLIC OF"));
            aliases.Add(new KeyValuePair<string, string>("Surinam", "SURINAME"));
            aliases.Add(new KeyValuePair<string, string>("Syria", "SYRIAN ARAB REPUBLIC"));
            aliases.Add(new KeyValuePair<string, string>("Vatican City State", "HOLY SEE (VATICAN CITY STATE)"));
            aliases.Add(new KeyValuePair<string, string>("Virgin Islands, U.K.", "VIRGIN ISLANDS, BRITISH"));
            aliases.Add(new KeyValuePair<string, string>("Abu Dhabi", "UNITED ARAB EMIRATES"));
            aliases.Add(new KeyValuePair<string, string>("Czech", "CZECH REPUBLIC"));
            aliases.Add(new KeyValuePair<string, string>("England", "UNITED KINGDOM"));
            aliases.Add(new KeyValuePair<string, string>("Scotland", "UNITED KINGDOM"));
            aliases.Add(new KeyValuePair<string, string>("Laos", "LAO PEOPLE'S DEMOCRATIC REPUBLIC"));
            aliases.Add(new KeyValuePair<string, string>("Netherland Antillies", "NETHERLANDS ANTILLES"));
            aliases.Add(new KeyValuePair<string, string>("The Netherlands", "NETHERLANDS"));
            aliases.Add(new KeyValuePair<string, string>("United States of America", "UNITED STATES"));
            aliases.Add(new KeyValuePair<string, string>("United States,United States", "UNITED STATES"));
            aliases.Add(new KeyValuePair<string, string>("USA", "UNITED STATES"));
            aliases.Add(new KeyValuePair<string, string>("Vietnam", "VIET NAM"));
            aliases.Add(new KeyValuePair<string, string>("Wales", "UNITED KINGDOM"));
            aliases.Add(new KeyValuePair<string, string>("Western Samoa", "SAMOA"));

            // Stops at the first matching key; keys compare exactly, so "usa" skips the table and
            // goes straight to the search.
            foreach (KeyValuePair<string, string> itm in aliases)
            {
                if (itm.Key.Equals(name))
                {
                    name = itm.Value;
                    break;
                }
            }


            foreach (Nation nation in NationList.Nations)
            {
                // Matches an exact upper-case name, or a prefix of a qualified name containing ','
                // or '('. Then "Moldova" would hit "MOLDOVA, REPUBLIC OF", but "Korea" returns
                // whichever Korea entry comes first in Nations. An empty name skips the prefix
                // test.
                if (nation.EnglishName.Equals(name.ToUpper()) || ((nation.EnglishName.Contains(",") || nation.EnglishName.Contains("(")) && name.Length > 0 && nation.EnglishName.StartsWith(name.ToUpper())))
                {
                    return nation;
                }
            }
            return null;
        }

        /// <summary>
        /// Sorted is set before adding, so the combo is alphabetical whatever the Nations order.
        /// The loop does not break, so with duplicate codes the last match is selected and
        /// returned; with no match nothing is selected and null is returned.
        /// </summary>
        public static Nation FillCombo(ComboBox cbx, string initialcountrycode)
        {
            Nation initialsel = null;
            cbx.Sorted = true;
            cbx.Items.Clear();
            foreach (Nation nation in Nations)
            {
                cbx.Items.Add(nation.DisplayName);
                if (nation.CountryCode == initialcountrycode)
                {
                    initialsel = nation;
                }

            }
            if (initialsel != null)
            {
                cbx.SelectedItem = initialsel.DisplayName;
            }
            return initialsel;
        }

        /// <summary>
        /// Compares codes with ordinal, case-sensitive ==, so a code differing only in case is not
        /// found.
        /// </summary>
        public static Nation FindNationbyCC(string CountryCode)
        {
            Nation result = null;
            foreach (Nation nation in Nations)
            {
                if (nation.CountryCode == CountryCode)
                {
                    result = nation;
                    break;
                }
            }
            return result;
        }
        public static Nation FindNation(string displayname)
        {
            Nation result = null;
            foreach (Nation nation in Nations)
            {
                if (nation.DisplayName == displayname)
                {
                    result = nation;
                    break;
                }
            }
            return result;
        }
    }
}

/*
 * Checks SharedResources through reflection. Every public static string property must hold text.
 * Each member listed in FormatArgs must format with the number of arguments its callers pass, and
 * must use each of them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Midelor.DFShared;
using Xunit;

namespace DFPro.Tests
{
    public class ResourcesTests
    {
        // Members that callers pass to String.Format, with the number of arguments they pass.
        static readonly Dictionary<string, int> FormatArgs = new Dictionary<string, int>
        {
            {"About_NewVersionDownloadMsg", 1}, {"About_Title", 1}, {"AllowableRimSpeed_label3", 1}, {"DbExpireWarning", 1},
            {"Design_n", 1}, {"DriveXofY", 2}, {"EnergySavingsReport_3YrSavings", 1}, {"EnergySavingsReport_3YrSavingsNoMaintCost", 2},
            {"EnergySavingsReport_KWhPerYearRange", 2}, {"EnergySavingsReport_KWhPerYearRange_MultipleDrives", 3},
            {"EnergySavingsReport_LostProduction", 1}, {"EnergySavingsReport_SavingsPerYearRange", 2}, {"FileReadError", 1},
            {"FormatNoise", 2}, {"FormatPageNumbers", 2}, {"FormatSortedBy", 2}, {"FormatSummaryText", 2}, {"FormatSummaryTextII", 2},
            {"frmUserMain_ConfirmDelete", 1}, {"frmUserMain_UserAlreadyExists", 1}, {"InvalidPortFormat", 1}, {"n_FrameSize", 1},
            {"nMonths", 1}, {"nYears", 1}, {"RangeOfValues", 2}, {"SaveFile", 1}, {"SolutionsPrinted", 1},
        };

        /// <summary>
        /// The properties are static, so GetValue takes a null target.
        /// </summary>
        static string Text(PropertyInfo p) => (string)p.GetValue(null, null);

        [Fact]
        public void EverySharedResourcesMemberHasText()
        {
            var props = typeof(SharedResources).GetProperties(BindingFlags.Public | BindingFlags.Static)
                .Where(p => p.PropertyType == typeof(string)).ToList();
            Assert.NotEmpty(props);
            Assert.Empty(props.Where(p => string.IsNullOrEmpty(Text(p))).Select(p => p.Name));
        }

        [Fact]
        public void FormatMembersTakeTheirCallersArguments()
        {
            foreach (var kv in FormatArgs)
            {
                var p = typeof(SharedResources).GetProperty(kv.Key, BindingFlags.Public | BindingFlags.Static);
                Assert.True(p != null, kv.Key);
                // The arguments are distinct markers "<0>", "<1>" and so on, so finding them in
                // the output shows which placeholders were used.
                var args = Enumerable.Range(0, kv.Value).Select(i => (object)("<" + i + ">")).ToArray();
                string s;
                // string.Format throws FormatException when a placeholder index reaches past the
                // array, for example {2} with two arguments. That is turned into a message naming
                // the member.
                try { s = string.Format(Text(p), args); }
                catch (FormatException) { throw new Exception(kv.Key + " needs more than " + kv.Value + " arguments"); }
                // The opposite case: a placeholder absent from the text leaves its marker out of
                // the result.
                foreach (var a in args) Assert.True(s.Contains((string)a), kv.Key + " leaves out " + a);
            }
        }
    }
}

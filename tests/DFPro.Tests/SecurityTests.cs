/*
 * Checks site keys made by Security for a new install. The switch a key carries comes back out of
 * it, a key with one character changed is refused as bad, and an empty or "0" key gives no key, no
 * switches and zero expiration days.
 */
using System;
using Midelor.Security;
using Xunit;

namespace DFPro.Tests
{
    public class SecurityTests
    {
        // The trial key Program.UpdateRegistration makes for a new install: switch 5, dated tomorrow.
        static Security NewInstall(out string key)
        {
            var sec = new Security();
            // The install code is made first because GenerateSiteKey takes it as input.
            sec.InstallCode = sec.GenerateInstallCode(false);
            sec.Switches.Add(new Switch { SwitchNo = 5, Value = 1 });
            key = sec.GenerateSiteKey(sec.InstallCode, DateTime.Now.AddDays(1), false, false);
            return sec;
        }

        [Fact]
        public void SiteKeyOfNewInstallCarriesSwitch5()
        {
            var sec = NewInstall(out string key);
            var sw = Assert.Single(sec.GetSwitchesFromSiteCode(key));
            Assert.Equal(5, sw.SwitchNo);
            Assert.Equal(1, sw.Value);
        }

        [Fact]
        public void SiteKeyWithOneCharacterChangedIsRefused()
        {
            var sec = NewInstall(out string key);
            // The first character is replaced by a different one ('M' becomes 'N', anything else
            // becomes 'M'), so the key differs in exactly one place.
            sec.SiteKey = (key[0] == 'M' ? "N" : "M") + key.Substring(1);
            Assert.Equal(Security.SecErr.SecErrBadKey, sec.CheckSiteKey(false, false, false));
        }

        [Fact]
        public void MissingOrZeroSiteKeyGivesNoKeyAndNoSwitches()
        {
            // The generated key is discarded. The empty SiteKey set next is what CheckSiteKey
            // sees.
            var sec = NewInstall(out _);
            sec.SiteKey = "";
            Assert.Equal(Security.SecErr.SecErrNoKey, sec.CheckSiteKey(false, false, false));
            Assert.Empty(sec.GetSwitchesFromSiteCode("0"));
            Assert.Empty(sec.GetSwitchesFromSiteCode(""));
            Assert.Equal(0, sec.GetExpirationDays("0"));
        }
    }
}

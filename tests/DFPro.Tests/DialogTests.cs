/*
 * Tests that open the program's dialogs, set their private controls and call their private event
 * handlers through reflection, then check what reaches the drive model, the program settings, a
 * survey, a report or the users file. Each test first calls StartTests.StartProgram, and most
 * build a designed drive with StartTests.DesignedDrive and close its window at the end. Dialogs
 * that a handler opens on its own are caught by DialogCloser, whose Closed list lets a test count
 * them or check their types. Several tests change static program state, such as the current
 * pricing scheme or RegistrationTools.IsConnected, which later tests in the collection then see.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using MellaDex;
using Midelor.DF;
using Midelor.DFShared;
using Midelor.DFShared.Pricing;
using Midelor.DFShared.Units;
using Midelor.DFUI;
using Midelor.Users;
using Xunit;

namespace DFPro.Tests
{
    // The dialogs of the main window's menus and MotorControl's service-factor help, driven through their own handlers.
    [Collection("RegistrationService")]
    public class DialogTests
    {
        /// <summary>
        /// xUnit passes in the collection's shared fixture; the test class does not keep it.
        /// </summary>
        public DialogTests(RegistrationStandIn standIn) { }

        /// <summary>
        /// Reads a private instance field by name and casts it; an unknown name makes GetField
        /// return null and the call throw, and a field of another type throws on the cast.
        /// </summary>
        static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Invokes a private handler with a null sender and EventArgs.Empty, as a click or
        /// validation would but without the control's own checks; exceptions the handler throws
        /// arrive wrapped in a TargetInvocationException.
        /// </summary>
        static void Call(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void ServiceFactorChosenGoesToTheDriveOnlyOnOK()
        {
            StartTests.StartProgram();
            DriveInput main = StartTests.DesignedDrive();
            DrivePropertyManager dm = main.DriveManager;
            // The pass without OK runs first, so the drive still holds its defaults (1.2, 1.6,
            // Normal) when it is checked; only the second pass, which sets OK, commits 1.4, 1.8
            // and Continuous.
            foreach (bool ok in new[] { false, true })
            {
                var form = new ServiceFactorFrm(dm);
                form.Show();
                // Continuous service, uniform torque, moderate shock: V-belts 1.4, synchronous 1.8.
                Get<Midelor.Controls.EnumPickerCombo>(form, "comboBox2").SetSelectedValue((int)ServiceFactorTable.DriveServiceType.Continuous);
                // The dialog shows the synchronous factor for the new choice as soon as the combo
                // changes, before anything reaches the drive.
                Assert.Equal("1.8", Get<TextBox>(form, "txtSF_S").Text);
                if (ok) form.DialogResult = DialogResult.OK;
                form.Close();
                Assert.Equal(ok ? 1.4 : 1.2, dm.VB_SF.SF, 6);
                Assert.Equal(ok ? 1.8 : 1.6, dm.SB_SF.SF, 6);
                Assert.Equal(ok ? ServiceFactorTable.DriveServiceType.Continuous : ServiceFactorTable.DriveServiceType.Normal, dm.SFTable.TypeOfService);
            }
            main.Close();
        }

        [Fact]
        public void RimSpeedSetLimitsTheDesignAndTheWarningFollowsTheUnits()
        {
            StartTests.StartProgram();
            DriveInput main = StartTests.DesignedDrive();
            DrivePropertyManager dm = main.DriveManager;
            var form = new AllowableRimSpeed(dm);
            // The warning is worded in the drive's rim speed units, here metres per second, before
            // anything is entered.
            Assert.Contains("33 m/s", Get<Label>(form, "lblWarning").Text);
            Get<TextBox>(form, "txtRimSpeed").Text = "10";
            Call(form, "btnOK_Click");
            // The dialog's 10 is read in m/s; both sides are compared in ft/min so the check does
            // not depend on the unit the drive stores.
            Assert.Equal(new Speed(10, SpeedUnitType.MetersPerSec).ConvertTo(SpeedUnitType.FeetPerMin), dm.MaxRimSpeed.ConvertTo(SpeedUnitType.FeetPerMin), 6);
            main.Design();
            var solutions = dm.DSProblemSolution.DriveSolutions.Cast<DSProblemSolution.DriveSolutionsRow>().ToList();
            Assert.NotEmpty(solutions);
            // The solutions' rim speeds are in ft/min: 10 m/s × 196.8504 = 1968.504 ft/min, with
            // 1e-6 allowed for rounding.
            Assert.All(solutions, s => Assert.True(Math.Max(s.dDRRimSpeed, s.dDNRimSpeed) <= 10 * 196.8504 + 1e-6));

            dm.SetRimSpeedUnits(SpeedUnitType.FeetPerMin);
            // A fresh dialog after the unit change words its limit as 6500 ft/min instead of 33
            // m/s.
            Assert.Contains("6500", Get<Label>(new AllowableRimSpeed(dm), "lblWarning").Text);
            main.Close();
        }

        [Fact]
        public void PricingSchemeChosenPricesTheSolutionsAndIsSaved()
        {
            StartTests.StartProgram();
            var scheme = new PricingScheme("Distributor");
            // Every factor is a 0.9 multiplier with a zero second term; the belt, pulley and
            // bushing lines are those the designed drive is expected to use, so each part and the
            // total get the same factor.
            scheme.Belts["Wedge V-Belt"] = new PricingFactor(0.9, 0);
            scheme.Pulleys["3V"] = new PricingFactor(0.9, 0);
            foreach (string line in new[] { "QD Bushing", "Taper Bushing" }) scheme.Bushings[line] = new PricingFactor(0.9, 0);
            Program.ProgramSettings.PricingSchemes.Schemes.Add(scheme);

            SetPricing form = SetPricing.NewProgramSettingsPricingForm();
            Get<ComboBox>(form, "cboPriceTable").SelectedItem = scheme;
            Call(form, "btnOK_Click");
            // The dialog makes the chosen object itself current, not a copy.
            Assert.Same(scheme, Program.ProgramSettings.PricingSchemes.CurrentScheme);
            DriveInput main = StartTests.DesignedDrive();
            var solutions = main.DriveManager.DSProblemSolution.DriveSolutions.Cast<DSProblemSolution.DriveSolutionsRow>().ToList();
            Assert.NotEmpty(solutions);
            // dTotalPrice is the list total, read by column name; dTotalOEMPrice is that total
            // after the scheme, so 0.9 of it.
            Assert.All(solutions, s => Assert.Equal((double)s["dTotalPrice"] * 0.9, s.dTotalOEMPrice, 6));
            main.Close();

            // Saved with the settings; the multiplier form of a survey keeps a factor instead, read through the percent converter.
            Program.SaveProgramSettings();
            Program.LoadProgramSettings();
            // After reloading, the scheme is a new object, so it is matched by name.
            Assert.Equal("Distributor", Program.ProgramSettings.PricingSchemes.CurrentScheme.Name);
            var survey = new Survey();
            form = SetPricing.NewSurveyProcessingForm(survey);
            Get<RadioButton>(form, "radioUseMultiplier").Checked = true;
            Get<TextBox>(form, "txtDiscount").Text = "0.9";
            Get<TextBox>(form, "txtMarkup").Text = "12.5 %";
            // Validation normalises the markup text: the space before the percent sign goes and
            // 12.5 % is read as 0.125.
            Call(form, "txtMarkup_Validated");
            Assert.Equal("12.5%", Get<TextBox>(form, "txtMarkup").Text);
            Call(form, "btnOK_Click");
            Assert.Equal(new[] { 0.9, 0.125 }, new[] { survey.ProcessingOptions.ActivePricingFactor.VendorDiscount, survey.ProcessingOptions.ActivePricingFactor.CustomerMarkup });
            // Choosing the multiplier form leaves the survey without a scheme.
            Assert.Null(survey.ProcessingOptions.ActivePricingScheme);

            // Text that is no number is refused with a message, in the markup box and at OK, which keeps the dialog open and the factor.
            form = SetPricing.NewSurveyProcessingForm(survey);
            form.Show();
            // DialogCloser closes the error messages as they appear and records them.
            using (var closer = new DialogCloser())
            {
                Get<TextBox>(form, "txtMarkup").Text = "ten";
                Call(form, "txtMarkup_Validated");
                // Text that is no number is kept as typed so the user can correct it.
                Assert.Equal("ten", Get<TextBox>(form, "txtMarkup").Text);
                Get<TextBox>(form, "txtMarkup").Text = "10%";
                Get<TextBox>(form, "txtDiscount").Text = "";
                Get<Button>(form, "btnOK").PerformClick();
                // Two messages: one from validating "ten" and one at OK for the empty discount.
                Assert.Equal(2, closer.Closed.Count);
                Assert.Equal(DialogResult.None, form.DialogResult);
            }
            // The markup stays at the earlier 0.125, not the 10% typed, because the refused OK
            // stores nothing.
            Assert.Equal(0.125, survey.ProcessingOptions.ActivePricingFactor.CustomerMarkup);
            form.Close();
        }

        // Each form's multiplier reaches its prices: the design's, the survey report's and the energy savings report's.
        [Fact]
        public void EachPricingChoiceReachesItsPrices()
        {
            StartTests.StartProgram();
            // Selects the multiplier form, fills both boxes and calls OK; the markup is written as
            // a percent, which the form turns into a fraction.
            void Multiplier(SetPricing form, string discount, string markup)
            {
                Get<RadioButton>(form, "radioUseMultiplier").Checked = true;
                Get<TextBox>(form, "txtDiscount").Text = discount;
                Get<TextBox>(form, "txtMarkup").Text = markup;
                Call(form, "btnOK_Click");
            }
            Multiplier(SetPricing.NewProgramSettingsPricingForm(), "0.8", "10%");
            DriveInput main = StartTests.DesignedDrive();
            var solutions = main.DriveManager.DSProblemSolution.DriveSolutions.Cast<DSProblemSolution.DriveSolutionsRow>().ToList();
            // A 10% markup and a 0.8 discount multiply: each OEM total is the list total × 1.1 ×
            // 0.8 = 0.88 of it.
            Assert.All(solutions, s => Assert.Equal((double)s["dTotalPrice"] * 1.1 * 0.8, s.dTotalOEMPrice, 6));
            // A new program-settings form reads the stored discount back into its box.
            Assert.Equal("0.8", Get<TextBox>(SetPricing.NewProgramSettingsPricingForm(), "txtDiscount").Text);

            Multiplier(SetPricing.NewSurveyProcessingForm(main.DriveSurvey), "0.5", "0%");
            TelneRen.HPTPrintDocument doc = null;
            var report = new DF2GoReport(main.DriveSurvey, false);
            // The report hands its finished document to this event, which is how the test gets
            // hold of it.
            report.AfterGenerateDocument += d => doc = d;
            report.GenerateDocument();
            // Pages and objects are numbered from 1; every text object of every page is collected.
            var texts = Enumerable.Range(1, doc.PageCount).SelectMany(p => Enumerable.Range(1, doc[p].ObjectCount).Select(i => doc[p][i]))
                .OfType<TelneRen.ObjectText>().Select(t => t.Text).ToList();
            // Prices are formatted as the report is expected to print them: currency symbol plus
            // N2, two decimals with group separators.
            string Money(double price) => Program.BeltData.CurrencySymbol + price.ToString("N2");
            Assert.Contains(texts, t => solutions.Any(s => t == Money((double)s["dTotalPrice"] * 0.5)));
            // The survey's factor of 0.5 prices the report; no printed text matches a
            // design-priced OEM total.
            Assert.DoesNotContain(texts, t => solutions.Any(s => t == Money(s.dTotalOEMPrice)));
            // The survey's factor leaves the design's own prices at 0.88 of list.
            Assert.All(solutions, s => Assert.Equal((double)s["dTotalPrice"] * 1.1 * 0.8, s.dTotalOEMPrice, 6));

            main.DriveManager.PowerValueNominal = 5;
            // Adding a synchronous line and redesigning gives both synchronous and V-belt
            // solutions, which the energy savings report compares.
            main.DriveManager.DesiredCrossSections.Add(Program.BeltData.FindCrossSect("Synchro Belt", "8M"));
            main.Design();
            Multiplier(SetPricing.NewEnergySavingForm(), "0.9", "0%");
            // The report's dialogs are closed as they open so the handler returns.
            using (new DialogCloser())
                Call(main, "EnergySavingsReport_Click");
            var rows = main.DriveManager.DSProblemSolution.DriveSolutions.Cast<DSProblemSolution.DriveSolutionsRow>().ToList();
            var sync = rows.First(s => s.bIsSynch);
            var v = rows.First(s => !s.bIsSynch);
            DriveEnergyNumbers den = main.DriveManager.DriveProblem.myDEN;
            // The energy savings form's 0.9 prices both compared drives: the first synchronous and
            // the first V-belt solution.
            Assert.Equal((double)sync["dTotalPrice"] * 0.9, den.dstotal, 6);
            Assert.Equal((double)v["dTotalPrice"] * 0.9, den.dvtotal, 6);
            main.Close();
        }

        [Fact]
        public void ProxySettingsPassTheTestAndAreSavedInTheUsersFile()
        {
            // StartProgram returns the configuration folder, where the users file Main.dfu lives.
            string config = StartTests.StartProgram();
            var form = new ProxySettings();
            form.Show();
            // The check runs with no proxy in use; passing appends the passed text to the button
            // and enables OK.
            Call(form, "buttonCheckProxy_Click");
            Assert.EndsWith(SharedResources.ProxyPassed, Get<Button>(form, "buttonCheckProxy").Text);
            Assert.True(Get<Button>(form, "cmdOK").Enabled);
            Get<CheckBox>(form, "chkUseProxy").Checked = true;
            Get<TextBox>(form, "txtProxyAddress").Text = "proxy.example";
            Get<TextBox>(form, "txtProxyPort").Text = "3128";
            Get<TextBox>(form, "txtProxyUser").Text = "tess";
            Call(form, "cmdOK_Click");

            // A new collection read from disk shows what OK wrote, not what is held in memory; the
            // port text becomes the integer 3128.
            ProxyInfo saved = new clsUserCollection(config + "Main.dfu").DefaultUser.ProxyInfo;
            Assert.Equal(new object[] { true, "proxy.example", 3128, "tess" }, new object[] { saved.UseProxy, saved.ProxyHost, saved.ProxyPort, saved.ProxyUser });
        }

        [Fact]
        public void AboutShowsTheDatabaseVersionAndExpiry()
        {
            StartTests.StartProgram();
            var catalogue = new XmlDocument();
            catalogue.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "catalogue.xml"));
            var form = new About();
            form.Show();
            // The version label begins with the catalogue's version and may carry more after it;
            // expiry is shown exactly as the catalogue gives it.
            Assert.StartsWith(catalogue.DocumentElement.GetAttribute("dfversion"), Get<Label>(form, "labelVersionText").Text);
            Assert.Equal(catalogue.DocumentElement.GetAttribute("expires"), Get<Label>(form, "labelExpText").Text);
            Assert.Equal(SharedResources.Unregistered, Get<Label>(form, "labelRegText").Text);
            // The stand-in's newest version is above this build's; the check runs unless the setting suppresses it.
            Assert.Equal(Program.SuppressUpdateCheck ? "" : SharedResources.Yes, Get<Label>(form, "labelNewerVersionText").Visible ? Get<Label>(form, "labelNewerVersionText").Text : "");
            // Offline, the button offers the connection settings and opens them.
            bool connected = Midelor.Registration.RegistrationTools.IsConnected;
            Midelor.Registration.RegistrationTools.IsConnected = false;
            using (var closer = new DialogCloser())
            {
                Call(form, "btnGetNewVersion_Click");
                // The only dialog opened is the connection settings, which DialogCloser then
                // closes.
                Assert.Equal(new[] { typeof(ProxySettings) }, closer.Closed);
            }
            Midelor.Registration.RegistrationTools.IsConnected = connected;
            form.Close();
        }
    }
}

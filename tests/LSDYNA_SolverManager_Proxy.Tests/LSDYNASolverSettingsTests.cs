/*
 * Tests LSDYNASolverSettings. The three step controls must store their values and raise
 * PropertyChanged in the order they are assigned. IsValid must refuse only a step control that is
 * not positive. Step controls must report numeric styles while other properties report Toggle. The
 * Spec resource ids of Settings and Options must resolve to display text.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Melmedex.Core.DataSpecs;
using Melmedex.SolverManager.Proxies.LSDYNA;
using Xunit;

namespace LSDYNA_SolverManager_Proxy.Tests
{
    public class LSDYNASolverSettingsTests
    {
        /// <summary>
        /// The order matters because the first test compares this array element by element with the
        /// order of the raised events.
        /// </summary>
        private static readonly string[] StepControls = { "NumberOfSteps", "CurrentStepNumber", "StepEndTime" };

        [Fact]
        public void SettingStepControlsStoresThemAndRaisesPropertyChangedWithTheirNames()
        {
            var settings = new LSDYNASolverSettings();
            var changed = new List<string>();
            settings.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            settings.NumberOfSteps = 3;
            settings.CurrentStepNumber = 2;
            settings.StepEndTime = 0.5;

            // Three events are expected, so the values 3, 2 and 0.5 must each differ from the
            // control's starting value.
            Assert.Equal(StepControls, changed);
            Assert.Equal((3, 2, 0.5), (settings.NumberOfSteps, settings.CurrentStepNumber, settings.StepEndTime));
        }

        [Theory]
        [InlineData("NumberOfSteps", 0)]
        [InlineData("NumberOfSteps", -1)]
        [InlineData("CurrentStepNumber", 0)]
        [InlineData("CurrentStepNumber", -1)]
        [InlineData("StepEndTime", 0)]
        [InlineData("StepEndTime", -0.5)]
        public void IsValidRefusesOnlyTheStepControlThatIsNotPositive(string name, double value)
        {
            var settings = new LSDYNASolverSettings();
            PropertyInfo property = typeof(LSDYNASolverSettings).GetProperty(name);
            // ChangeType narrows the double to the property's type, so -1.0 becomes the int -1 for
            // NumberOfSteps.
            property.SetValue(settings, Convert.ChangeType(value, property.PropertyType));

            foreach (string stepControl in StepControls)
            {
                // Only the control that was set should be invalid. The other two keep their
                // starting values, so those values must pass IsValid. For example, setting
                // NumberOfSteps to 0 gives false for it and true for CurrentStepNumber and
                // StepEndTime.
                Assert.Equal(stepControl != name, settings.IsValid(stepControl));
            }
        }

        [Fact]
        public void GetTypeGivesNumberStylesForStepControlsAndToggleOtherwise()
        {
            var settings = new LSDYNASolverSettings();

            foreach (string stepControl in StepControls)
            {
                // Step controls combine both number flags, Integer | Float, which is 6.
                Assert.Equal(PropertyItemStyles.Integer | PropertyItemStyles.Float, settings.GetType(stepControl));
            }
            Assert.Equal(PropertyItemStyles.Toggle, settings.GetType("SaveFiles"));
        }

        [Fact]
        public void SettingsAndOptionsGiveTheTextOfTheirResourceIds()
        {
            var settings = new LSDYNASolverSettings();
            // The attribute stores resource ids rather than text, and GetLocalizedString maps each
            // id to its words.
            SpecAttribute spec = typeof(LSDYNASolverSettings).GetProperty("NumberOfSteps").GetCustomAttribute<SpecAttribute>();

            Assert.Equal("Number of Steps", settings.GetLocalizedString(spec.Label));
            Assert.Equal("Step Controls", settings.GetLocalizedString(spec.Group));
            Assert.Equal("Options", new LSDYNASolverOptions().GetLocalizedString("ID_Options"));
        }
    }
}

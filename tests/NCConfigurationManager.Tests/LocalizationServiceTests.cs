/*
 * Tests LocalizationService with two resource sets added. A key is looked up in either set, the
 * text follows CurrentCulture, and a key with no text comes back unchanged.
 */
using System.Collections.Generic;
using System.Globalization;
using NCConfigurationManager.Modules.Gui.Properties;
using NCConfigurationManager.Modules.Localization.Services;
using NurseCallDeviceDriverDefinitionLib.Properties;
using Xunit;

namespace NCConfigurationManager.Tests
{
    public class LocalizationServiceTests
    {
        /// <summary>
        /// The service as GuiModule sets it up: the Gui's texts, then the definitions' texts.
        /// </summary>
        private static LocalizationService CreateService()
        {
            var service = new LocalizationService { CurrentCulture = CultureInfo.GetCultureInfo("en") };
            service.AddResources(Resources.ResourceManager);
            service.AddResources(Parameters.ResourceManager);
            return service;
        }

        [Fact]
        public void TextsFollowTheCurrentCulture()
        {
            var service = CreateService();
            var changed = new List<string>();
            service.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            // One key comes from each resource set, so both sets must be searched.
            Assert.Equal("Completed", service.GetText("JobStatus.Completed"));
            Assert.Equal("Low battery threshold", service.GetText("Parameters_LowBatteryThreshold"));

            service.CurrentCulture = CultureInfo.GetCultureInfo("fr");
            // Setting the culture raises exactly one PropertyChanged, for CurrentCulture, and no
            // event for each text.
            Assert.Equal(new[] { nameof(ILocalizationService.CurrentCulture) }, changed);
            Assert.Equal("Terminé", service.GetText("JobStatus.Completed"));
            Assert.Equal("Seuil de batterie faible", service.GetText("Parameters_LowBatteryThreshold"));

            // Switching back restores the English texts, so nothing from the French lookup is
            // kept.
            service.CurrentCulture = CultureInfo.GetCultureInfo("en");
            Assert.Equal("Completed", service.GetText("JobStatus.Completed"));
            Assert.Equal("Low battery threshold", service.GetText("Parameters_LowBatteryThreshold"));
        }

        [Fact]
        public void KeyWithoutTextComesBackAsItself()
        {
            var service = CreateService();

            // A key with no text, such as a port name, is returned as it is, and null gives null.
            Assert.Equal("COM3", service.GetText("COM3"));
            Assert.Null(service.GetText(null));
        }
    }
}

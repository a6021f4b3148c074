using System.Collections.Generic;
using System.Globalization;
using NCConfigurationManager.Modules.Localization.Services;
using NurseCallDeviceDriverDefinitionLib.Properties;
using Xunit;

namespace NCConfigurationManager.Tests
{
    public class LocalizationServiceTests
    {
        private static LocalizationService CreateService()
        {
            var service = new LocalizationService { CurrentCulture = CultureInfo.GetCultureInfo("en") };
            service.AddResources(Parameters.ResourceManager);
            return service;
        }

        [Fact]
        public void DefinitionKeyGivesItsText()
        {
            Assert.Equal("Low battery threshold", CreateService().GetText("Parameters_LowBatteryThreshold"));
        }

        [Fact]
        public void KeyWithoutTextComesBackAsItself()
        {
            var service = CreateService();

            Assert.Equal("COM3", service.GetText("COM3"));
            Assert.Null(service.GetText(null));
        }

        [Fact]
        public void CultureChangeIsNotified()
        {
            var service = CreateService();
            var changed = new List<string>();
            service.PropertyChanged += (sender, e) => changed.Add(e.PropertyName);

            service.CurrentCulture = CultureInfo.GetCultureInfo("nl");

            Assert.Equal(new[] { nameof(ILocalizationService.CurrentCulture) }, changed);
            Assert.Equal("nl", service.CurrentCulture.IetfLanguageTag);
        }
    }
}

/*
 * Tests ParameterDefinitionSet as built from the device driver's parameter definitions and CMI. It
 * covers product defaults, compatibility with products and product bits, and which parameters have
 * a different default for a product.
 */
using System.Linq;
using NurseCallDeviceDriverDefinitionLib;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;
using Xunit;

namespace NCConfigurationManager.Tests
{
    public class ParameterDefinitionTests
    {
        /// <summary>
        /// The set is built once for the whole class, since the tests only read it.
        /// </summary>
        private static readonly ParameterDefinitionSet Set =
            new ParameterDefinitionSet(NurseCallDeviceDriver.GetParameterDefinitions(), NurseCallDeviceDriver.GetCmi());

        [Fact]
        public void FixedProductDefaultOverridesTheFirmwareDefault()
        {
            var lowBatteryThreshold = Set.GetDefinition("29");
            uint value = 0;

            // The same value is reused: N86 sets it to 70, then S85 overwrites it with 20.
            Assert.True(lowBatteryThreshold.TryGetDefaultValueForProduct(ProductsEnum.N86, ref value));
            Assert.Equal(70u, value);
            Assert.True(lowBatteryThreshold.HasDifferentDefaultValue(ProductsEnum.N86_2R));

            // For S85 the call still succeeds and gives 20 while HasDifferentDefaultValue is
            // false, so success alone does not mean a product-specific default.
            Assert.True(lowBatteryThreshold.TryGetDefaultValueForProduct(ProductsEnum.S85, ref value));
            Assert.Equal(20u, value);
            Assert.False(lowBatteryThreshold.HasDifferentDefaultValue(ProductsEnum.S85));
        }

        [Fact]
        public void GeneratedProductDefaultHasNoValue()
        {
            var uniqueId = Set.GetDefinition(DeviceParametersId.UniqueId);
            // Starting at 5 rather than 0 shows that the failed call leaves value untouched.
            uint value = 5;

            Assert.True(uniqueId.HasDifferentDefaultValue(ProductsEnum.S87));
            Assert.False(uniqueId.TryGetDefaultValueForProduct(ProductsEnum.S87, ref value));
            Assert.Equal(5u, value);
        }

        [Fact]
        public void CompatibilityFollowsTheProductBits()
        {
            var lowBatteryThreshold = Set.GetDefinition("29");

            Assert.True(lowBatteryThreshold.IsCompatibleWith(ProductsEnum.N86));
            Assert.False(lowBatteryThreshold.IsCompatibleWith(ProductsEnum.LE80));
            // This overload takes a combination of product bits instead of one product.
            Assert.True(lowBatteryThreshold.IsCompatibleWith(ProductsParameterApplicabilityFlags.S85Bit1 | ProductsParameterApplicabilityFlags.B81Bit8));
            Assert.False(lowBatteryThreshold.IsCompatibleWith(ProductsParameterApplicabilityFlags.S85Bit1 | ProductsParameterApplicabilityFlags.PR80Bit0));
        }

        [Fact]
        public void NonDefaultParametersAreTheResettableOnesWithAProductValue()
        {
            // Assert.Equal compares sequences in order, so the ids must come back in this order.
            // The 29 for N86_2R agrees with HasDifferentDefaultValue in the first test.
            Assert.Equal(new[] { "17", "18", "19" }, Set.GetNonDefaultParameters(ProductsEnum.RAC80).Select(d => d.Id));
            Assert.Equal(new[] { "29", "69", "70", "71" }, Set.GetNonDefaultParameters(ProductsEnum.N86_2R).Select(d => d.Id));
        }
    }
}

/*
 * Maps a battery level reading to one of four battery icons, using thresholds that depend on the
 * product. N86 and N86_2R devices drop to the lower icons at higher percentages than other
 * products. A null level, a value outside 0 to 100, or any exception while reading the value gives
 * Unknown.
 */
using NCConfigurationManager.Modules.Common.Models.Devices;
using NCConfigurationManager.Modules.Gui.Models;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;
using System;
using System.Linq;

namespace NCConfigurationManager.Modules.Gui.Helpers
{
    public static class BatteryLevelHelper
    {
        public static BatteryIcon GetBatteryIcon(BatteryLevel level, ProductsEnum product)
        {
            try
            {
                if (level is null)
                {
                    return BatteryIcon.Unknown;
                }

                // A value that cannot be converted to an sbyte throws, and the catch below turns
                // that into Unknown.
                sbyte levelValue = Convert.ToSByte(level.Value);
                if (levelValue < 0 || levelValue > 100)
                {
                    return BatteryIcon.Unknown;
                }

                var batteryThresholds = GetBatteryThresholds(product);
                // Both thresholds are exclusive upper bounds. For example, 75 on an N86 is not
                // below 70 but is below 90, so it gives SatisfactoryLevel. On another product 75
                // gives GoodLevel, and 19 gives ChangeTheBattery.
                if (levelValue < batteryThresholds.criticalBatteryThreshold)
                {
                    return BatteryIcon.ChangeTheBattery;
                }
                else if (levelValue < batteryThresholds.satisfactoryBatteryThreshold)
                {
                    return BatteryIcon.SatisfactoryLevel;
                }
                else
                {
                    return BatteryIcon.GoodLevel;
                }
            }
            catch (Exception)
            {
            }

            return BatteryIcon.Unknown;
        }

        private static (int criticalBatteryThreshold, int satisfactoryBatteryThreshold) GetBatteryThresholds(ProductsEnum product)
        {
            // N86 and N86_2R get (70, 90), and every other product, including None, gets (20, 30).
            return _nr86Products.Contains(product) ?
                _n86ProductsCritAndSatisfactoryBatteryThreshold :
                _otherProductsCritAndSatisfactoryBatteryThreshold;
        }

        private static readonly ProductsEnum[] _nr86Products = { ProductsEnum.N86, ProductsEnum.N86_2R };

        private static readonly (int criticalBatteryThreshold, int satisfactoryBatteryThreshold) _n86ProductsCritAndSatisfactoryBatteryThreshold = (70, 90);
        private static readonly (int criticalBatteryThreshold, int satisfactoryBatteryThreshold) _otherProductsCritAndSatisfactoryBatteryThreshold = (20, 30);
    }
}

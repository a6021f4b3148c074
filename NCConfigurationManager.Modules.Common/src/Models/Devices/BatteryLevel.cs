/*
 * Splits a raw battery reading into a low-battery flag, set when the value reaches 0x80, and the
 * level with that flag removed; for example, 0x85 gives low and 5.
 */
namespace NCConfigurationManager.Modules.Common.Models.Devices
{
    public class BatteryLevel
    {
        private const short ADDITIONAL_BYTE_LOW_BATTERY = 0x80;

        public BatteryLevel(short inputValue)
        {
            IsLowBattery = inputValue >= ADDITIONAL_BYTE_LOW_BATTERY;
            Value = IsLowBattery ? (sbyte)(inputValue - ADDITIONAL_BYTE_LOW_BATTERY) : inputValue;
        }

        public bool IsLowBattery { get; private set; }

        public short Value { get; private set; }
    }
}

/*
 * Lists battery icon states, from unknown through good and satisfactory to battery change.
 */
namespace NCConfigurationManager.Modules.Gui.Models
{
    public enum BatteryIcon
    {
        Unknown,
        GoodLevel, 
        SatisfactoryLevel, 
        ChangeTheBattery
    }
}

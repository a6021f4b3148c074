/*
 * Contract for a rule that decides whether given firmware information is compatible.
 */
using NCConfigurationManager.Modules.Common.Models;

namespace NCConfigurationManager.Modules.Common.Rules.Reflash
{
    public interface IFirmwareCompatibilityRule
    {
        bool IsCompatible(FirmwareInfo firmwareInfo);
    }
}

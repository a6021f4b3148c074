/*
 * Combines firmware rules with a logical OR: a firmware is compatible as soon as one rule accepts
 * it.
 */
using System.Linq;
using NCConfigurationManager.Modules.Common.Models;

namespace NCConfigurationManager.Modules.Common.Rules.Reflash
{
    public class FirmwareCompatibilityOneRuleValid : IFirmwareCompatibilityRule
    {
        private readonly IFirmwareCompatibilityRule[] _rules;

        public FirmwareCompatibilityOneRuleValid(params IFirmwareCompatibilityRule[] rules)
        {
            _rules = rules;
        }

        public bool IsCompatible(FirmwareInfo firmwareInfo)
        {
            // Any stops at the first rule that accepts; with no rules the result is false.
            return _rules.Any(r => r.IsCompatible(firmwareInfo));
        }
    }
}

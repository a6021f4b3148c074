/*
 * Applies a firmware option to a FirmwareInfo in place through a family transformer action. It
 * returns false for null info or for an option that changes nothing.
 */
namespace NCConfigurationManager.Modules.Common.Models
{
    public static class NccmOptionsExtensions
    {
        public static bool ApplyNccmOptionOnFirmwareInfo(this FirmwareInfo firmwareInfo, NccmOptionFirmwareActions.Option nccmFirmwareOption)
        {
            if (firmwareInfo == null)
            {
                return false;
            }

            var transformerAction = new NccmOptionFirmwareFamilyTransformerAction(firmwareInfo);
            return transformerAction.TryApply(nccmFirmwareOption);
        }
    }
}

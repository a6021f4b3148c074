namespace NCConfigurationManager.Modules.Common.Models
{
    public static class NccmOptionsExtensions
    {
        /// <summary>
        /// Returns false for null info, so a null result from FromBytes passes through without an
        /// exception.
        /// </summary>
        public static bool ApplyNccmOptionOnFirmwareInfo(this FirmwareInfo firwmareInfo, NccmOptionFirmwareActions.Option nccmFirmwareOption)
        {
            if (firwmareInfo == null)
            {
                return false;
            }

            var transformerAction = new NccmOptionFirmwareFamilyTransformerAction(firwmareInfo);
            return transformerAction.TryApply(nccmFirmwareOption);
        }
    }
}

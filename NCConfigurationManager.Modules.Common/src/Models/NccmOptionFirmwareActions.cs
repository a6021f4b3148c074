/*
 * Defines the codes that a firmware file's option byte can hold, and an action that applies a code
 * to a FirmwareInfo by rewriting its family number. TryApply reports whether the option changed
 * anything, so None and unknown codes return false.
 */
using NurseCallDeviceDriverDefinitionLib.Models.Definition;

namespace NCConfigurationManager.Modules.Common.Models
{
    public abstract class NccmOptionFirmwareActions
    {
        public enum Option
        {
            None = 0,
            TransformFakeFirmwareFamilyS87L = 1,
            TransformFakeFirmwareFamilyB80A = 2,
        }

        public abstract bool TryApply(Option option);
    }

    public class NccmOptionFirmwareFamilyTransformerAction : NccmOptionFirmwareActions
    {
        private readonly FirmwareInfo _currentFirmwareInfo;

        public NccmOptionFirmwareFamilyTransformerAction(FirmwareInfo currentFirmwareInfo)
        {
            _currentFirmwareInfo = currentFirmwareInfo;
        }

        /// <summary>
        /// The FirmwareInfo passed to the constructor is changed in place and raises its
        /// FirmwareFamily notification, so the caller sees the new family on the same object.
        /// </summary>
        public override bool TryApply(Option option)
        {
            switch (option)
            {
                case Option.TransformFakeFirmwareFamilyS87L:
                    _currentFirmwareInfo.FirmwareFamily = (int)FirmwareFamilyEnum.FF9_S87L;
                    return true;

                case Option.TransformFakeFirmwareFamilyB80A:
                    _currentFirmwareInfo.FirmwareFamily = (int)FirmwareFamilyEnum.FFA_B80A;
                    return true;

                default:
                    return false;
            }
        }
    }
}

/*
 * Contract for loading firmware families, either all of them or only those available for batch
 * use.
 */
using NCConfigurationManager.Modules.Common.Models;

namespace NCConfigurationManager.Modules.Common.Services
{
    public interface IFirmwareFamilyManager
    {
        FirmwareFamilySet LoadFamilies();

        FirmwareFamilySet LoadFamiliesAvailableForBatch();
    }
}

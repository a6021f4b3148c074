/*
 * Compares the CMI carried by the software's parameter definition set with the CMI the device
 * reports in its info parameters, and finds device parameters that have no matching definition.
 * Null inputs are replaced by NoDefinition and NoParameters. Mismatch is true only when the
 * definitions are valid and the device CMI is valid, and then only if the two CMIs differ or any
 * parameter lacks a definition.
 */
using NCConfigurationManager.Modules.Common.Models.Parameters;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NCConfigurationManager.Modules.Gui.Models.Cmi
{
    public class CmiSupervision
    {
        private readonly ParameterDefinitionSet _parameterDefinitionSet;
        private readonly ParameterSet _deviceParameterSet;

        public CmiSupervision(ParameterDefinitionSet parameterDefinitionSet, IDisplayedDeviceInformation device)
        {
            // After these defaults the private sets are never null, so the Mismatch checks can
            // dereference them directly.
            _parameterDefinitionSet = parameterDefinitionSet ?? ParameterDefinitionSet.NoDefinition;
            _deviceParameterSet = device.ParameterSet ?? ParameterSet.NoParameters;

            CmiInSoftware = NurseCallDeviceDriverDefinitionLib.Models.Definition.Cmi.Instance(_parameterDefinitionSet?.Cmi);
            // InfoParameterSet may be null here, and in that case Cmi.Instance receives null.
            CmiInDevice = NurseCallDeviceDriverDefinitionLib.Models.Definition.Cmi.Instance(device.InfoParameterSet?.Cmi);
        }

        public bool Mismatch
        {
            get
            {
                // Without valid definitions or a valid device CMI there is nothing to compare, so
                // no mismatch is reported.
                if (!HasInformationForCmiSupervision())
                {
                    return false;
                }

                return AreSoftwareAndFirmwareCmiDifferent() || HasParametersWithoutDefinition();
            }
        }

        public NurseCallDeviceDriverDefinitionLib.Models.Definition.Cmi CmiInSoftware { get; }
        public NurseCallDeviceDriverDefinitionLib.Models.Definition.Cmi CmiInDevice { get; }

        /// <summary>
        /// Filtering is deferred, so each enumeration re-scans the current parameters.
        /// </summary>
        public IEnumerable<Parameter> ParametersWithDefinitionNotFound => _deviceParameterSet.Parameters.Where(x => !x.IsDefinitionFound);

        private bool HasParametersWithoutDefinition()
        {
            return ParametersWithDefinitionNotFound.Any();
        }

        private bool AreSoftwareAndFirmwareCmiDifferent()
        {
            return !CmiInSoftware.Equals(CmiInDevice);
        }

        private bool HasInformationForCmiSupervision()
        {
            return _parameterDefinitionSet.IsDefinitionValid() && IsCmiDeviceDifferentThanDefault();
        }

        private bool IsCmiDeviceDifferentThanDefault()
        {
            return CmiInDevice.IsCmiValid();
        }

    }
}

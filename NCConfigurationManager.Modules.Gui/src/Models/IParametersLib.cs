/*
 * Holds the parameter definition set from the device driver definition library.
 */
using NurseCallDeviceDriverDefinitionLib.Models.Definition;

namespace NCConfigurationManager.Modules.Gui.Models
{
    public interface IParametersLib
    {
        ParameterDefinitionSet ParameterDefinitionSet { get; set; }
    }
}

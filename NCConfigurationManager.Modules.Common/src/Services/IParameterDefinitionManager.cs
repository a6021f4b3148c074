/*
 * Contract for loading a parameter definition set from a path, in a blocking form and a task-based
 * form.
 */
using NurseCallDeviceDriverDefinitionLib.Models.Definition;
using System.Threading.Tasks;

namespace NCConfigurationManager.Modules.Common.Services
{
    public interface IParameterDefinitionManager
    {
        ParameterDefinitionSet LoadDefinition(string path);

        Task<ParameterDefinitionSet> LoadDefinitionAsync(string path);
    }
}

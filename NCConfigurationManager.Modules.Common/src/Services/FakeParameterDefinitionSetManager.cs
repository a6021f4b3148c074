/*
 * Builds a parameter definition set from NurseCallDeviceDriver's parameter definitions and Cmi.
 * The path argument is not read, and each call creates a new set.
 */
using System.Threading.Tasks;
using NCConfigurationManager.Modules.Common.Models;
using NurseCallDeviceDriverDefinitionLib;
using NurseCallDeviceDriverDefinitionLib.Models.Definition;

namespace NCConfigurationManager.Modules.Common.Services
{
    public class FakeParameterDefinitionSetManager : IParameterDefinitionManager
    {
        public ParameterDefinitionSet LoadDefinition(string path)
        {
            return new ParameterDefinitionSet(NurseCallDeviceDriver.GetParameterDefinitions(), NurseCallDeviceDriver.GetCmi());
        }

        public Task<ParameterDefinitionSet> LoadDefinitionAsync(string path)
        {
            // Runs the same synchronous load as a task started with Task.Factory.StartNew.
            return Task<ParameterDefinitionSet>.Factory.StartNew(() => LoadDefinition(path));
        }
    }
}

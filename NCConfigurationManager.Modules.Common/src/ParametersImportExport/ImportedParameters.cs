/*
 * Collects parsed parameters and raw header lines in the order they are added, and exposes them
 * through read-only views of the same lists.
 */
using System.Collections.Generic;

namespace NCConfigurationManager.Modules.Common.ParametersImportExport
{
    public class ImportedParameters : IImportedParametersInfo
    {
        private readonly List<IParameterIO> _parameters = new List<IParameterIO>();
        /// <summary>
        /// Created with the object, so HeaderInformations is never null. It is protected so a
        /// subclass can expose it by its concrete type.
        /// </summary>
        protected readonly ParametersHeaderIO _headerInformations = new ParametersHeaderIO();
        public IReadOnlyCollection<IParameterIO> Parameters => _parameters;

        public IParametersHeaderIO HeaderInformations => _headerInformations;

        public void AddParameter(IParameterIO parameter)
        {
            _parameters.Add(parameter);
        }

        public void AddHeaderRawLine(string line)
        {
            _headerInformations.AddRawLine(line);
        }
    }
}

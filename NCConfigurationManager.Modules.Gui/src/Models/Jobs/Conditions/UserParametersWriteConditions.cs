using NurseCallDeviceDriverDefinitionLib.Models.Definition;

namespace NCConfigurationManager.Modules.Gui.Models.Jobs.Conditions
{
    public class UserParametersWriteConditions
    {
        private readonly ProductsEnum _product;

        public UserParametersWriteConditions(ProductsEnum product)
        {
            _product = product;
        }

        /// <summary>
        /// Both checks must pass: the parameter must be compatible with the configured product and
        /// must have the UserWrite flag. If either one fails, the user cannot write it.
        /// </summary>
        public bool IsWriteAllowed(ParameterDefinition parameterDefinition)
        {
            return IsParameterCompatibleWithProduct(parameterDefinition)
                && IsParameterWritableByUser(parameterDefinition);
        }

        private bool IsParameterWritableByUser(ParameterDefinition parameterDefinition)
        {
            return parameterDefinition.UserRights.HasFlag(ParameterAccessRightsFlags.UserWrite);
        }

        private bool IsParameterCompatibleWithProduct(ParameterDefinition parameterDefinition)
        {
            return parameterDefinition.IsCompatibleWith(_product);
        }
    }
}

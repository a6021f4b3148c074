/*
 * Extension helpers that build parameter sets from a definition set: the device-info parameters
 * only, a product's parameters, or only those that differ from the defaults. They also adjust an
 * existing set by dropping two alternate-id entries or writing a product type or id into it.
 */
using NurseCallDeviceDriverDefinitionLib.Models.Definition;
using System.Linq;

namespace NCConfigurationManager.Modules.Common.Models.Parameters
{
    public static class ParameterSetFactory
    {
        /// <summary>
        /// Definition ids of the two alternate-id parameters that WithoutAlternateId removes.
        /// </summary>
        private const string Parameters_AlternateId = "2";
        private const string Parameters_UseAlternateId = "3";

        public static ParameterSet GetDeviceInfoParameterSet(this ParameterDefinitionSet definition)
        {
            // The narrowed definition set keeps the source definition's CMI.
            var deviceInfoParametersDefinitions = new ParameterDefinitionSet(definition.GetDeviceInfoParameters(), definition.Cmi);
            return ParameterSet.FromDefinition(deviceInfoParametersDefinitions);
        }

        public static ParameterSet GetDefaultProductParameterSet(this ParameterDefinitionSet definition, ProductsEnum product)
        {
            var standardParametersDefinitions = new ParameterDefinitionSet(definition.GetProductTypeParameters(product), definition.Cmi);
            // With no raw values, the product only picks each parameter's default; definitions are
            // not filtered here.
            return ParameterSet.FromDefinition(standardParametersDefinitions, product: product);
        }

        public static ParameterSet WithoutAlternateId(this ParameterSet definitions)
        {
            // The new set shares the same Parameter objects, so edits made through it also change
            // the original set's parameters.
            return new ParameterSet(definitions.Parameters.Where(p => !p.Definition.Id.Equals(Parameters_AlternateId) && !p.Definition.Id.Equals(Parameters_UseAlternateId)).ToList());
        }

        public static ParameterSet GetDefaultProductParameterSetDifferentFromDefault(this ParameterDefinitionSet definition, ProductsEnum product)
        {
            var standardParametersDefinitions = new ParameterDefinitionSet(definition.GetNonDefaultParameters(product), definition.Cmi);
            return ParameterSet.FromDefinition(standardParametersDefinitions, product: product);
        }

        public static ParameterSet WithProductType(this ParameterSet parameterSet, ProductsEnum productType)
        {
            var productTypeParameter = parameterSet.GetParameterForId(DeviceParametersId.ProductType);
            // Writes the enum's numeric value as text, so a member with value 5 becomes "5". A set
            // without the entry is returned unchanged, and the same set is returned for chaining.
            productTypeParameter?.SetValue(((uint)productType).ToString());
            return parameterSet;
        }

        public static ParameterSet WithId(this ParameterSet parameterSet, uint id)
        {
            var deviceInfoParameter = parameterSet.GetParameterForId(DeviceParametersId.UniqueId);
            // Writes the id as decimal text; a set without a UniqueId entry is left unchanged.
            deviceInfoParameter?.SetValue(id.ToString());
            return parameterSet;
        }
    }
}

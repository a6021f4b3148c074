/*
 * Holds the parameter definitions of one CMI and filters them by id, product type, access right
 * and device-info membership. A set is valid only with a positive CMI and at least one definition,
 * so NoDefinition fails both tests.
 */
using System.Collections.Generic;
using System.Linq;

namespace NurseCallDeviceDriverDefinitionLib.Models.Definition
{
    public class ParameterDefinitionSet
    {
        public static readonly ParameterDefinitionSet NoDefinition = new ParameterDefinitionSet(new List<ParameterDefinition>(), Definition.Cmi.NoCmi);

        public ParameterDefinitionSet(IReadOnlyList<ParameterDefinition> definitions, short cmi)
        {
            Definitions = definitions;
            Cmi = cmi;
        }

        public IReadOnlyList<ParameterDefinition> Definitions { get; }
        [System.Obsolete("Remove short value usage for CMI", false)]
        public short Cmi { get; }
        public Cmi CmiObject => new Cmi(Cmi);

        public bool IsDefinitionValid()
        {
            return CmiObject.IsCmiValid() && Definitions.Any();
        }

        /// <summary>
        /// Returns null when no definition has the id, and the first match when several do.
        /// </summary>
        public ParameterDefinition GetDefinition(string id)
        {
            return Definitions.FirstOrDefault(d => d.Id == id);
        }

        public IReadOnlyList<ParameterDefinition> GetProductTypeParameters(ProductsEnum productType)
        {
            return Definitions.Where(d => d.CompatibleProducts.HasFlag((ProductsParameterApplicabilityFlags)productType) && d.Id != DeviceParametersId.Firmware).ToList();
        }

        /// <summary>
        /// Keeps a parameter only if it has the reset right and its per-product JSON, parsed again
        /// for each definition, gives this product a Fixed or Generated entry.
        /// </summary>
        public IReadOnlyList<ParameterDefinition> GetNonDefaultParameters(ProductsEnum productType)
        {
            return GetProductTypeParameters(productType).Where(d=>d.UserRights.HasFlag(ParameterAccessRightsFlags.FirmwareDefaultValueReset)).Where(d => d.HasDifferentDefaultValue(productType)).ToList();
        }

        public IReadOnlyList<ParameterDefinition> GetDeviceInfoParameters()
        {
            return Definitions.Where(d => DeviceParametersId.IsDeviceInfoParameters(d.Id)).ToList();
        }

        /// <summary>
        /// First throws when no ProductType definition exists; the as cast yields null when that
        /// definition is not an enum definition.
        /// </summary>
        public EnumParameterDefinition GetProductTypeParameter()
        {
            return Definitions.First(d => d.Id.Equals(DeviceParametersId.ProductType)) as EnumParameterDefinition;
        }
    }
}

/*
 * Generic parameter whose value is a member of enum T. It is read from a member name or number and
 * written as the integer value, and every value passes validation.
 */
using NurseCallDeviceDriverDefinitionLib.Models.Definition;
using System;
using System.Collections.Generic;
using System.Linq;

namespace NCConfigurationManager.Modules.Common.Models.Parameters
{
    public abstract class EnumParameter<T> : Parameter<T> where T : struct, IConvertible, IComparable
    {
        public EnumParameter(ParameterDefinition parameterDefinition, ProductsEnum product) : base(parameterDefinition, product)
        {

        }

        public virtual IEnumerable<T> AvailableValues => Enum.GetValues(typeof(T)).Cast<T>();

        public override bool Validate()
        {
            return true;
        }

        public override void SetValue(string data)
        {
            // The TryParse result is ignored: unrecognised text leaves value at default(T), the
            // zero member, and that is stored. Numeric text such as "3" parses even when no member
            // has that value.
            Enum.TryParse(data, true, out T value);
            Value = value;
        }

        public override string GetValue()
        {
            // Converts through the enum's IConvertible, so the underlying values must fit in int.
            return ((int)Convert.ChangeType(Value, typeof(int))).ToString();
        }
    }
}

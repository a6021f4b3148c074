/*
 * Non-generic root of all device parameters. It holds the definition and the edited,
 * force-writing, force-read-only and definition-found flags, and declares the text-based SetValue,
 * GetValue and Validate that subclasses implement. FromDefinition is the factory that picks a
 * concrete subclass from the definition's type. Copy rebuilds a parameter through that factory and
 * transfers the value as text. SetForceWritingValue pairs a value change with the force-writing
 * flag.
 */
using NurseCallDeviceDriverDefinitionLib.Models.Definition;
using System;

namespace NCConfigurationManager.Modules.Common.Models.Parameters
{
    public abstract class Parameter : ModelBase
    {
        private bool _forceWriting;
        public abstract void SetValue(string data);
        public abstract string GetValue();
        public abstract bool Validate();

        protected Parameter(ParameterDefinition parameterDefinition)
        {
            Definition = parameterDefinition;
            // Every parameter starts out marked as having a definition, and callers can clear the
            // flag later.
            IsDefinitionFound = true;
        }

        public ParameterDefinition Definition { get; internal set; }
        public bool IsEdited { get; set; }

        public bool IsDefinitionFound { get; set; }
        /// <summary>
        /// Only this flag raises PropertyChanged; setting the other flags notifies nothing.
        /// </summary>
        public bool ForceWriting
        {
            get { return _forceWriting; }
            set
            {
                _forceWriting = value;
                OnPropertyChanged(nameof(ForceWriting));
            }
        }
        public bool ForceReadOnly { get; set; }

        public Parameter Copy(ProductsEnum product = ProductsEnum.NotSupported)
        {
            // The copy is built fresh from the same definition for the given product and gets its
            // value through the GetValue/SetValue text round trip, so it holds exactly what that
            // text form carries. If the factory returns null for an unhandled type, the next line
            // throws NullReferenceException.
            var copy = FromDefinition(Definition, product);
            copy.SetValue(GetValue());
            copy.ForceReadOnly = this.ForceReadOnly;
            copy.IsEdited = this.IsEdited;
            copy.ForceWriting = this.ForceWriting;
            copy.IsDefinitionFound = this.IsDefinitionFound;

            return copy;
        }

        public static Parameter FromDefinition(ParameterDefinition parameterDefinition, ProductsEnum product = ProductsEnum.NotSupported)
        {
            // Types are checked in order and the first match wins; a type with no branch yields
            // null.
            if (parameterDefinition.Type == ParameterType.Int8)
            {
                return new Int8Parameter(parameterDefinition, product);
            }
            else if (parameterDefinition.Type == ParameterType.UInt8)
            {
                return new UInt8Parameter(parameterDefinition, product);
            }
            else if (parameterDefinition.Type == ParameterType.Int16)
            {
                return new Int16Parameter(parameterDefinition, product);
            }
            else if (parameterDefinition.Type == ParameterType.UInt16)
            {
                return new UInt16Parameter(parameterDefinition, product);
            }
            else if (parameterDefinition.Type == ParameterType.Int32)
            {
                return new Int32Parameter(parameterDefinition, product);
            }
            else if (parameterDefinition.Type == ParameterType.UInt32)
            {
                return new UInt32Parameter(parameterDefinition, product);
            }
            else if (parameterDefinition.Type == ParameterType.String)
            {
                return new StringParameter(parameterDefinition, product);
            }
            else if (parameterDefinition.Type == ParameterType.Boolean)
            {
                return new BooleanParameter(parameterDefinition, product);
            }
            else if (parameterDefinition.Type == ParameterType.LE80Slot)
            {
                return new LE80SlotParameter(parameterDefinition, product);
            }
            else if (parameterDefinition.Type == ParameterType.LE80LocalPos)
            {
                return new LE80LocalPosParameter(parameterDefinition, product);
            }
            else if (parameterDefinition.Type == ParameterType.Enum)
            {
                // The definition is cast with as, so a definition of another class arrives as
                // null, and no localization service is passed.
                return new EnumParameterV2(parameterDefinition as EnumParameterDefinition, null, product);
            }

            return null;
        }

        // when changing a parameter for a new value, but we still want to write it even if value hasn't changed
        public void SetForceWritingValue(string data)
        {
            // The value is set before the flag, so anything reacting to the ForceWriting
            // notification already sees the new value.
            SetValue(data);
            ForceWriting = true;
        }
    }
}

using System;

namespace NurseCallDeviceDriverDefinitionLib.Models.Definition
{
    /// <summary>
    /// An enumeration of all the possible parameter (INT/Boolean/String/Etc..) "low level" type.
    /// It is used to make conversion to the low level parameter layer
    /// </summary>
    public enum ParameterType
    {
        /// <summary>
        /// A signed 8-bit integer
        /// </summary>
        Int8, 

        /// <summary>
        /// An unsigned 8-bit integer
        /// </summary>
        UInt8,

        /// <summary>
        /// A signed 16-bit integer
        /// </summary>
        Int16,

        /// <summary>
        /// An unsigned 16-bit integer
        /// </summary>
        UInt16, 

        /// <summary>
        /// A signed 32-bit integer
        /// </summary>
        Int32, 

        /// <summary>
        /// An unsigned 32-bit integer
        /// </summary>
        UInt32, 

        /// <summary>
        /// A string. Dependent on the string length value, a count param is added,
        /// and the string size is adjusted.
        /// </summary>
        String,

        /// <summary>
        /// A boolean type 
        /// </summary>
        Boolean,

        /// <summary>
        /// An enum type. The enumeration values are displayed while the value is the enumeration numeric value.
        /// A define statement controls which value is output in the header
        /// </summary>
        Enum,

        /// <summary>
        /// A LE80 slot type, including slot number and channel number. It uses 2 choices for each display (input/select)
        /// to represent the value. This is used ONLY for the call category param.
        /// </summary>
        LE80Slot = 12,

        /// <summary>
        /// A LE80 position type. Same behaviour as LE80 slot type, but with provided position values (A/B/C).
        /// </summary>
        LE80LocalPos = 13
        
    }
}

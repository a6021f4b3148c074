using System.Linq;

namespace NurseCallDeviceDriverDefinitionLib.Models.Definition
{
    /// <summary>
    /// Enumeration of the default values types
    /// </summary>
    public  enum DefaultValuesTypeEnum
    {

        /// <summary>
        /// An instance type flag
        /// </summary>
        /// <remarks> The instances share the same parameters, the values can be different.
        /// e.g, for call repeater settings, the call category param, param id, slot and pos 
        /// are free to be edited, to assign them to each instance of the CRep config list.
        /// They are relative to that particular instance. If the instance number decreases,
        /// the params are erased from EEPROM. It implies for example, for this param count type with 
        /// Same instance type, that the param count changes when the list size changes.
        /// </remarks>
        Same,

        /// <summary>
        /// A generated flag
        /// </summary>
        /// <remarks>The instances or parameters are dynamically created</remarks>
        Generated,

        /// <summary>
        /// A fixed flag
        /// </summary>
        /// <remarks>The instances or parameters are fixed and are not editable
        /// (e.g: behaviour mapping parameters)
        /// </remarks>
        Fixed
    }
}

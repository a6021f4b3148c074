using System;

namespace NurseCallDeviceDriverDefinitionLib.Models.Definition
{
    /// <summary>
    /// A enumeration flag fof the parameter user rights access.
    /// </summary>
    [Flags]
    public enum ParameterUserRight
    {

        /// <summary>
        /// No access
        /// </summary>
        None = 0,

        /// <summary>
        /// Read access granted
        /// </summary>
        Read = 1,

        /// <summary>
        /// Write access granted
        /// </summary>
        Write = 2,

    }
}

using System;

namespace NurseCallDeviceDriverDefinitionLib.Models.Definition
{
    /// <summary>
    /// the flags for the parameter access rights. Even if it can looks like, it is not to well defined which flag
    /// must be set for the given use case(EEPROM only, EEPROM and user acces etc). This is only present for informative reason
    /// (for the most part if it is set or not, it changes nothing)
    /// </summary>
    [Flags]
    public enum ParameterAccessRightsFlags : int
    {
        /// <summary>
        /// EEPROM only
        /// </summary>
        NoneEepromOnly = 0,

        /// <summary>
        /// Readable by the user access rights
        /// </summary>
        UserRead = 1,

        /// <summary>
        /// Writable by the user access rights
        /// </summary>
        UserWrite = 2,

        /// <summary>
        /// A free flag
        /// </summary>
        FreeBit2 = 4,

        /// <summary>
        /// A free flag
        /// </summary>
        FreeBit3 = 8,

        /// <summary>
        /// A free flag
        /// </summary>
        FreeBit4 = 16,

        /// <summary>
        /// A free flag
        /// </summary>
        FreeBit5 = 32,

        /// <summary>
        /// An obsolete flag
        /// </summary>
        Obsolete = 64,

        /// <summary>
        /// A flag which allow via the API to erase the EEPROM most data to default, except the 
        /// configured parameters. (device specific)
        /// </summary>
        FirmwareDefaultValueReset = 128
    }
}

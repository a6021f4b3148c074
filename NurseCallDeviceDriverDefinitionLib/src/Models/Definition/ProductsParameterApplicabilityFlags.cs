using System;

namespace NurseCallDeviceDriverDefinitionLib.Models.Definition
{
    /// <summary>
    /// An enumeration represtenting a bitfield for the parameter product applicability
    /// </summary>
    /// <remarks>
    /// Contrarily to AMP, the bit values are not exactly the same than the product enumeration values,
    /// because they are 2 way (series of bits which can be set), while the <seealso cref="ProductsEnum "/>
    /// is a single enumeration
    /// </remarks>
    [Flags]
    public enum ProductsParameterApplicabilityFlags : UInt32
    {
        /// <summary>
        /// Each flag holds the same bit as the matching product value, e.g. LE80Bit9 is 512 like
        /// LE80, so a product cast to uint can be tested against a mask.
        /// </summary>
        None = 0,
        PR80Bit0 = 1,
        S85Bit1 = 2,
        S87Bit2 = 4,
        S87LBit3 = 8,
        N86Bit4 = 16,
        UPCBABit5 = 32,
        RAC80Bit6 = 64,
        B80ABit7 = 128,
        B81Bit8 = 256,

        /// <summary>
        /// A combined mask such as LE80Bit9 | AP80Bit10 equals 1536 and applies to both products.
        /// </summary>
        LE80Bit9 = 512,
        AP80Bit10 = 1024,
        RE80Bit11 = 2048,
        N86_2RBit12 = 4096



    }
}

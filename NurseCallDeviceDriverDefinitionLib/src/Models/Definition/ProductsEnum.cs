namespace NurseCallDeviceDriverDefinitionLib.Models.Definition
{
    /// <summary>
    /// An enumeration of the available products
    /// </summary>
    public enum ProductsEnum : uint
    {
        /// <summary>
        /// Values are single bits though the enum is not marked Flags, so each product stays
        /// distinct from every other.
        /// </summary>
        None = 0,
        PR80 = 1,
        S85 = 2,
        S87 = 4,
        S87L = 8,
        N86 = 16,
        UPCBA = 32,

        RAC80 = 64,
        B80A = 128,
        B81 = 256,

        LE80 = 512,
        AP80 = 1024,
        RE80 = 2048,
        N86_2R = 4096,

        /// <summary>
        /// A product this program does not know; its bit is in no product mask.
        /// </summary>
        NotSupported = 0x80000000
    }
}

namespace NurseCallDeviceDriverDefinitionLib.Models.Definition
{
    /// <summary>
    /// Represents a flag indicating the firmware family, used by different version of devices (AMP / new IPAM)
    /// </summary>
    public enum FirmwareFamilyEnum : uint
    {
        /// <summary>
        /// Values are explicit and skip 1 and 2, so new families must keep the numeric codes rather
        /// than rely on ordering.
        /// </summary>
        None = 0,
        FF3_S85_S87_B81 = 3,
        FF4_N86_N86_2R = 4,
        FF5_LE80_AP80_RE80 = 5,
        FF6_PR80 = 6,
        FF7_S87_B80A = 7,
        FF8_UPCBA_RAC80 = 8,
        FF9_S87L = 9,
        FFA_B80A = 10
    }

    
}

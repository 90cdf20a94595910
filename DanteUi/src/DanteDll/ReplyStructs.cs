using System.Runtime.InteropServices;

namespace DanteDll
{
    // Reply structs of the control-monitoring queries, read from PoeDevMsg.Data by
    // DataPack.ToStruct. Addresses are IPv4 in network byte order; texts are UTF-8 padded with
    // zeros.

    /// <summary>
    /// One network interface. Flags bit 1 (value 2) set means a static address; the reboot_*
    /// values are what the device uses after its next restart when IsReboot is not 0.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DanteNetworkInfo
    {
        public ushort Flags;
        /// <summary>
        /// Mbps, 0 when the link is down.
        /// </summary>
        public uint LinkSpeed;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public byte[] Mac;
        public uint IP;
        public uint netmask;
        public uint gateway;
        public int IsReboot;
        public ushort reboot_flags;
        public uint reboot_ip;
        public uint reboot_netmask;
        public uint reboot_gateway;
    }

    /// <summary>
    /// Reply to "interface": the primary and the secondary interface.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct RdDanteInterface
    {
        public int NumInterface;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public DanteNetworkInfo[] DanteNetwork;
    }

    /// <summary>
    /// Traffic of one interface; utilisation in bytes per second.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DtIfstat
    {
        public uint TxUtil;
        public uint RxUtil;
        public uint TxErrors;
        public uint RxErrors;
    }

    /// <summary>
    /// Reply to "ifstats".
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DanteIfstats
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2)]
        public DtIfstat[] DtIfstats;
    }

    /// <summary>
    /// Reply to "manf_versions".
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ManufacturerInfo
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] ModelName;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] ManufacturerMame;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] ModelVersion;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] FirmwareVersion;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] SoftwareVersion;
    }

    /// <summary>
    /// Reply to "versions".
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DanteVersion
    {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] DanteModelName;
    }

    /// <summary>
    /// Reply to "enc": the first AvailCount entries of rate are the encodings the device offers
    /// (bits), CurrentValue the one in use.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DanteEncoding
    {
        public int AvailCount;
        public int CurrentValue;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public int[] rate;
    }

    /// <summary>
    /// Reply to "srate", in Hz; AvailCount stays below the array length.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DanteSamplerate
    {
        public int AvailCount;
        public int CurrentValue;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public int[] Samplerate;
    }

    /// <summary>
    /// Reply to "clocking": preferred-master flag and the clock state text of each interface.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct DanteClockStatus
    {
        public int ClockPreferred;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] State1;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] State2;
    }
}

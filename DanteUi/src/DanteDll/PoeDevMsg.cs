using System.Runtime.InteropServices;

namespace DanteDll
{
    /// <summary>
    /// One reply of the control-monitoring channel as the native listener hands it over: the
    /// sending device, the reply kind and the reply struct's bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct PoeDevMsg
    {
        /// <summary>
        /// Device name, UTF-8, padded with zeros.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 64)]
        public byte[] DevName;
        /// <summary>
        /// A QueryType value.
        /// </summary>
        public int StType;
        /// <summary>
        /// Number of valid bytes in Data.
        /// </summary>
        public uint Size;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 2048)]
        public byte[] Data;
    }
}

using System;
using System.Runtime.InteropServices;

namespace DanteDll
{
    public static class DataPack
    {
        /// <summary>
        /// Reads a reply struct from its native bytes. A reply shorter than the struct leaves the
        /// rest zero; bytes past the struct are ignored.
        /// </summary>
        public static object ToStruct(byte[] data, Type t)
        {
            int size = Marshal.SizeOf(t);
            IntPtr buffer = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.Copy(new byte[size], 0, buffer, size);
                Marshal.Copy(data, 0, buffer, Math.Min(data.Length, size));
                return Marshal.PtrToStructure(buffer, t);
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }
    }
}

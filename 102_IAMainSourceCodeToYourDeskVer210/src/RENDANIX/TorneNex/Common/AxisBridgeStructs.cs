/*
 * Lays out fixed headers and parameter blocks for marshalling to unmanaged memory, with Pack
 * setting the field offsets. _extTH packs to 5 bytes, _userTH to 16 and _gridHo to 103.
 */
using System.Runtime.InteropServices;

namespace TorneNex
{
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct _extTH
    {
        public byte key;
        public int size;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct _userTH
    {
        /// <summary>
        /// trc is copied inline as exactly 8 bytes, so allocate it with 8 elements before
        /// marshalling.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] trc;
        public byte key;
        public byte path;
        public byte stat;
        /// <summary>
        /// Filler byte so that size starts at offset 12, after the 8-byte trc and four single
        /// bytes.
        /// </summary>
        public byte _pack_reserve;
        public int size;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct _gridHo
    {
        public byte mode;
        public byte sort;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
        public byte[] symbol;
        public byte stat;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
        public byte[] page;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 80)]
        public byte[] save;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    public struct _param
    {
        public int key;
        /// <summary>
        /// LPStr marshals each string as a pointer to a null-terminated ANSI copy, so the unmanaged
        /// struct holds pointers and its size depends on pointer width.
        /// </summary>
        [MarshalAs(UnmanagedType.LPStr)]
        public string name;
        public int left, top;
        public int right, bottom;

        [MarshalAs(UnmanagedType.LPStr)]
        public string fonts;
        public int point;
        public int style;
        public int tRGB;
        public int pRGB;

        [MarshalAs(UnmanagedType.LPStr)]
        public string options;
    }
}

/*
 * Struct laid out sequentially for interop: two 32-bit fields, then a 64-bit Value at offset 8.
 */
using System;
using System.Runtime.InteropServices;

namespace GUIWorker.Utils
{
    [StructLayout(LayoutKind.Sequential, Pack = 8, CharSet = CharSet.Unicode)]
    public struct SPropValue
    {
        public uint ulPropTag;
        public uint dwAlignPad;
        public Int64 Value;
    }
}

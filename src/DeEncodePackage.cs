/*
 * Declares error kinds named for ISO-to-ZSO, ZSO-to-ISO and drive-to-ZSO conversion, and binds LZ4
 * block functions from a native library through cdecl P/Invoke.
 */
using System.Runtime.InteropServices;

namespace ZSO
{
    public enum IsoToZsoExceptions
    {
        Other,
        IsoFileNotFound,
        IsoFileIsInvalid,
        ZsoFileAlreadyExists,
    }

    public enum ZsoToIsoExceptions
    {
        Other,
        ZsoFileNotFound,
        IsoFileAlreadyExists,
    }

    public enum DriveToZsoExceptions
    {
        Other,
        ZsoFileAlreadyExists,
        DriveNotCdRom,
        DriveEmptyOrNotReady,
        NoFreeSpace,
    }

    public static class LZ4Extern
    {
        /// <summary>
        /// Returns the number of bytes written to dst, which can stop early once targetOutputSize
        /// is reached; a negative result means malformed input.
        /// </summary>
        [DllImport("msys-lz4-1.dll", EntryPoint = "LZ4_decompress_safe_partial", CallingConvention = CallingConvention.Cdecl)]
        public static extern int LZ4_decompress_safe_partial([In]byte[] src, [Out]byte[] dst, int srcSize, int targetOutputSize, int dstCapacity);
        /// <summary>
        /// Returns the compressed size, or 0 when dstCapacity is too small; sizing dst with
        /// LZ4_compressBound avoids that.
        /// </summary>
        [DllImport("msys-lz4-1.dll", EntryPoint = "LZ4_compress_default", CallingConvention = CallingConvention.Cdecl)]
        public static extern int LZ4_compress_default([In]byte[] src, [Out]byte[] dst, int srcSize, int dstCapacity);
        /// <summary>
        /// Acceleration above 1 trades compression ratio for speed.
        /// </summary>
        [DllImport("msys-lz4-1.dll", EntryPoint = "LZ4_compress_fast", CallingConvention = CallingConvention.Cdecl)]
        public static extern int LZ4_compress_fast([In]byte[] src, [Out]byte[] dst, int srcSize, int dstCapacity, int acceleration);
        /// <summary>
        /// Gives the worst-case compressed size for inputSize bytes, or 0 when the input is too
        /// large for LZ4.
        /// </summary>
        [DllImport("msys-lz4-1.dll", EntryPoint = "LZ4_compressBound", CallingConvention = CallingConvention.Cdecl)]
        public static extern int LZ4_compressBound(int inputSize);
    }
}

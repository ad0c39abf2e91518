/*
 * Exposes the native core library's functions through P/Invoke and keeps no state, so each call
 * goes straight into the library.
 */
using System;
using System.Runtime.InteropServices;

namespace jalviZo
{
    /// <summary>
    /// brisafenCore.dll 연동. Every IntPtr returned is a BSTR that the caller frees with
    /// Marshal.FreeBSTR.
    /// </summary>
    public static class CoreDLL
    {
        private const string DLL_NAME = "brisafenCore.dll";

        [DllImport(DLL_NAME)]
        public static extern IntPtr GetCallWeb();

        [DllImport(DLL_NAME)]
        public static extern IntPtr GetMyCode();

        /// <summary>
        /// Gives back three separate results through the out pointers, so each of the three must be
        /// freed on its own.
        /// </summary>
        [DllImport(DLL_NAME)]
        public static extern void MakeLoginInfo(string textID, string textPW, string myIPResult, out IntPtr checkID, out IntPtr checkPW, out IntPtr keyData);

        /// <summary>
        /// The string is marshalled as ANSI and the bool return as a 4-byte Win32 BOOL by default.
        /// </summary>
        [DllImport(DLL_NAME)]
        public static extern bool GetIsMobileIP(string ipAddr);

        [DllImport(DLL_NAME)]
        public static extern IntPtr GetVersionUp(bool bIs64);

        [DllImport(DLL_NAME)]
        public static extern IntPtr GetVersionUp_Core(bool bIs64);
    }
}

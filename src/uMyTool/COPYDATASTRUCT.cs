/*
 * Declares the Win32 COPYDATASTRUCT layout for WM_COPYDATA messages, with lpData marshaled as a
 * pointer to an ANSI string.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;

using System.Runtime.InteropServices;
using Microsoft.Win32;


namespace uMyTool
{
    [StructLayout(LayoutKind.Sequential)]
    public struct COPYDATASTRUCT
    {
        public IntPtr dwData; //ULONG_PTR  
        public int cData; // DWORD    
        [MarshalAs(UnmanagedType.LPStr)]
        public string lpData; // PVOID    
    }
}

/*
 * Declares the user32 call that returns the current foreground window handle.
 */
using System;
using System.Runtime.InteropServices;

namespace CustomizeKeyAppSelDlgInvoker
{
    internal static class NativeMethods
    {
        [DllImport("user32.dll")]
        internal static extern IntPtr GetForegroundWindow();
    }
}

/*
 * Wraps the user32 window-long getter and setter so that one call works in both 32-bit and 64-bit
 * processes. Each public method picks the native export by pointer size and returns its result as
 * an IntPtr.
 */
using System;
using System.Runtime.InteropServices;

namespace PRIRETIA.ACE.LOG.Foundation.Private
{
    /// <summary>
    /// Window calls of user32 that WPF does not offer.
    /// </summary>
    public static class User32APIs
    {
        public static IntPtr GetWindowLongPtr(IntPtr hWnd, int nIndex)
        {
            // IntPtr.Size is 8 only in a 64-bit process, where user32 exports GetWindowLongPtr. A
            // 32-bit process calls GetWindowLong instead, whose int result is widened into an
            // IntPtr.
            return IntPtr.Size == 8 ? GetWindowLongPtr64(hWnd, nIndex) : new IntPtr(GetWindowLong32(hWnd, nIndex));
        }

        public static IntPtr SetWindowLongPtr(IntPtr hWnd, int nIndex, IntPtr dwNewLong)
        {
            // In a 32-bit process, IntPtr holds 32 bits, so ToInt32 on the new value cannot
            // overflow there.
            return IntPtr.Size == 8 ? SetWindowLongPtr64(hWnd, nIndex, dwNewLong) : new IntPtr(SetWindowLong32(hWnd, nIndex, dwNewLong.ToInt32()));
        }

        [DllImport("user32.dll", EntryPoint = "GetWindowLong")]
        private static extern int GetWindowLong32(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll", EntryPoint = "GetWindowLongPtr")]
        private static extern IntPtr GetWindowLongPtr64(IntPtr hWnd, int nIndex);

        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        private static extern int SetWindowLong32(IntPtr hWnd, int nIndex, int dwNewLong);

        [DllImport("user32.dll", EntryPoint = "SetWindowLongPtr")]
        private static extern IntPtr SetWindowLongPtr64(IntPtr hWnd, int nIndex, IntPtr dwNewLong);
    }
}

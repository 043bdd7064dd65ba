using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace iDimensionDesktopWedge
{
    /// <summary>
    /// Keeps track of the keys held down anywhere on the desktop, through a low-level keyboard
    /// hook, so that output waits until the user has let go of the hotkey.
    /// </summary>
    internal class GlobalKeyCapture : IDisposable
    {
        private const int WH_KEYBOARD_LL = 13;
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_KEYUP = 0x0101;
        private const int WM_SYSKEYDOWN = 0x0104;
        private const int WM_SYSKEYUP = 0x0105;

        private delegate IntPtr LowLevelKeyboardProc(int nCode, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern IntPtr SetWindowsHookEx(int idHook, LowLevelKeyboardProc lpfn, IntPtr hMod, uint dwThreadId);

        [DllImport("user32.dll", SetLastError = true)]
        private static extern bool UnhookWindowsHookEx(IntPtr hhk);

        [DllImport("user32.dll")]
        private static extern IntPtr CallNextHookEx(IntPtr hhk, int nCode, IntPtr wParam, IntPtr lParam);

        // Kept in a field so that the garbage collector does not take the callback from the hook.
        private readonly LowLevelKeyboardProc hookProc;
        private IntPtr hookHandle = IntPtr.Zero;

        public HashSet<Keys> KeysDown { get; private set; }

        public GlobalKeyCapture()
        {
            KeysDown = new HashSet<Keys>();
            hookProc = HookCallback;
            hookHandle = SetWindowsHookEx(WH_KEYBOARD_LL, hookProc,
                Marshal.GetHINSTANCE(typeof(GlobalKeyCapture).Module), 0);
        }

        private IntPtr HookCallback(int nCode, IntPtr wParam, IntPtr lParam)
        {
            if (nCode >= 0)
            {
                // The first field of KBDLLHOOKSTRUCT is the virtual key code.
                var key = (Keys)Marshal.ReadInt32(lParam);
                var message = wParam.ToInt32();
                if (message == WM_KEYDOWN || message == WM_SYSKEYDOWN)
                    KeysDown.Add(key);
                else if (message == WM_KEYUP || message == WM_SYSKEYUP)
                    KeysDown.Remove(key);
            }
            return CallNextHookEx(hookHandle, nCode, wParam, lParam);
        }

        /// <summary>
        /// Forgets the keys held down, for when a key up was missed.
        /// </summary>
        public void ResetKeysDown()
        {
            KeysDown.Clear();
        }

        public void Dispose()
        {
            if (hookHandle != IntPtr.Zero)
            {
                UnhookWindowsHookEx(hookHandle);
                hookHandle = IntPtr.Zero;
            }
        }
    }
}

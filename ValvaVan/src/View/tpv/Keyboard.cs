using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ValvaVan.View.Tpv
{
    /// <summary>
    /// Synthesised key presses (keybd_event), used for the Win+Ctrl+O on-screen keyboard shortcut.
    /// Only Windows has that shortcut; elsewhere the calls do nothing.
    /// </summary>
    public static class Keyboard
    {
        private const uint KEYEVENTF_KEYUP = 0x0002;

        [DllImport("user32.dll")]
        private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, UIntPtr dwExtraInfo);

        public static void KeyDown(Keys tecla)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                keybd_event((byte)tecla, 0, 0, UIntPtr.Zero);
        }

        public static void KeyUp(Keys tecla)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                keybd_event((byte)tecla, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);
        }
    }
}

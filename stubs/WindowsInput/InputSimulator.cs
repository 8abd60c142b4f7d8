// Stand-in for the WindowsInput library (InputSimulator), which no package registry here serves.
// There is no Windows input queue under Mono, so this plays the Windows side: each key stroke is
// written as one line to standard error, and LWIN+O, Windows' rotation-lock hot key, flips
// HKLM\SoftWare\Microsoft\Windows\CurrentVersion\AutoRotation "Enable" between "1" and "0".
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;

namespace WindowsInput
{
    public enum VirtualKeyCode
    {
        CONTROL = 0x11,
        MENU = 0x12,
        UP = 0x26,
        VK_O = 0x4F,
        LWIN = 0x5B,
    }

    public static class InputSimulator
    {
        public static void SimulateModifiedKeyStroke(VirtualKeyCode modifierKeyCode, VirtualKeyCode keyCode)
        {
            SimulateModifiedKeyStroke(new[] { modifierKeyCode }, keyCode);
        }

        public static void SimulateModifiedKeyStroke(IEnumerable<VirtualKeyCode> modifierKeyCodes, VirtualKeyCode keyCode)
        {
            var modifiers = modifierKeyCodes.ToList();
            Console.Error.WriteLine("key stroke: " + string.Join("+", modifiers.Concat(new[] { keyCode })));
            if (modifiers.Count == 1 && modifiers[0] == VirtualKeyCode.LWIN && keyCode == VirtualKeyCode.VK_O)
            {
                using (var key = Registry.LocalMachine.OpenSubKey(@"SoftWare\Microsoft\Windows\CurrentVersion\AutoRotation", true))
                {
                    key.SetValue("Enable", Convert.ToString(key.GetValue("Enable")) == "1" ? "0" : "1");
                }
            }
        }
    }
}

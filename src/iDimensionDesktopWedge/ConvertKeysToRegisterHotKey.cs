using System;
using System.Windows.Forms;

namespace iDimensionDesktopWedge
{
    /// <summary>
    /// Turns the hotkey text that the settings dialog shows, such as "Ctrl+Shift+F12", into the
    /// modifier flags and virtual key that RegisterHotKey takes.
    /// </summary>
    internal static class ConvertKeysToRegisterHotKey
    {
        public const int MOD_ALT = 0x1;
        public const int MOD_CONTROL = 0x2;
        public const int MOD_SHIFT = 0x4;
        public const int MOD_WIN = 0x8;

        public static bool Convert(string hotkey, out int fsModifiers, out int vk)
        {
            fsModifiers = 0;
            vk = 0;
            if (string.IsNullOrWhiteSpace(hotkey))
                return false;

            var parts = hotkey.Split('+');
            for (var i = 0; i < parts.Length - 1; i++)
            {
                switch (parts[i].Trim().ToLowerInvariant())
                {
                    case "ctrl":
                    case "control":
                        fsModifiers |= MOD_CONTROL;
                        break;
                    case "alt":
                        fsModifiers |= MOD_ALT;
                        break;
                    case "shift":
                        fsModifiers |= MOD_SHIFT;
                        break;
                    case "win":
                        fsModifiers |= MOD_WIN;
                        break;
                    default:
                        return false;
                }
            }

            // The last part is the key itself: a name of the Keys enumeration, or a single digit.
            var keyName = parts[parts.Length - 1].Trim();
            Keys key;
            if (keyName.Length == 1 && char.IsDigit(keyName[0]))
                key = Keys.D0 + (keyName[0] - '0');
            else if (keyName.Length == 0 || char.IsDigit(keyName[0]) || !Enum.TryParse(keyName, true, out key))
                return false;

            switch (key)
            {
                case Keys.None:
                case Keys.ShiftKey:
                case Keys.ControlKey:
                case Keys.Menu:
                case Keys.LWin:
                case Keys.RWin:
                case Keys.Shift:
                case Keys.Control:
                case Keys.Alt:
                    return false;
            }

            vk = (int)(key & Keys.KeyCode);
            return true;
        }
    }
}

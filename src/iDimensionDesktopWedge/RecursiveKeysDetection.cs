using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace iDimensionDesktopWedge
{
    /// <summary>
    /// Tells whether typing an output pattern would press its own hotkey, which would start the
    /// output again and again.
    /// </summary>
    internal static class RecursiveKeysDetection
    {
        public static bool IsSafeToOutput(string hotkey, string command)
        {
            int fsModifiers;
            int vk;
            if (!ConvertKeysToRegisterHotKey.Convert(hotkey, out fsModifiers, out vk))
                return true;

            // The output escapes SendKeys' modifier characters, so it never holds Ctrl, Alt or Win
            // down: only a hotkey without them, or with Shift alone, can be typed by it.
            if ((fsModifiers & ~ConvertKeysToRegisterHotKey.MOD_SHIFT) != 0)
                return true;
            var shift = (fsModifiers & ConvertKeysToRegisterHotKey.MOD_SHIFT) != 0;

            // The pattern's fixed keys: {NAME} for a key token, {c} for an escaped character, or
            // a plain character. Data tokens expand to nothing without a status.
            var sendKeys = ExpandSendKeys.BuildSendKeys(command ?? "", null);
            foreach (Match match in Regex.Matches(sendKeys, @"\{([^{}]+|[{}])\}|.", RegexOptions.Singleline))
            {
                Keys key;
                var keyShift = false;
                var name = match.Groups[1];
                if (name.Success && name.Value.Length > 1)
                {
                    if (!Enum.TryParse(name.Value, true, out key))
                        continue;
                }
                else
                {
                    var c = name.Success ? name.Value[0] : match.Value[0];
                    if (c < 128 && char.IsLetter(c))
                    {
                        key = Keys.A + (char.ToUpperInvariant(c) - 'A');
                        keyShift = char.IsUpper(c);
                    }
                    else if (c < 128 && char.IsDigit(c))
                        key = Keys.D0 + (c - '0');
                    else if (c == ' ')
                        key = Keys.Space;
                    else
                        continue;
                }

                if ((int)key == vk && keyShift == shift)
                    return false;
            }
            return true;
        }
    }
}

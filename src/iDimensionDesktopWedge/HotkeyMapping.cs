using Newtonsoft.Json;

namespace iDimensionDesktopWedge
{
    /// <summary>
    /// One hotkey and the output pattern that it types. The settings keep each mapping as JSON.
    /// </summary>
    internal class HotkeyMapping
    {
        public HotkeyMapping(string name, string hotkey, string command)
        {
            Name = name;
            Hotkey = hotkey;
            Command = command;
        }

        public string Name { get; set; }
        public string Hotkey { get; set; }
        public string Command { get; set; }

        public static HotkeyMapping FromJson(string json)
        {
            return JsonConvert.DeserializeObject<HotkeyMapping>(json);
        }

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}

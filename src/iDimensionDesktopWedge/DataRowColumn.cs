using Newtonsoft.Json;

namespace iDimensionDesktopWedge
{
    /// <summary>
    /// One column of the data file: its header name and the pattern that fills its cells. The
    /// settings keep each column as JSON.
    /// </summary>
    internal class DataRowColumn
    {
        public DataRowColumn(string name, string pattern)
        {
            Name = name;
            Pattern = pattern;
        }

        public string Name { get; set; }
        public string Pattern { get; set; }

        public static DataRowColumn FromJson(string json)
        {
            return JsonConvert.DeserializeObject<DataRowColumn>(json);
        }

        public string ToJson()
        {
            return JsonConvert.SerializeObject(this);
        }
    }
}

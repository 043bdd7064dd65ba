namespace iDimensionDesktopWedge
{
    internal static class StringExtensions
    {
        /// <summary>
        /// The string itself, or the fallback when it is null, empty or white space.
        /// </summary>
        public static string Coalesce(this string value, string fallback = "")
        {
            return string.IsNullOrWhiteSpace(value) ? fallback : value;
        }
    }
}

namespace CalsaLio.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Adds a trailing "/" where the text does not already end in one.
        /// </summary>
        public static string EnsureEndsWithForwardSlash(this string text)
        {
            return text.EndsWith("/") ? text : text + "/";
        }
    }
}

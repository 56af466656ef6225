namespace Sylaria2RazorEfWa
{
    /// <summary>
    /// Functions that the pages and the examples share.
    /// </summary>
    public static class Functions
    {
        /// <summary>
        /// The address of the Web API: setting WebApiBaseAddress, which Program hands on at start.
        /// </summary>
        public static string WebApiBaseAddress { get; set; }

        /// <summary>
        /// Returns the address of the Web API that the pages call, ending in a slash.
        /// </summary>
        public static string GetWebApiBaseAddress()
        {
            // Returned as configured, null when the setting is absent; callers pass it to new Uri,
            // which throws on null.
            return WebApiBaseAddress;
        }
    }
}

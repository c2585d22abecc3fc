namespace Sellerix.Logger
{
    /// <summary>
    /// LogLevel extension methods
    /// </summary>
    public static class LogLevelExt
    {
        /// <summary>
        /// Check if LogLevel contains another LogLevel
        /// </summary>
        /// <param name="innerLogLevel">LogLevel</param>
        /// <param name="logLevel">LogLevel</param>
        /// <returns>True if LogLevel contains another LogLevel</returns>
        public static bool Contains(this LogLevel innerLogLevel, LogLevel logLevel)
        {
            // Tests that all bits are present, not just any. A combined logLevel such as
            // ErrorFatal passes only when both Error and Fatal are in the mask, and None is always
            // contained.
            return (innerLogLevel & logLevel) == logLevel;
        }
    }
}

namespace Sellerix.Logger
{
    /// <summary>
    /// LogLevel flags
    /// </summary>
    [System.Flags]
    public enum LogLevel
    {
        /// <summary>
        /// Without log level. No events will be logged for this level
        /// </summary>
        None = 0,

        /// <summary>
        /// Debugging information
        /// </summary>
        Debug = 1 << 0,

        /// <summary>
        /// Useful information
        /// </summary>
        Info = 1 << 1,

        /// <summary>
        /// Warning. Although non-failing, problems are occurring
        /// </summary>
        Warn = 1 << 2,

        /// <summary>
        /// Errors. Although it is brutal, life goes on
        /// </summary>
        Error = 1 << 3,

        /// <summary>
        /// The most brutal mistakes. Crashes are taking place
        /// </summary>
        Fatal = 1 << 4,

        /// <summary>
        /// Error and fatal messages
        /// </summary>
        ErrorFatal = Error | Fatal,

        /// <summary>
        /// Warning, Error and fatal messages
        /// </summary>
        WarnError = Warn | ErrorFatal,

        /// <summary>
        /// All log messages. Except debug messages.
        /// </summary>
        InfoWarnError = Info | WarnError,

        /// <summary>
        /// All log messages, including debug messages
        /// </summary>
        All = Debug | InfoWarnError
    }
}

using System.Diagnostics.CodeAnalysis;

namespace Sellerix.Logger
{
    /// <summary>
    /// InternalLog class for non extenal access
    /// </summary>
    public class InternalLog
    {
        /// <summary>
        /// Only used to name this instance in the warning logged when no logger is set.
        /// </summary>
        private readonly string _namespaceString;

        /// <summary>
        /// Stays null until Init is called; a null here makes every ShouldLog call return false.
        /// </summary>
        private ILog _logger;

        /// <summary>
        /// Default ctor
        /// </summary>
        public InternalLog() : this(string.Empty)
        {
        }

        /// <summary>
        /// CTOR by namespace string
        /// </summary>
        /// <param name="namespaceString"></param>
        public InternalLog(string namespaceString)
        {
            _namespaceString = namespaceString;
        }

        /// <summary>
        /// Initialize with given logger
        /// </summary>
        /// <param name="logger">logger</param>
        public void Init(ILog logger)
        {
            // Replaces any earlier logger, and passing null puts this instance back into the unset
            // state.
            _logger = logger;
        }

        /// <summary>
        /// Check if a log event must happen by given LogLevel. 
        /// </summary>
        /// <param name="logLevel">LogLevel</param>
        /// <returns>True if a log event must happen</returns>
        [MemberNotNullWhen(true, nameof(_logger))]
        public bool ShouldLog(LogLevel logLevel)
        {
            // The nullable attribute on this method depends on this check, which lets callers use
            // _logger without a null test once true is returned.
            if (_logger is null)
            {
                // Warns through the library's own shared instance when it has a logger. If that
                // shared instance is the unset one, the conditional access makes this a no-op, so
                // no recursion can happen.
                Log.InternalLog._logger?.Writer.Log(LogLevel.Warn, "InternalLog not initialized in namespace: '{0}'", _namespaceString);
                return false;
            }

            // True only when every bit of logLevel is in the mask. For example, the mask
            // WarnError, which is 28, contains Warn, which is 4, but not Info, which is 2.
            return _logger.Level.Contains(logLevel);
        }

        /// <summary>
        /// Logging by given LogLevel
        /// </summary>
        /// <param name="level">LogLevel</param>
        /// <param name="format">Message template string</param>
        /// <param name="args">Message template string arguments</param>
        public void ByLevel(LogLevel level, string format, params object[] args)
        {
            // Checking first avoids formatting and writer calls for suppressed levels.
            if (!ShouldLog(level))
            {
                return;
            }

            _logger.Writer.Log(level, format, args);
        }

        /// <summary>
        /// Logging by given LogLevel
        /// </summary>
        /// <param name="level">LogLevel</param>
        /// <param name="obj">object</param>
        public void ByLevel(LogLevel level, object obj)
        {
            if (!ShouldLog(level))
            {
                return;
            }

            // A null object is written as the text "null" so the writer always receives a string.
            _logger.Writer.Log(level, obj?.ToString() ?? "null");
        }
    }
}

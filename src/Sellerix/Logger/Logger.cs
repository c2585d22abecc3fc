using System;

namespace Sellerix.Logger
{
    /// <summary>
    /// Sellerix logger class. Used for log events
    /// </summary>
    public class Logger : ILog
    {
        /// <summary>
        /// Create a Logger with log level and log writer
        /// </summary>
        /// <param name="logLevel">LogLevel</param>
        /// <param name="writer">LogWriter</param>
        public Logger(LogLevel logLevel, ILogWriter writer)
        {
            // Any mask value is accepted, including None, which makes Contains true only for None,
            // so every real level is dropped.
            Level = logLevel;
            // The writer is checked here because InternalLog calls Writer without a null check.
            Writer = writer ?? throw new ArgumentNullException(nameof(writer));
        }

        /// <summary>
        /// LogLevel
        /// </summary>
        /// <value>LogLevel</value>
        public LogLevel Level { get; }

        /// <summary>
        /// Log writer
        /// </summary>
        /// <value>LogWriter</value>
        public ILogWriter Writer { get; }
    }
}

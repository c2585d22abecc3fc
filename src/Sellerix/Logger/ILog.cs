namespace Sellerix.Logger
{
    /// <summary>
    /// Logger interface
    /// </summary>
    public interface ILog
    {
        /// <summary>
        /// LogLevel
        /// </summary>
        /// <value>LogLevel</value>
        LogLevel Level { get; }

        /// <summary>
        /// Log writer
        /// </summary>
        /// <value>LogWriter</value>
        ILogWriter Writer { get; }
    }
}

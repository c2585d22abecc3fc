namespace Sellerix.Logger
{
    /// <summary>
    /// Log writer interface
    /// </summary>
    public interface ILogWriter
    {
        /// <summary>
        /// Write debug message
        /// </summary>
        /// <param name="text">message</param>
        /// <param name="args">arguments</param>
        void LogDebug(string text, params object[] args);

        /// <summary>
        /// Write information message
        /// </summary>
        /// <param name="text">message</param>
        /// <param name="args">arguments</param>
        void LogInfo(string text, params object[] args);

        /// <summary>
        /// Write warning message
        /// </summary>
        /// <param name="text">message</param>
        /// <param name="args">arguments</param>
        void LogWarning(string text, params object[] args);

        /// <summary>
        /// Write error message
        /// </summary>
        /// <param name="text">message</param>
        /// <param name="args">arguments</param>
        void LogError(string text, params object[] args);

        /// <summary>
        /// Write fatal message
        /// </summary>
        /// <param name="text">message</param>
        /// <param name="args">arguments</param>
        void LogFatal(string text, params object[] args);
    }
}

/*
 * Turns a LogLevel value into a call to the matching ILogWriter method, so callers holding the
 * level as data need no switch of their own.
 */
namespace Sellerix.Logger
{
    /// <summary>
    /// Log extension methods for ILogWriter
    /// </summary>
    public static class ILogWriterExt
    {
        /// <summary>
        /// Log by LogLevel
        /// </summary>
        /// <param name="logWriter">ILogWriter</param>
        /// <param name="logLevel">LogLevel</param>
        /// <param name="text">message</param>
        /// <param name="args">arguments</param>
        public static void Log(this ILogWriter logWriter, LogLevel logLevel, string text, params object[] args)
        {
            // Cases match exact values only, so a combined flag such as ErrorFatal or All matches
            // no single case.
            switch (logLevel)
            {
                case LogLevel.Debug:
                    logWriter.LogDebug(text, args);
                    break;
                case LogLevel.Info:
                    logWriter.LogInfo(text, args);
                    break;
                case LogLevel.Warn:
                    logWriter.LogWarning(text, args);
                    break;
                case LogLevel.Error:
                    logWriter.LogError(text, args);
                    break;
                case LogLevel.Fatal:
                    logWriter.LogFatal(text, args);
                    break;
                // None, combined flags and undefined values all fall through to here and are
                // written as errors.
                default:
                    logWriter.LogError(text, args);
                    break;
            }
        }
    }
}

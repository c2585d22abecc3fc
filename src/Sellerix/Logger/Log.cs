namespace Sellerix.Logger
{
    /// <summary>
    /// Log class wich contains various logging methods
    /// </summary>
    public static class Log
    {
        /// <summary>
        /// InternalLog variable
        /// </summary>
        internal static readonly InternalLog InternalLog = new InternalLog("Sellerix.Logger");

        /// <summary>
        /// Set the logger for logging
        /// </summary>
        /// <value>ILog</value>
        public static ILog Logger
        {
            // The setter only has an effect through Init. There is no getter, so the current
            // logger cannot be read back, and assigning null turns logging off.
            set { InternalLog.Init(value); }
        }

        /// <summary>
        /// Check if a log event must happen by given LogLevel. 
        /// </summary>
        /// <param name="logLevel">LogLevel</param>
        /// <returns>True if a log event must happen</returns>
        public static bool ShouldLog(LogLevel logLevel)
        {
            // Returns false while no logger is set and logs a warning each time through the shared
            // instance. That warning appears only if the shared instance itself has a logger.
            return InternalLog.ShouldLog(logLevel);
        }

        /// <summary>
        /// Log debug message
        /// </summary>
        /// <param name="format">Message template string</param>
        /// <param name="args">Message template string arguments</param>
        [System.Obsolete("Please use method Debug")]
        public static void d(string format, params object[] args)
        {
            // Kept with the same behaviour as Debug so existing callers still compile; the
            // attribute only adds a warning.
            InternalLog.ByLevel(LogLevel.Debug, format, args);
        }

        /// <summary>
        /// Log debug message
        /// </summary>
        /// <param name="obj">object</param>
        [System.Obsolete("Please use method Debug")]
        public static void d(object obj)
        {
            // Same as Debug(object): a null argument is written as "null".
            InternalLog.ByLevel(LogLevel.Debug, obj);
        }

        /// <summary>
        /// Log debug message
        /// </summary>
        /// <param name="format">Message template string</param>
        /// <param name="args">Message template string arguments</param>
        public static void Debug(string format, params object[] args)
        {
            // This and every method below pass through the shared instance, so one Logger
            // assignment controls all of them.
            InternalLog.ByLevel(LogLevel.Debug, format, args);
        }

        /// <summary>
        /// Log debug message
        /// </summary>
        /// <param name="obj">object</param>
        public static void Debug(object obj)
        {
            // The object overload is picked whenever no format string is given. It calls ToString
            // only when Debug is in the mask.
            InternalLog.ByLevel(LogLevel.Debug, obj);
        }

        /// <summary>
        /// Log information message
        /// </summary>
        /// <param name="format">Message template string</param>
        /// <param name="args">Message template string arguments</param>
        [System.Obsolete("Please use method Info")]
        public static void i(string format, params object[] args)
        {
            // Same behaviour as Info; kept only so existing callers still compile.
            InternalLog.ByLevel(LogLevel.Info, format, args);
        }

        /// <summary>
        /// Log information message
        /// </summary>
        /// <param name="obj">object</param>
        [System.Obsolete("Please use method Info")]
        public static void i(object obj)
        {
            InternalLog.ByLevel(LogLevel.Info, obj);
        }

        /// <summary>
        /// Log information message
        /// </summary>
        /// <param name="format">Message template string</param>
        /// <param name="args">Message template string arguments</param>
        public static void Info(string format, params object[] args)
        {
            // The format string and args are passed unchanged to the writer's LogInfo through the
            // extension switch.
            InternalLog.ByLevel(LogLevel.Info, format, args);
        }

        /// <summary>
        /// Log information message
        /// </summary>
        /// <param name="obj">object</param>
        public static void Info(object obj)
        {
            InternalLog.ByLevel(LogLevel.Info, obj);
        }

        /// <summary>
        /// Log warning message
        /// </summary>
        /// <param name="format">Message template string</param>
        /// <param name="args">Message template string arguments</param>
        [System.Obsolete("Please use method Warn")]
        public static void w(string format, params object[] args)
        {
            // Same behaviour as Warn; kept only so existing callers still compile.
            InternalLog.ByLevel(LogLevel.Warn, format, args);
        }

        /// <summary>
        /// Log warning message
        /// </summary>
        /// <param name="obj">object</param>
        [System.Obsolete("Please use method Warn")]
        public static void w(object obj)
        {
            InternalLog.ByLevel(LogLevel.Warn, obj);
        }

        /// <summary>
        /// Log warning message
        /// </summary>
        /// <param name="format">Message template string</param>
        /// <param name="args">Message template string arguments</param>
        public static void Warn(string format, params object[] args)
        {
            InternalLog.ByLevel(LogLevel.Warn, format, args);
        }

        /// <summary>
        /// Log warning message
        /// </summary>
        /// <param name="obj">object</param>
        public static void Warn(object obj)
        {
            InternalLog.ByLevel(LogLevel.Warn, obj);
        }

        /// <summary>
        /// Log error message
        /// </summary>
        /// <param name="format">Message template string</param>
        /// <param name="args">Message template string arguments</param>
        [System.Obsolete("Please use method Error")]
        public static void e(string format, params object[] args)
        {
            // Same behaviour as Error; kept only so existing callers still compile.
            InternalLog.ByLevel(LogLevel.Error, format, args);
        }

        /// <summary>
        /// Log error message
        /// </summary>
        /// <param name="obj">object</param>
        [System.Obsolete("Please use method Error")]
        public static void e(object obj)
        {
            InternalLog.ByLevel(LogLevel.Error, obj);
        }

        /// <summary>
        /// Log error message
        /// </summary>
        /// <param name="format">Message template string</param>
        /// <param name="args">Message template string arguments</param>
        public static void Error(string format, params object[] args)
        {
            InternalLog.ByLevel(LogLevel.Error, format, args);
        }

        /// <summary>
        /// Log error message
        /// </summary>
        /// <param name="obj">object</param>
        public static void Error(object obj)
        {
            InternalLog.ByLevel(LogLevel.Error, obj);
        }

        /// <summary>
        /// Log fatal message
        /// </summary>
        /// <param name="format">Message template string</param>
        /// <param name="args">Message template string arguments</param>
        public static void Fatal(string format, params object[] args)
        {
            // Fatal only routes to LogFatal on the writer; it does not stop or end the process
            // itself.
            InternalLog.ByLevel(LogLevel.Fatal, format, args);
        }

        /// <summary>
        /// Log fatal message
        /// </summary>
        /// <param name="obj">object</param>
        public static void Fatal(object obj)
        {
            InternalLog.ByLevel(LogLevel.Fatal, obj);
        }
    }
}

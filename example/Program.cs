using System;

namespace Sellerix.Logger.Example
{
    /// <summary>
    /// Log writer that prints each message to the console with its level
    /// </summary>
    public class ConsoleLogWriter : ILogWriter
    {
        /// <inheritdoc/>
        public void LogDebug(string text, params object[] args) => Write("Debug", text, args);

        /// <inheritdoc/>
        public void LogInfo(string text, params object[] args) => Write("Info", text, args);

        /// <inheritdoc/>
        public void LogWarning(string text, params object[] args) => Write("Warn", text, args);

        /// <inheritdoc/>
        public void LogError(string text, params object[] args) => Write("Error", text, args);

        /// <inheritdoc/>
        public void LogFatal(string text, params object[] args) => Write("Fatal", text, args);

        private static void Write(string level, string text, object[] args)
        {
            Console.WriteLine("[{0}] {1}", level, string.Format(text, args));
        }
    }

    /// <summary>
    /// Logs one message at each level, filtered by the LogLevel named by the first argument
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Entry point
        /// </summary>
        /// <param name="args">LogLevel name, All when none is given</param>
        public static void Main(string[] args)
        {
            var level = Enum.Parse<LogLevel>(args.Length > 0 ? args[0] : "All");
            Log.Logger = new Logger(level, new ConsoleLogWriter());

            Log.Debug("Debug message {0}", 1);
            Log.Info("Info message {0}", 2);
            Log.Warn("Warn message {0}", 3);
            Log.Error("Error message {0}", 4);
            Log.Fatal("Fatal message {0}", 5);
        }
    }
}

/*
 * Checks the static Log facade, LogLevel masks, InternalLog and per-level writer dispatch by
 * routing output into a RecordingWriter and comparing its lines in order. xUnit builds a fresh
 * LogTests and writer for each test, and Dispose clears the global logger afterward, so each test
 * starts with no Log.Logger set. Tests share that static state, so parallel runs are disabled for
 * the whole assembly.
 */
using System;
using System.Collections.Generic;
using Xunit;

// Log is static shared state, so no two tests may run at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sellerix.Logger.Tests
{
    /// <summary>
    /// Stands in for the caller's writer: keeps each message as "Method:text".
    /// </summary>
    internal class RecordingWriter : ILogWriter
    {
        /// <summary>
        /// Lines stay in call order, so a single Assert.Equal on the list catches both missing and
        /// extra messages.
        /// </summary>
        public readonly List<string> Lines = new List<string>();

        public void LogDebug(string text, params object[] args) => Lines.Add("Debug:" + string.Format(text, args));
        public void LogInfo(string text, params object[] args) => Lines.Add("Info:" + string.Format(text, args));
        /// <summary>
        /// The prefix is the method name Warning, not the level name Warn, which lets the dispatch
        /// tests see which writer method ran.
        /// </summary>
        public void LogWarning(string text, params object[] args) => Lines.Add("Warning:" + string.Format(text, args));
        public void LogError(string text, params object[] args) => Lines.Add("Error:" + string.Format(text, args));
        public void LogFatal(string text, params object[] args) => Lines.Add("Fatal:" + string.Format(text, args));
    }

    public class LogTests : IDisposable
    {
        private readonly RecordingWriter _writer = new RecordingWriter();

        /// <summary>
        /// xUnit calls this after every test, even one that fails, so a logger set in one test
        /// never reaches the next.
        /// </summary>
        public void Dispose() => Log.Logger = null;

        [Fact]
        public void GlobalLoggerIsSetAndCleared()
        {
            Log.Logger = new Logger(LogLevel.All, _writer);
            Log.Info("on");
            Log.Logger = null;
            Log.Info("off");

            Assert.Equal(new[] { "Info:on" }, _writer.Lines);
            Assert.Throws<ArgumentNullException>("writer", () => new Logger(LogLevel.All, null));
        }

        [Fact]
        public void LogWritesOnlyTheLevelsInTheMask()
        {
            Log.Logger = new Logger(LogLevel.WarnError, _writer);
            Log.Debug("d {0}", 1);
            Log.Info((object)"i");
            Log.Warn("w {0}", 2);
            Log.Error((object)null);
            Log.Fatal("f");
#pragma warning disable CS0618
            Log.d("d");
            Log.i("i");
            Log.w((object)3);
            Log.e("e {0}", 4);
#pragma warning restore CS0618

            // The WarnError mask drops Debug and Info but lets Fatal through, which matches the
            // Contains test below where WarnError contains ErrorFatal. A null message object is
            // expected to print as null.
            Assert.Equal(new[] { "Warning:w 2", "Error:null", "Fatal:f", "Warning:3", "Error:e 4" }, _writer.Lines);
        }

        [Fact]
        public void ShouldLogFollowsTheGlobalLogger()
        {
            Assert.False(Log.ShouldLog(LogLevel.None));
            Log.Logger = new Logger(LogLevel.WarnError, _writer);
            Assert.True(Log.ShouldLog(LogLevel.Warn));
            Assert.False(Log.ShouldLog(LogLevel.Info));
        }

        [Fact]
        public void ContainsNeedsEveryBitOfTheLevel()
        {
            Assert.True(LogLevel.WarnError.Contains(LogLevel.ErrorFatal));
            // Contains needs every bit of its argument. Error alone lacks the Fatal part of
            // ErrorFatal, so it fails, while None trivially contains None.
            Assert.False(LogLevel.Error.Contains(LogLevel.ErrorFatal));
            Assert.False(LogLevel.InfoWarnError.Contains(LogLevel.Debug));
            Assert.True(LogLevel.None.Contains(LogLevel.None));
        }

        [Fact]
        public void InternalLogWritesThroughItsOwnLogger()
        {
            var log = new InternalLog("Some.Namespace");
            log.Init(new Logger(LogLevel.ErrorFatal, _writer));
            log.ByLevel(LogLevel.Error, "e {0}", 1);
            log.ByLevel(LogLevel.Warn, "w");
            log.ByLevel(LogLevel.Fatal, (object)null);
            Assert.True(log.ShouldLog(LogLevel.Fatal));

            // Passing null to Init detaches the logger, so later calls write nothing and ShouldLog
            // returns false.
            log.Init(null);
            log.ByLevel(LogLevel.Error, "after");
            Assert.False(log.ShouldLog(LogLevel.Error));

            Assert.Equal(new[] { "Error:e 1", "Fatal:null" }, _writer.Lines);
        }

        [Fact]
        public void UnsetInternalLogWarnsThroughTheGlobalLogger()
        {
            var log = new InternalLog("Some.Namespace");
            // No global logger exists yet, so this call's warning is lost. Only the second call's
            // warning, which names the namespace, is recorded, and the Error text itself is never
            // written.
            log.ByLevel(LogLevel.Error, "lost");
            Log.Logger = new Logger(LogLevel.All, _writer);
            log.ByLevel(LogLevel.Error, "lost");

            Assert.Equal(new[] { "Warning:InternalLog not initialized in namespace: 'Some.Namespace'" }, _writer.Lines);
        }

        [Fact]
        public void WriterLogCallsTheMethodOfTheLevel()
        {
            foreach (var level in new[] { LogLevel.Debug, LogLevel.Info, LogLevel.Warn, LogLevel.Error, LogLevel.Fatal })
            {
                _writer.Log(level, "{0}", level);
            }

            Assert.Equal(new[] { "Debug:Debug", "Info:Info", "Warning:Warn", "Error:Error", "Fatal:Fatal" }, _writer.Lines);
        }

        [Fact]
        public void WriterLogSendsCombinedLevelsToError()
        {
            // A combined level and None are both expected to fall through to LogError.
            _writer.Log(LogLevel.ErrorFatal, "a");
            _writer.Log(LogLevel.None, "b");

            Assert.Equal(new[] { "Error:a", "Error:b" }, _writer.Lines);
        }
    }
}

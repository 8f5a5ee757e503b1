/*
 * Wraps one ILog so callers pass a Prefix with a format string and arguments. Each level method
 * funnels into Write, which checks the level on the wrapped log before formatting, prepends the
 * prefix and hands the finished text to that log. The Is methods only forward to the same log.
 */
using System;
namespace CoreCli.Log {
    public class MutableEntityLog {
        private readonly ILog m_Log;

        public MutableEntityLog(ILog Log) {
            m_Log = Log;
        }

        public void Write(TLogLevel Level, Prefix Prefix, string Format, params object[] Args) {
            // Checking first means messages at a disabled level are dropped before their arguments
            // are formatted or concatenated.
            if (!m_Log.IsLevel(Level)) {
                return;
            }
            m_Log.Write(Level, Prefix + FormatMessage(Format, Args));
        }

        private string FormatMessage(string Format, params object[] Args) {
            // Formatting goes through the TryFormat extension on the format string, not through
            // string.Format directly.
            return Format.TryFormat(Args);
        }

        public void Debug(Prefix Prefix, string Format, params object[] Args) {
            Write(TLogLevel.LL_DEBUG, Prefix, Format, Args);
        }
        public void Trace(Prefix Prefix, string Format, params object[] Args) {
            Write(TLogLevel.LL_TRACE, Prefix, Format, Args);
        }
        public void Info(Prefix Prefix, string Format, params object[] Args) {
            Write(TLogLevel.LL_INFO, Prefix, Format, Args);
        }
        public void Warning(Prefix Prefix, string Format, params object[] Args) {
            Write(TLogLevel.LL_WARNING, Prefix, Format, Args);
        }
        public void Error(Prefix Prefix, string Format, params object[] Args) {
            Write(TLogLevel.LL_ERROR, Prefix, Format, Args);
        }
        public void Fatal(string Format, Prefix Prefix, params object[] Args) {
            Write(TLogLevel.LL_FATAL, Prefix, Format, Args);
        }

        public bool IsLevel(TLogLevel Level) {
            return m_Log.IsLevel(Level);
        }

        public bool IsDebug() {
            return m_Log.IsDebug();
        }
        public bool IsTrace() {
            return m_Log.IsTrace();
        }
        public bool IsInfo() {
            return m_Log.IsInfo();
        }
        public bool IsWarning() {
            return m_Log.IsWarning();
        }
        public bool IsError() {
            return m_Log.IsError();
        }
        public bool IsFatal() {
            return m_Log.IsFatal();
        }

        /// <summary>
        /// Returns the wrapped instance itself, so writes made through it carry no prefix.
        /// </summary>
        public ILog GetLog() {
            return m_Log;
        }
    }
}

// Stand-in for Catel (Catel.Core): logging of the framework's own messages to listeners.
using System;
using System.Collections.Generic;

namespace Catel.Logging
{
    public enum LogEvent
    {
        Debug,
        Info,
        Warning,
        Error
    }

    /// <summary>The log a message was written to.</summary>
    public interface ILog
    {
    }

    public interface ILogListener
    {
        void Write(ILog log, string message, LogEvent logEvent, object extraData, DateTime time);
    }

    /// <summary>Base of the listeners: hands each message to Write.</summary>
    public abstract class LogListenerBase : ILogListener
    {
        private readonly bool m_IgnoreCatelLogging;

        /// <param name="ignoreCatelLogging">When set, the framework's own messages are not passed on.</param>
        protected LogListenerBase(bool ignoreCatelLogging = false)
        {
            m_IgnoreCatelLogging = ignoreCatelLogging;
        }

        void ILogListener.Write(ILog log, string message, LogEvent logEvent, object extraData, DateTime time)
        {
            if (m_IgnoreCatelLogging && log is Log own && own.IsCatelLogging)
                return;
            Write(log, message, logEvent, extraData, time);
        }

        protected virtual void Write(ILog log, string message, LogEvent logEvent, object extraData, DateTime time)
        {
        }
    }

    internal sealed class Log : ILog
    {
        public Log(Type targetType)
        {
            IsCatelLogging = targetType.FullName.StartsWith("Catel.", StringComparison.Ordinal);
        }

        public bool IsCatelLogging { get; }

        public void Debug(string format, params object[] args) => LogManager.Write(this, LogEvent.Debug, string.Format(format, args));

        public void Warning(string format, params object[] args) => LogManager.Write(this, LogEvent.Warning, string.Format(format, args));
    }

    public static class LogManager
    {
        private static readonly List<ILogListener> s_Listeners = new List<ILogListener>();

        /// <summary>False switches the level off for all listeners.</summary>
        public static bool? IsDebugEnabled { get; set; }
        public static bool? IsInfoEnabled { get; set; }
        public static bool? IsWarningEnabled { get; set; }
        public static bool? IsErrorEnabled { get; set; }

        public static void AddListener(ILogListener listener)
        {
            Argument.IsNotNull(nameof(listener), listener);
            lock (s_Listeners)
                s_Listeners.Add(listener);
        }

        internal static Log GetLogger(Type type)
        {
            return new Log(type);
        }

        internal static void Write(ILog log, LogEvent logEvent, string message)
        {
            bool? enabled = logEvent == LogEvent.Debug ? IsDebugEnabled
                : logEvent == LogEvent.Info ? IsInfoEnabled
                : logEvent == LogEvent.Warning ? IsWarningEnabled
                : IsErrorEnabled;
            if (enabled == false)
                return;
            ILogListener[] listeners;
            lock (s_Listeners)
                listeners = s_Listeners.ToArray();
            var time = DateTime.Now;
            foreach (var listener in listeners)
                listener.Write(log, message, logEvent, null, time);
        }
    }
}

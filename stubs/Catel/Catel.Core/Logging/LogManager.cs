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

    public interface ILog
    {
        string TargetType { get; }

        void WriteWithData(LogEvent logEvent, string message, object extraData);
    }

    public interface ILogListener
    {
        bool IsDebugEnabled { get; set; }
        bool IsInfoEnabled { get; set; }
        bool IsWarningEnabled { get; set; }
        bool IsErrorEnabled { get; set; }

        void Write(ILog log, string message, LogEvent logEvent, object extraData, DateTime time);
    }

    /// <summary>Base of the listeners: filters by level, then hands the message to Write.</summary>
    public abstract class LogListenerBase : ILogListener
    {
        protected LogListenerBase(bool ignoreCatelLogging = false)
        {
            IgnoreCatelLogging = ignoreCatelLogging;
            IsDebugEnabled = true;
            IsInfoEnabled = true;
            IsWarningEnabled = true;
            IsErrorEnabled = true;
        }

        public bool IgnoreCatelLogging { get; set; }
        public bool IsDebugEnabled { get; set; }
        public bool IsInfoEnabled { get; set; }
        public bool IsWarningEnabled { get; set; }
        public bool IsErrorEnabled { get; set; }

        void ILogListener.Write(ILog log, string message, LogEvent logEvent, object extraData, DateTime time)
        {
            if (IgnoreCatelLogging && log is Log own && own.IsCatelLogging)
                return;
            bool enabled = logEvent == LogEvent.Debug ? IsDebugEnabled
                : logEvent == LogEvent.Info ? IsInfoEnabled
                : logEvent == LogEvent.Warning ? IsWarningEnabled
                : IsErrorEnabled;
            if (enabled)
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
            TargetType = targetType.FullName;
            IsCatelLogging = TargetType.StartsWith("Catel.", StringComparison.Ordinal);
        }

        public string TargetType { get; }

        public bool IsCatelLogging { get; }

        public void WriteWithData(LogEvent logEvent, string message, object extraData)
        {
            LogManager.Write(this, logEvent, message, extraData);
        }

        public void Debug(string format, params object[] args) => WriteWithData(LogEvent.Debug, Format(format, args), null);
        public void Info(string format, params object[] args) => WriteWithData(LogEvent.Info, Format(format, args), null);
        public void Warning(string format, params object[] args) => WriteWithData(LogEvent.Warning, Format(format, args), null);
        public void Error(Exception ex, string format, params object[] args) => WriteWithData(LogEvent.Error, Format(format, args) + (ex != null ? ": " + ex : string.Empty), null);

        private static string Format(string format, object[] args)
        {
            return args == null || args.Length == 0 ? format : string.Format(format, args);
        }
    }

    public static class LogManager
    {
        private static readonly List<ILogListener> s_Listeners = new List<ILogListener>();

        /// <summary>Null lets each listener decide; false switches the level off for all listeners.</summary>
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

        public static void RemoveListener(ILogListener listener)
        {
            lock (s_Listeners)
                s_Listeners.Remove(listener);
        }

        internal static Log GetLogger(Type type)
        {
            return new Log(type);
        }

        internal static void Write(ILog log, LogEvent logEvent, string message, object extraData)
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
                listener.Write(log, message, logEvent, extraData, time);
        }
    }
}

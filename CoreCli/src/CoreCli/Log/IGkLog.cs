/*
 * Defines two logging contracts. A disposable logger object writes named text at a TLogLevel,
 * holds an adjustable level and exposes a native handle. A log facade offers format-string writers
 * and checks for each level, and can derive a copy under a new name.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Runtime.ExceptionServices;

namespace CoreCli.Log
{
    /// <summary>
    /// Levels are int values from LL_NONE at 0 to LL_SERVICE at 7. The int base fixes their size
    /// when they are passed to native code.
    /// </summary>
    public enum TLogLevel : int
    {
        LL_NONE = 0,
        LL_DEBUG = 1,
        LL_TRACE = 2,
        LL_INFO = 3,
        LL_WARNING = 4,
        LL_ERROR = 5,
        LL_FATAL = 6,
        LL_SERVICE = 7
    };


    public interface IGkLoggerObj
        : IDisposable
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsLevel(TLogLevel Level);
        void Write(TLogLevel Level, string Name, string Text);
        
        void SetLogLevel(TLogLevel LogLevel);
        TLogLevel GetLogLevel();

        IntPtr GetHandle();
    }

    public interface IGkLog
    {
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsLevel(TLogLevel Level);
        /// <summary>
        /// variableArgs is a params array, so callers can pass any number of values after the
        /// format string, or none.
        /// </summary>
        void Write(TLogLevel Level, string Format, params Object[] variableArgs);
        void Debug(string Format, params Object[] variableArgs);
        void Trace(string Format, params Object[] variableArgs);
        void Info(string Format, params Object[] variableArgs);
        void Warning(string Format, params Object[] variableArgs);
        void Error(string Format, params Object[] variableArgs);
        void Fatal(string Format, params Object[] variableArgs);
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsDebug();
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsTrace();
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsInfo();
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsWarning();
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsError();
        [return: MarshalAs(UnmanagedType.U1)]
        bool IsFatal();

        IGkLog Duplicate(string Name);

        IGkLog DuplicateAdd(string Name);

        string GetName();

        IGkLoggerObj GetLoggerObj();
    }
}

/*
 * Provides an IGkLog that does nothing: every write is dropped, every level query answers false,
 * and every handle or object query returns null or an empty value. Callers can keep logging
 * without checks when no real log is wanted. ConsoleApplicationRunner installs it, together with a
 * StubLoggerObj, when the application reports that it needs no log.
 */
using System.Diagnostics;
using System.Runtime.InteropServices;
using CoreCli.Log;

namespace LibCoreCli
{
    public class StubLog : IGkLog
    {
        public StubLog()
        {
        }

        public virtual void Write(TLogLevel Level, string Format, params object[] Args)
        {
        }

        /// <summary>
        /// Because of the Conditional attribute, calls made directly on the StubLog type are
        /// removed at compile time unless DEBUG is defined. In either case the body is empty.
        /// </summary>
        [Conditional("DEBUG")]
        public virtual void Debug(string Format, params object[] Args)
        {
        }

        void IGkLog.Debug(string Format, params object[] Args)
        {
        }

        public virtual void Trace(string Format, params object[] Args)
        {
        }

        public virtual void Info(string Format, params object[] Args)
        {
        }

        public virtual void Warning(string Format, params object[] Args)
        {
        }

        public virtual void Error(string Format, params object[] Args)
        {
        }

        public virtual void Fatal(string Format, params object[] Args)
        {
        }

        /// <summary>
        /// Every level query below returns false. A caller that checks the level before formatting
        /// its text therefore skips that formatting work.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool IsLevel(TLogLevel Level)
        {
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool IsDebug()
        {
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool IsTrace()
        {
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool IsInfo()
        {
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool IsWarning()
        {
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool IsError()
        {
            return false;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual unsafe bool IsFatal()
        {
            return false;
        }

        /// <summary>
        /// No child log is created. Duplicate and DuplicateAdd ignore Name and return this same
        /// instance, so every named sub-log of a stub is the stub itself.
        /// </summary>
        public virtual IGkLog Duplicate(string Name)
        {
            return this;
        }

        public virtual IGkLog DuplicateAdd(string Name)
        {
            return this;
        }

        /// <summary>
        /// No native logger stands behind the stub. GetLogger and GetLoggerObj return null and
        /// GetLog leaves its target untouched, so callers must cope with null here.
        /// </summary>
        public virtual unsafe Selsavio.File.ILogger* GetLogger()
        {
            return null;
        }

        public virtual unsafe void GetLog(Selsavio.CLog* NewLog)
        {
        }

        public virtual unsafe string GetName()
        {
            return "";
        }

        public virtual unsafe IGkLoggerObj GetLoggerObj()
        {
            return null;
        }
    }
}

/*
 * Suppresses immediately repeated log messages. Each call is keyed by a reason value, a Prefix, a
 * format string and its boxed arguments, and the call is dropped when that key equals the one
 * stored from the previous call. Every level shares one path: a public overload calls
 * GetArgsIfNew, which returns null for a repeat or a fresh argument array otherwise. Then a
 * private Do method calls StoreLast and, for Fatal, Error, Warning, Info and Trace, passes the
 * message to the wrapped ILog. Overloads without a Prefix pass default(Prefix), and all levels
 * share the single stored key.
 */
using System;
using CoreCli.Log;

namespace LibCommonCs.Log
{
    /// <summary>
    /// Because this is a struct, the last-message state lives in each copy. Passing it by value or
    /// assigning it to another variable copies the key, and calls on the copy do not update the
    /// original. A default-initialised instance has a null m_Log and a null m_LastArgs, so it must
    /// be built through the constructor before any call that reaches m_Log.
    /// </summary>
    public struct NoDupLog<TLogReason>
    {
        /// <summary>
        /// m_LastReason, m_LastPrefix, m_LastFormat and m_LastArgs together hold the key of the
        /// most recent message that passed the repeat check, and StoreLast writes all four at once.
        /// </summary>
        private TLogReason m_LastReason;
        /// <summary>
        /// Its Length is the argument count of the last message, so a call with a different number
        /// of arguments can never match it. It is null only in a default-initialised struct, where
        /// the null check in GetArgsIfNew treats every call as new.
        /// </summary>
        private object[] m_LastArgs;
        /// <summary>
        /// The wrapped log is the only field that is not rewritten after construction.
        /// </summary>
        private readonly ILog m_Log;
        private Prefix m_LastPrefix;
        private string m_LastFormat;

        /// <summary>
        /// Level queries go straight to m_Log and neither read nor change the stored key, so
        /// callers can use them to skip building arguments without affecting suppression.
        /// </summary>
        public bool IsFatal()
        {
            return m_Log.IsFatal();
        }

        /// <summary>
        /// A null from GetArgsIfNew means the reason, prefix, format and arguments all equal the
        /// previous message, so nothing is stored or logged. Otherwise the returned array is both
        /// stored and passed to m_Log.
        /// </summary>
        public void Fatal(TLogReason Reason, Prefix Pref, string Format)
        {
            // Calling Fatal(R, P, "disk full") twice in a row logs once. A Fatal(R, P, "disk low")
            // in between makes the third call log again, because only the immediately preceding
            // key is compared.
            var LastArgs = GetArgsIfNew(Reason, Pref, Format);
            if (LastArgs == null)
            {
                return;
            }

            DoFatal(Reason, Pref, Format, LastArgs);
        }

        /// <summary>
        /// Arguments are boxed into object slots by GetArgsIfNew, so value-type arguments allocate
        /// on calls that reach the argument comparison, including calls that end up suppressed.
        /// </summary>
        public void Fatal<T1>(TLogReason Reason, Prefix Pref, string Format, T1 Arg1)
        {
            var LastArgs = GetArgsIfNew(Reason, Pref, Format, Arg1);
            if (LastArgs == null)
            {
                return;
            }

            DoFatal(Reason, Pref, Format, LastArgs);
        }

        public void Fatal<T1, T2>(TLogReason Reason, Prefix Pref, string Format, T1 Arg1, T2 Arg2)
        {
            var LastArgs = GetArgsIfNew(Reason, Pref, Format, Arg1, Arg2);
            if (LastArgs == null)
            {
                return;
            }

            DoFatal(Reason, Pref, Format, LastArgs);
        }

        public void Fatal<T1, T2, T3>(TLogReason Reason, Prefix Pref, string Format, T1 Arg1, T2 Arg2, T3 Arg3)
        {
            var LastArgs = GetArgsIfNew(Reason, Pref, Format, Arg1, Arg2, Arg3);
            if (LastArgs == null)
            {
                return;
            }

            DoFatal(Reason, Pref, Format, LastArgs);
        }

        public void Fatal<T1, T2, T3, T4>(TLogReason Reason, Prefix Pref, string Format, T1 Arg1, T2 Arg2, T3 Arg3, T4 Arg4)
        {
            var LastArgs = GetArgsIfNew(Reason, Pref, Format, Arg1, Arg2, Arg3, Arg4);
            if (LastArgs == null)
            {
                return;
            }

            DoFatal(Reason, Pref, Format, LastArgs);
        }

        public void Fatal<T1, T2, T3, T4, T5>(TLogReason Reason, Prefix Pref, string Format, T1 Arg1, T2 Arg2, T3 Arg3, T4 Arg4, T5 Arg5)
        {
            var LastArgs = GetArgsIfNew(Reason, Pref, Format, Arg1, Arg2, Arg3, Arg4, Arg5);
            if (LastArgs == null)
            {
                return;
            }

            DoFatal(Reason, Pref, Format, LastArgs);
        }

        /// <summary>
        /// Passing default(Prefix) makes a call without a prefix indistinguishable from one given
        /// default(Prefix) explicitly, so the two suppress each other.
        /// </summary>
        public void Fatal(TLogReason Reason, string Format)
        {
            Fatal(Reason, default(Prefix), Format);
        }

        public void Fatal<T1>(TLogReason Reason, string Format, T1 Arg1)
        {
            Fatal(Reason, default(Prefix), Format, Arg1);
        }

        public void Fatal<T1, T2>(TLogReason Reason, string Format, T1 Arg1, T2 Arg2)
        {
            Fatal(Reason, default(Prefix), Format, Arg1, Arg2);
        }

        public void Fatal<T1, T2, T3>(TLogReason Reason, string Format, T1 Arg1, T2 Arg2, T3 Arg3)
        {
            Fatal(Reason, default(Prefix), Format, Arg1, Arg2, Arg3);
        }

        public void Fatal<T1, T2, T3, T4>(TLogReason Reason, string Format, T1 Arg1, T2 Arg2, T3 Arg3, T4 Arg4)
        {
            Fatal(Reason, default(Prefix), Format, Arg1, Arg2, Arg3, Arg4);
        }

        public void Fatal<T1, T2, T3, T4, T5>(TLogReason Reason, string Format, T1 Arg1, T2 Arg2, T3 Arg3, T4 Arg4, T5 Arg5)
        {
            Fatal(Reason, default(Prefix), Format, Arg1, Arg2, Arg3, Arg4, Arg5);
        }

        private void DoFatal(TLogReason Reason, string Format, params object[] Args)
        {
            DoFatal(Reason, default(Prefix), Format, Args);
        }

        /// <summary>
        /// StoreLast runs before m_Log.Fatal, so the message becomes the stored key even if the
        /// logging call throws, and an identical retry straight afterwards would be suppressed.
        /// </summary>
        private void DoFatal(TLogReason Reason, Prefix Pref, string Format, params object[] Args)
        {
            StoreLast(Reason, Pref, Format, Args);
            m_Log.Fatal(Pref, Format, Args);
        }
        
        public bool IsError()
        {
            return m_Log.IsError();
        }

        /// <summary>
        /// The level is not part of the stored key. After Fatal(R, "x"), an immediately following
        /// Error(R, "x") with the same prefix and no arguments is suppressed, and the same holds
        /// across Warning, Info, Debug and Trace.
        /// </summary>
        public void Error(TLogReason Reason, Prefix Pref, string Format)
        {
            var LastArgs = GetArgsIfNew(Reason, Pref, Format);
            if (LastArgs == null)
            {
                return;
            }

            DoError(Reason, Pref, Format, LastArgs);
        }

        public void Error<T1>(TLogReason Reason, Prefix Pref, string Format, T1 Arg1)
        {
            var LastArgs = GetArgsIfNew(Reason, Pref, Format, Arg1);
            if (LastArgs == null)
            {
                return;
            }

            DoError(Reason, Pref, Format, LastArgs);
        }

        public void Error<T1, T2>(TLogReason Reason, Prefix Pref, string Format, T1 Arg1, T2 Arg2)
        {
            var LastArgs = GetArgsIfNew(Reason, Pref, Format, Arg1, Arg2);
            if (LastArgs == null)
            {
                return;
            }

            DoError(Reason, Pref, Format, LastArgs);
        }

        public void Error<T1, T2, T3>(TLogReason Reason, Prefix Pref, string Format, T1 Arg1, T2 Arg2, T3 Arg3)
        {
            var LastArgs = GetArgsIfNew(Reason, Pref, Format, Arg1, Arg2, Arg3);
            if (LastArgs == null)
            {
                return;
            }

            DoError(Reason, Pref, Format, LastArgs);
        }

        public void Error<T1, T2, T3, T4>(TLogReason Reason, Prefix Pref, string Format, T1 Arg1, T2 Arg2, T3 Arg3, T4 Arg4)
        {
            var LastArgs = GetArgsIfNew(Reason, Pref, Format, Arg1, Arg2, Arg3, Arg4);
            if (LastArgs == null)
            {
                return;
            }

            DoError(Reason, Pref, Format, LastArgs);
        }

        public void Error<T1, T2, T3, T4, T5>(TLogReason Reason, Prefix Pref, string Format, T1 Arg1, T2 Arg2, T3 Arg3, T4 Arg4, T5 Arg5)
        {
            var LastArgs = GetArgsIfNew(Reason, Pref, Format, Arg1, Arg2, Arg3, Arg4, Arg5);
            if (LastArgs == null)
            {
                return;
            }

            DoError(Reason, Pref, Format, LastArgs);
        }

        public void Error(TLogReason Reason, string Format)
        {
            Error(Reason, default(Prefix), Format);
        }

        public void Error<T1>(TLogReason Reason, string Format, T1 Arg1)
        {
            Error(Reason, default(Prefix), Format, Arg1);
        }

        public void Error<T1, T2>(TLogReason Reason, string Format, T1 Arg1, T2 Arg2)
        {
            Error(Reason, default(Prefix), Format, Arg1, Arg2);
        }

        public void Error<T1, T2, T3>(TLogReason Reason, string Format, T1 Arg1, T2 Arg2, T3 Arg3)
        {
            Error(Reason, default(Prefix), Format, Arg1, Arg2, Arg3);
        }

        public void Error<T1, T2, T3, T4>(TLogReason Reason, string Format, T1 Arg1, T2 Arg2, T3 Arg3, T4 Arg4)
        {
            Error(Reason, default(Prefix), Format, Arg1, Arg2, Arg3, Arg4);
        }

        public void Error<T1, T2, T3, T4, T5>(TLogReason Reason, string Format, T1 Arg1, T2 Arg2, T3 Arg3, T4 Arg4, T5 Arg5)
        {
            Error(Reason, default(Prefix), Format, Arg1, Arg2, Arg3, Arg4, Arg5);
        }

        private void DoError(TLogReason Reason, string Format, params object[] Args)
        {
            DoError(Reason, default(Prefix), Format, Args);
        }

        private void DoError(TLogReason Reason, Prefix Pref, string Format, params object[] Args)
        {
            StoreLast(Reason, Pref, Format, Args);
            m_Log.Error(Pref, Format, Args);
        }
        
        /// <summary>
        /// Unlike the other level queries, this one asks m_Log.IsLevel with TLogLevel.LL_WARNING.
        /// </summary>
        public bool IsWarning()
        {
            return m_Log.IsLevel(TLogLevel.LL_WARNING);
        }

        /// <summary>
        /// Warning uses the same check, store and pass-on sequence as Error, ending in
        /// m_Log.Warning.
        /// </summary>
        public void Warning(TLogReason Reason, Prefix Pref, string Format)
        {
            var LastArgs = GetArgsIfNew(Reason, Pref, Format);
            if (LastArgs == null)
            {
                return;
            }

            DoWarning(Reason, Pref, Format, LastArgs);
        }

        public void Warning<T1>(TLogReason Reason, Prefix Pref, string Format, T1 Arg1)
        {
            var LastArgs = GetArgsIfNew(Reason, Pref, Format, Arg1);
            if (LastArgs == null)
            {
                return;
            }

            DoWarning(Reason, Pref, Format, LastArgs);
        }

        public void Warning<T1, T2>(TLogReason Reason, Prefix Pref, string Format, T1 Arg1, T2 Arg2)
        {
            var LastArgs = GetArgsIfNew(Reason, Pref, Format, Arg1, Arg2);
            if (LastArgs == null)
            {
                return;
            }

            DoWarning(Reason, Pref, Format, LastArgs);
        }

        public void Warning<T1, T2, T3>(TLogReason Reason, Prefix Pref, string Format, T1 Arg1, T2 Arg2, T3 Arg3)
        {
            var LastArgs = GetArgsIfNew(Reason, Pref, Format, Arg1, Arg2, Arg3);
            if (LastArgs == null)
            {
                return;
            }

            DoWarning(Reason, Pref, Format, LastArgs);
        }

        public void Warning<T1, T2, T3, T4>(TLogReason Reason, Prefix Pref, string Format, T1 Arg1, T2 Arg2, T3 Arg3, T4 Arg4)
        {
            var LastArgs = GetArgsIfNew(Reason, Pref, Format, Arg1, Arg2, Arg3, Arg4);
            if (LastArgs == null)
            {
                return;
            }

            DoWarning(Reason, Pref, Format, LastArgs);
        }

        public void Warning<T1, T2, T3, T4, T5>(TLogReason Reason, Prefix Pref, string Format, T1 Arg1, T2 Arg2, T3 Arg3, T4 Arg4, T5 Arg5)
        {
            var LastArgs = GetArgsIfNew(Reason, Pref, Format, Arg1, Arg2, Arg3, Arg4, Arg5);
            if (LastArgs == null)
            {
                return;
            }

            DoWarning(Reason, Pref, Format, LastArgs);
        }

        public void Warning(TLogReason Reason, string Format)
        {
            Warning(Reason, default(Prefix), Format);
        }

        public void Warning<T1>(TLogReason Reason, string Format, T1 Arg1)
        {
            Warning(Reason, default(Prefix), Format, Arg1);
        }

        public void Warning<T1, T2>(TLogReason Reason, string Format, T1 Arg1, T2 Arg2)
        {
            Warning(Reason, default(Prefix), Format, Arg1, Arg2);
        }

        public void Warning<T1, T2, T3>(TLogReason Reason, string Format, T1 Arg1, T2 Arg2, T3 Arg3)
        {
            Warning(Reason, default(Prefix), Format, Arg1, Arg2, Arg3);
        }

        public void Warning<T1, T2, T3, T4>(TLogReason Reason, string Format, T1 Arg1, T2 Arg2, T3 Arg3, T4 Arg4)
        {
            Warning(Reason, default(Prefix), Format, Arg1, Arg2, Arg3, Arg4);
        }

        public void Warning<T1, T2, T3, T4, T5>(TLogReason Reason, string Format, T1 Arg1, T2 Arg2, T3 Arg3, T4 Arg4, T5 Arg5)
        {
            Warning(Reason, default(Prefix), Format, Arg1, Arg2, Arg3, Arg4, Arg5);
        }

        private void DoWarning(TLogReason Reason, string Format, params object[] Args)
        {
            DoWarning(Reason, default(Prefix), Format, Args);
        }

        private void DoWarning(TLogReason Reason, Prefix Pref, string Format, params object[] Args)
        {
            StoreLast(Reason, Pref, Format, Args);
            m_Log.Warning(Pref, Format, Args);
        }
        
        public bool IsInfo()
        {
            return m_Log.IsInfo();
        }
        
        /// <summary>
        /// Info repeats are compared against whatever message of any level came last, not just the
        /// last Info message.
        /// </summary>
        public void Info(TLogReason Reason, Prefix Pref, string Format)
        {
            var LastArgs = GetArgsIfNew(Reason, Pref, Format);
            if (LastArgs == null)
            {
                return;
            }

            DoInfo(Reason, Pref, Format, LastArgs);
        }

        public void Info<T1>(TLogReason Reason, Prefix Pref, string Format, T1 Arg1)
        {
            var LastArgs = GetArgsIfNew(Reason, Pref, Format, Arg1);
            if (LastArgs == null)
            {
                return;
            }

            DoInfo(Reason, Pref, Format, LastArgs);
        }

        public void Info<T1, T2>(TLogReason Reason, Prefix Pref, string Format, T1 Arg1, T2 Arg2)
        {
            var LastArgs = GetArgsIfNew(Reason, Pref, Format, Arg1, Arg2);
            if (LastArgs == null)
            {
                return;
            }

            DoInfo(Reason, Pref, Format, LastArgs);
        }

        public void Info<T1, T2, T3>(TLogReason Reason, Prefix Pref, string Format, T1 Arg1, T2 Arg2, T3 Arg3)
        {
            var LastArgs = GetArgsIfNew(Reason, Pref, Format, Arg1, Arg2, Arg3);
            if (LastArgs == null)
            {
                return;
            }

            DoInfo(Reason, Pref, Format, LastArgs);
        }

        public void Info<T1, T2, T3, T4>(TLogReason Reason, Prefix Pref, string Format, T1 Arg1, T2 Arg2, T3 Arg3, T4 Arg4)
        {
            var LastArgs = GetArgsIfNew(Reason, Pref, Format, Arg1, Arg2, Arg3, Arg4);
            if (LastArgs == null)
            {
                return;
            }

            DoInfo(Reason, Pref, Format, LastArgs);
        }

        public void Info<T1, T2, T3, T4, T5>(TLogReason Reason, Prefix Pref, string Format, T1 Arg1, T2 Arg2, T3 Arg3, T4 Arg4, T5 Arg5)
        {
            var LastArgs = GetArgsIfNew(Reason, Pref, Format, Arg1, Arg2, Arg3, Arg4, Arg5);
            if (LastArgs == null)
            {
                return;
            }

            DoInfo(Reason, Pref, Format, LastArgs);
        }

        public void Info(TLogReason Reason, string Format)
        {
            Info(Reason, default(Prefix), Format);
        }

        public void Info<T1>(TLogReason Reason, string Format, T1 Arg1)
        {
            Info(Reason, default(Prefix), Format, Arg1);
        }

        public void Info<T1, T2>(TLogReason Reason, string Format, T1 Arg1, T2 Arg2)
        {
            Info(Reason, default(Prefix), Format, Arg1, Arg2);
        }

        public void Info<T1, T2, T3>(TLogReason Reason, string Format, T1 Arg1, T2 Arg2, T3 Arg3)
        {
            Info(Reason, default(Prefix), Format, Arg1, Arg2, Arg3);
        }

        public void Info<T1, T2, T3, T4>(TLogReason Reason, string Format, T1 Arg1, T2 Arg2, T3 Arg3, T4 Arg4)
        {
            Info(Reason, default(Prefix), Format, Arg1, Arg2, Arg3, Arg4);
        }

        public void Info<T1, T2, T3, T4, T5>(TLogReason Reason, string Format, T1 Arg1, T2 Arg2, T3 Arg3, T4 Arg4, T5 Arg5)
        {
            Info(Reason, default(Prefix), Format, Arg1, Arg2, Arg3, Arg4, Arg5);
        }

        private void DoInfo(TLogReason Reason, string Format, params object[] Args)
        {
            DoInfo(Reason, default(Prefix), Format, Args);
        }

        private void DoInfo(TLogReason Reason, Prefix Pref, string Format, params object[] Args)
        {
            StoreLast(Reason, Pref, Format, Args);
            m_Log.Info(Pref, Format, Args);
        }

        /// <summary>
        /// Debug calls go through the same repeat check, and DoDebug stores their key, so a Debug
        /// message counts as the last message for the next call at any level.
        /// </summary>
        public void Debug(TLogReason Reason, Prefix Pref, string Format)
        {
            var LastArgs = GetArgsIfNew(Reason, Pref, Format);
            if (LastArgs == null)
            {
                return;
            }

            DoDebug(Reason, Pref, Format, LastArgs);
        }

        public void Debug<T1>(TLogReason Reason, Prefix Pref, string Format, T1 Arg1)
        {
            var LastArgs = GetArgsIfNew(Reason, Pref, Format, Arg1);
            if (LastArgs == null)
            {
                return;
            }

            DoDebug(Reason, Pref, Format, LastArgs);
        }

        public void Debug<T1, T2>(TLogReason Reason, Prefix Pref, string Format, T1 Arg1, T2 Arg2)
        {
            var LastArgs = GetArgsIfNew(Reason, Pref, Format, Arg1, Arg2);
            if (LastArgs == null)
            {
                return;
            }

            DoDebug(Reason, Pref, Format, LastArgs);
        }

        public void Debug<T1, T2, T3>(TLogReason Reason, Prefix Pref, string Format, T1 Arg1, T2 Arg2, T3 Arg3)
        {
            var LastArgs = GetArgsIfNew(Reason, Pref, Format, Arg1, Arg2, Arg3);
            if (LastArgs == null)
            {
                return;
            }

            DoDebug(Reason, Pref, Format, LastArgs);
        }

        public void Debug<T1, T2, T3, T4>(TLogReason Reason, Prefix Pref, string Format, T1 Arg1, T2 Arg2, T3 Arg3, T4 Arg4)
        {
            var LastArgs = GetArgsIfNew(Reason, Pref, Format, Arg1, Arg2, Arg3, Arg4);
            if (LastArgs == null)
            {
                return;
            }

            DoDebug(Reason, Pref, Format, LastArgs);
        }

        public void Debug<T1, T2, T3, T4, T5>(TLogReason Reason, Prefix Pref, string Format, T1 Arg1, T2 Arg2, T3 Arg3, T4 Arg4, T5 Arg5)
        {
            var LastArgs = GetArgsIfNew(Reason, Pref, Format, Arg1, Arg2, Arg3, Arg4, Arg5);
            if (LastArgs == null)
            {
                return;
            }

            DoDebug(Reason, Pref, Format, LastArgs);
        }

        public void Debug(TLogReason Reason, string Format)
        {
            Debug(Reason, default(Prefix), Format);
        }

        public void Debug<T1>(TLogReason Reason, string Format, T1 Arg1)
        {
            Debug(Reason, default(Prefix), Format, Arg1);
        }

        public void Debug<T1, T2>(TLogReason Reason, string Format, T1 Arg1, T2 Arg2)
        {
            Debug(Reason, default(Prefix), Format, Arg1, Arg2);
        }

        public void Debug<T1, T2, T3>(TLogReason Reason, string Format, T1 Arg1, T2 Arg2, T3 Arg3)
        {
            Debug(Reason, default(Prefix), Format, Arg1, Arg2, Arg3);
        }

        public void Debug<T1, T2, T3, T4>(TLogReason Reason, string Format, T1 Arg1, T2 Arg2, T3 Arg3, T4 Arg4)
        {
            Debug(Reason, default(Prefix), Format, Arg1, Arg2, Arg3, Arg4);
        }

        public void Debug<T1, T2, T3, T4, T5>(TLogReason Reason, string Format, T1 Arg1, T2 Arg2, T3 Arg3, T4 Arg4, T5 Arg5)
        {
            Debug(Reason, default(Prefix), Format, Arg1, Arg2, Arg3, Arg4, Arg5);
        }

        private void DoDebug(TLogReason Reason, string Format, params object[] Args)
        {
            DoDebug(Reason, default(Prefix), Format, Args);
        }

        private void DoDebug(TLogReason Reason, Prefix Pref, string Format, params object[] Args)
        {
            StoreLast(Reason, Pref, Format, Args);
        }

        public bool IsTrace()
        {
            return m_Log.IsTrace();
        }
        
        /// <summary>
        /// Trace follows the same sequence, and its messages are stored as the last key before they
        /// reach m_Log.Trace.
        /// </summary>
        public void Trace(TLogReason Reason, Prefix Pref, string Format)
        {
            var LastArgs = GetArgsIfNew(Reason, Pref, Format);
            if (LastArgs == null)
            {
                return;
            }

            DoTrace(Reason, Pref, Format, LastArgs);
        }

        public void Trace<T1>(TLogReason Reason, Prefix Pref, string Format, T1 Arg1)
        {
            var LastArgs = GetArgsIfNew(Reason, Pref, Format, Arg1);
            if (LastArgs == null)
            {
                return;
            }

            DoTrace(Reason, Pref, Format, LastArgs);
        }

        public void Trace<T1, T2>(TLogReason Reason, Prefix Pref, string Format, T1 Arg1, T2 Arg2)
        {
            var LastArgs = GetArgsIfNew(Reason, Pref, Format, Arg1, Arg2);
            if (LastArgs == null)
            {
                return;
            }

            DoTrace(Reason, Pref, Format, LastArgs);
        }

        public void Trace<T1, T2, T3>(TLogReason Reason, Prefix Pref, string Format, T1 Arg1, T2 Arg2, T3 Arg3)
        {
            var LastArgs = GetArgsIfNew(Reason, Pref, Format, Arg1, Arg2, Arg3);
            if (LastArgs == null)
            {
                return;
            }

            DoTrace(Reason, Pref, Format, LastArgs);
        }

        public void Trace<T1, T2, T3, T4>(TLogReason Reason, Prefix Pref, string Format, T1 Arg1, T2 Arg2, T3 Arg3, T4 Arg4)
        {
            var LastArgs = GetArgsIfNew(Reason, Pref, Format, Arg1, Arg2, Arg3, Arg4);
            if (LastArgs == null)
            {
                return;
            }

            DoTrace(Reason, Pref, Format, LastArgs);
        }

        public void Trace<T1, T2, T3, T4, T5>(TLogReason Reason, Prefix Pref, string Format, T1 Arg1, T2 Arg2, T3 Arg3, T4 Arg4, T5 Arg5)
        {
            var LastArgs = GetArgsIfNew(Reason, Pref, Format, Arg1, Arg2, Arg3, Arg4, Arg5);
            if (LastArgs == null)
            {
                return;
            }

            DoTrace(Reason, Pref, Format, LastArgs);
        }

        public void Trace(TLogReason Reason, string Format)
        {
            Trace(Reason, default(Prefix), Format);
        }

        public void Trace<T1>(TLogReason Reason, string Format, T1 Arg1)
        {
            Trace(Reason, default(Prefix), Format, Arg1);
        }

        public void Trace<T1, T2>(TLogReason Reason, string Format, T1 Arg1, T2 Arg2)
        {
            Trace(Reason, default(Prefix), Format, Arg1, Arg2);
        }

        public void Trace<T1, T2, T3>(TLogReason Reason, string Format, T1 Arg1, T2 Arg2, T3 Arg3)
        {
            Trace(Reason, default(Prefix), Format, Arg1, Arg2, Arg3);
        }

        public void Trace<T1, T2, T3, T4>(TLogReason Reason, string Format, T1 Arg1, T2 Arg2, T3 Arg3, T4 Arg4)
        {
            Trace(Reason, default(Prefix), Format, Arg1, Arg2, Arg3, Arg4);
        }

        public void Trace<T1, T2, T3, T4, T5>(TLogReason Reason, string Format, T1 Arg1, T2 Arg2, T3 Arg3, T4 Arg4, T5 Arg5)
        {
            Trace(Reason, default(Prefix), Format, Arg1, Arg2, Arg3, Arg4, Arg5);
        }

        private void DoTrace(TLogReason Reason, string Format, params object[] Args)
        {
            DoTrace(Reason, default(Prefix), Format, Args);
        }

        private void DoTrace(TLogReason Reason, Prefix Pref, string Format, params object[] Args)
        {
            StoreLast(Reason, Pref, Format, Args);
            m_Log.Trace(Pref, Format, Args);
        }

        /// <summary>
        /// The instance starts with an empty argument array, a default reason and prefix, and a
        /// null format. The first call is therefore suppressed only if it has no arguments, a
        /// reason and prefix whose Equals matches their defaults, and a null format, so a first
        /// call with any non-null format is logged.
        /// </summary>
        public NoDupLog(ILog Log)
        {
            m_Log = Log;
            m_LastReason = default(TLogReason);
            // An empty array rather than null keeps m_LastArgs.Length readable in GetArgsIfNew and
            // fits the zero-argument overload's Length == 0 test.
            m_LastArgs = new object[] {};
            m_LastPrefix = default(Prefix);
            m_LastFormat = null;
        }

        /// <summary>
        /// Returns null when the previous message also had no arguments and the same reason, prefix
        /// and format. Otherwise it returns a new empty array that StoreLast will keep.
        /// </summary>
        private object[] GetArgsIfNew(TLogReason Reason, Prefix Pref, string Format)
        {
            if (m_LastArgs != null && m_LastArgs.Length == 0 && IsSameMessageFormat(Reason, Pref, Format))
            {
                return null;
            }

            return new object[] {};
        }
        
        /// <summary>
        /// The Length test runs first, so m_LastArgs[0] is only read when the stored message had
        /// exactly one argument. The key comparison also runs before the argument comparison.
        /// </summary>
        private object[] GetArgsIfNew<T1>(TLogReason Reason, Prefix Pref, string Format, T1 Arg1)
        {
            // Take Info(R, "n={0}", 5) followed by Info(R, "n={0}", 5). The second call finds
            // Length 1, the same key and 5.Equals(5), so it returns null. A third call with 6
            // fails AreEqual and is logged.
            if (m_LastArgs != null && m_LastArgs.Length == 1 && IsSameMessageFormat(Reason, Pref, Format) && AreEqual(m_LastArgs[0], Arg1))
            {
                return null;
            }

            // A fresh array per new message becomes m_LastArgs through StoreLast, so the stored
            // array is not one the caller holds. Reference-type arguments are still stored by
            // reference, so changing such an object later changes what the next comparison sees.
            return new object[] { Arg1 };
        }

        /// <summary>
        /// Two nulls count as equal, and a null against a non-null counts as different. Otherwise
        /// the stored value's Equals decides using its runtime type after boxing, so a boxed int 5
        /// and a boxed long 5 differ, while two strings with the same characters are equal.
        /// </summary>
        private bool AreEqual(object LastArg, object Arg1)
        {
            if (LastArg == null && Arg1 == null)
            {
                return true;
            }

            if (LastArg != null && Arg1 != null)
            {
                // Reference types that don't override Equals compare by identity here, so two
                // distinct objects with the same contents, or two arrays with the same elements,
                // count as a new message.
                return LastArg.Equals(Arg1);
            }

            return false;
        }

        /// <summary>
        /// This has the same shape as the one-argument version: first the length, then reason,
        /// prefix and format, then each argument in order, stopping at the first mismatch.
        /// </summary>
        private object[] GetArgsIfNew<T1, T2>(TLogReason Reason, Prefix Pref, string Format, T1 Arg1, T2 Arg2)
        {
            if (m_LastArgs != null && m_LastArgs.Length == 2 && IsSameMessageFormat(Reason, Pref, Format) && AreEqual(m_LastArgs[0], Arg1) && AreEqual(m_LastArgs[1], Arg2))
            {
                return null;
            }

            return new object[] { Arg1, Arg2 };
        }

        private object[] GetArgsIfNew<T1, T2, T3>(TLogReason Reason, Prefix Pref, string Format, T1 Arg1, T2 Arg2, T3 Arg3)
        {
            // The && chain short-circuits left to right, so later arguments are only boxed and
            // compared when every earlier one matched.
            if (m_LastArgs != null && m_LastArgs.Length == 3 && IsSameMessageFormat(Reason, Pref, Format) && AreEqual(m_LastArgs[0], Arg1) && AreEqual(m_LastArgs[1], Arg2) && AreEqual(m_LastArgs[2], Arg3))
            {
                return null;
            }

            return new object[] { Arg1, Arg2, Arg3 };
        }

        private object[] GetArgsIfNew<T1, T2, T3, T4>(TLogReason Reason, Prefix Pref, string Format, T1 Arg1, T2 Arg2, T3 Arg3, T4 Arg4)
        {
            if (m_LastArgs != null && m_LastArgs.Length == 4 && IsSameMessageFormat(Reason, Pref, Format) && AreEqual(m_LastArgs[0], Arg1) && AreEqual(m_LastArgs[1], Arg2) && AreEqual(m_LastArgs[2], Arg3) && AreEqual(m_LastArgs[3], Arg4))
            {
                return null;
            }

            return new object[] { Arg1, Arg2, Arg3, Arg4 };
        }

        private object[] GetArgsIfNew<T1, T2, T3, T4, T5>(TLogReason Reason, Prefix Pref, string Format, T1 Arg1, T2 Arg2, T3 Arg3, T4 Arg4, T5 Arg5)
        {
            if (m_LastArgs != null && m_LastArgs.Length == 5 && IsSameMessageFormat(Reason, Pref, Format) && AreEqual(m_LastArgs[0], Arg1) && AreEqual(m_LastArgs[1], Arg2) && AreEqual(m_LastArgs[2], Arg3) && AreEqual(m_LastArgs[3], Arg4) && AreEqual(m_LastArgs[4], Arg5))
            {
                return null;
            }

            return new object[] { Arg1, Arg2, Arg3, Arg4, Arg5 };
        }

        /// <summary>
        /// StoreLast overwrites the whole key, so only one message is remembered. The sequence A,
        /// B, A logs all three messages, while A, A, B logs only A and B.
        /// </summary>
        private void StoreLast(TLogReason Reason, Prefix Pref, string Format, object[] Args)
        {
            m_LastArgs = Args;
            m_LastPrefix = Pref;
            m_LastReason = Reason;
            m_LastFormat = Format;
        }

        /// <summary>
        /// Compares reason, then prefix, then format, returning at the first difference. The
        /// reason's Equals is called on the new value, so with a reference-type TLogReason a null
        /// Reason throws NullReferenceException.
        /// </summary>
        private bool IsSameMessageFormat(TLogReason NewReason, Prefix NewPref, string Format)
        {
            if (!NewReason.Equals(m_LastReason))
            {
                return false;
            }
            if (!NewPref.Equals(m_LastPrefix))
            {
                return false;
            }
            // The static string.Equals is ordinal and case-sensitive and treats two nulls as
            // equal, so "Value {0}" and "value {0}" count as different formats.
            if (!string.Equals(Format, m_LastFormat))
            {
                return false;
            }

            return true;
        }
    }
}

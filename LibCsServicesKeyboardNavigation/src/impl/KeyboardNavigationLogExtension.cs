/*
 * Logging helpers grouped by the compilation symbol that enables them: LogKeyboardInput,
 * LogTrigger and LogCondition. ConditionalAttribute removes a call, including the evaluation of
 * its arguments, unless the calling file defines the symbol. The files that use TraceKeyboardInput
 * therefore define LogKeyboardInput themselves. The Debug variants have empty bodies, and only the
 * two Trace variants check IsTrace before writing.
 */
using System.Diagnostics;
using Catel.Windows;
using CoreCli.Log;

namespace LibCsServices.KeyboardNavigation.impl
{
    /// <summary>
    /// Set of methods for logging keyboard input, which are contitional compiled
    /// with specified compilation symbols.
    /// 
    /// Compilation symbols used:
    /// LogKeyboardInput
    /// LogTrigger
    /// LogCondition
    /// </summary>
    internal static class KeyboardNavigationLogExtension 
    {
        /// <summary>
        /// Empty body: even when LogKeyboardInput is defined, a call compiles but writes nothing.
        /// </summary>
        [Conditional("LogKeyboardInput")]
        public static void DebugKeyboardInput(this ILog Log, string Format, params object[] Args)
        {
        }


        /// <summary>
        /// The IsTrace check repeats the one most callers already make, so a direct call without
        /// that check still writes nothing when tracing is off.
        /// </summary>
        [Conditional("LogKeyboardInput")]
        public static void TraceKeyboardInput(this ILog Log, string Format, params object[] Args)
        {
            if (Log.IsTrace())
            {
                Log.TraceNullSafe(Format, Args);
            }
        }

        /// <summary>
        /// No level check here; the call goes straight to InfoNullSafe, and the Warning, Error and
        /// Fatal variants below follow the same pattern.
        /// </summary>
        [Conditional("LogKeyboardInput")]
        public static void InfoKeyboardInput(this ILog Log, string Format, params object[] Args)
        {
            Log.InfoNullSafe(Format, Args);
        }

        [Conditional("LogKeyboardInput")]
        public static void WarningKeyboardInput(this ILog Log, string Format, params object[] Args)
        {
            Log.WarningNullSafe(Format, Args);
        }

        [Conditional("LogKeyboardInput")]
        public static void ErrorKeyboardInput(this ILog Log, string Format, params object[] Args)
        {
            Log.ErrorNullSafe(Format, Args);
        }

        [Conditional("LogKeyboardInput")]
        public static void FatalKeyboardInput(this ILog Log, string Format, params object[] Args)
        {
            Log.FatalNullSafe(Format, Args);
        }

        /// <summary>
        /// The Trigger group mirrors the KeyboardInput group, but its calls are kept only in files
        /// that define LogTrigger.
        /// </summary>
        [Conditional("LogTrigger")]
        public static void DebugTrigger(this ILog Log, string Format, params object[] Args)
        {
        }


        /// <summary>
        /// Checks IsTrace before writing, like TraceKeyboardInput.
        /// </summary>
        [Conditional("LogTrigger")]
        public static void TraceTrigger(this ILog Log, string Format, params object[] Args)
        {
            if (Log.IsTrace())
            {
                Log.TraceNullSafe(Format, Args);
            }
        }

        [Conditional("LogTrigger")]
        public static void InfoTrigger(this ILog Log, string Format, params object[] Args)
        {
            Log.InfoNullSafe(Format, Args);
        }

        [Conditional("LogTrigger")]
        public static void WarningTrigger(this ILog Log, string Format, params object[] Args)
        {
            Log.WarningNullSafe(Format, Args);
        }

        [Conditional("LogTrigger")]
        public static void ErrorTrigger(this ILog Log, string Format, params object[] Args)
        {
            Log.ErrorNullSafe(Format, Args);
        }

        [Conditional("LogTrigger")]
        public static void FatalTrigger(this ILog Log, string Format, params object[] Args)
        {
            Log.FatalNullSafe(Format, Args);
        }

        /// <summary>
        /// Writes the hint and the outcome in one line, for example "Condition: IsAlt, Result:
        /// True", without an IsTrace check.
        /// </summary>
        [Conditional("LogCondition")]
        public static void TraceConditionResult(this ILog Log, string ConditionHint, bool Result)
        {
            Log.TraceNullSafe("Condition: {0}, Result: {1}", ConditionHint, Result);
        }

        /// <summary>
        /// Empty body, so kept calls do nothing.
        /// </summary>
        [Conditional("LogCondition")]
        public static void DebugConditionResult(this ILog Log, string ConditionHint, bool Result)
        {
        }

        /// <summary>
        /// Free-form condition trace, passed to TraceNullSafe without a level check.
        /// </summary>
        [Conditional("LogCondition")]
        public static void TraceCondition(this ILog Log, string Format, params object[] Args)
        {
            Log.TraceNullSafe(Format, Args);
        }

        [Conditional("LogCondition")]
        public static void DebugCondition(this ILog Log, string Format, params object[] Args)
        {
        }

    }
}

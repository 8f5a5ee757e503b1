/*
 * Extension helpers that wrap an ILog so callers can log without first checking for a null log or
 * an enabled level, plus small formatters that turn booleans, hash codes and named arguments into
 * short text. Most writers follow one path: return on a null log, return when the level is off,
 * then build the text through FormatLogMessage, FormatWithThreadId or InvokeSafe. That path turns
 * format errors and throwing message factories into the text "Failed to format" instead of
 * exceptions. The region methods return an IDisposable that writes a numbered begin line when
 * created and a matching end line when disposed, with numbers drawn from one shared counter. Debug
 * writers are marked Conditional("DEBUG"), so their calls disappear from builds without that
 * symbol.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using System.Text;
using System.Threading;
using CoreCs.Values.common.Value;

namespace CoreCli.Log
{
   [ExcludeFromCodeCoverage]
   public static class LogExtension
   {
      /// <summary>
      /// Throws instead of returning null, so a missing log shows up at the call site; otherwise
      /// returns Log.Duplicate called with the source name held in m_AppSourcerName.
      /// </summary>
      public static ILog AppLog(this ILog Log)
      {
         if (Log == null)
            throw new NullReferenceException("Log is not set");
         return Log.Duplicate(m_AppSourcerName);
      }

      #region format utils

      /// <summary>
      /// Gives "#NULL" for a null reference, otherwise "#" followed by the hash code, e.g. "#42"
      /// for an object whose GetHashCode returns 42.
      /// </summary>
      public static String HashCodeNullSafe(this Object Obj)
      {
         if (Obj == null)
            return "#NULL";
         return "#" + Obj.GetHashCode();
      }


      /// <summary>
      /// Renders "Name:Val", e.g. Arg(5, "count") gives "count:5"; a null value leaves nothing
      /// after the colon because String.Format prints null as empty.
      /// </summary>
      public static String Arg<T>(T Val, String Name)
      {
         return String.Format("{0}:{1}", Name, Val);
      }

      /// <summary>
      /// Maps true to "+" and false to "-"; the overloads below add a name, as in "+Visible", or
      /// print "?" when there is no value.
      /// </summary>
      public static String ToSign(this Boolean Val)
      {
         return Val ? "+" : "-";
      }

      public static String ToSign(this Boolean Val, String Name)
      {
         return Val ? "+" + Name : "-" + Name;
      }

      /// <summary>
      /// Upper-cases Str when Val is true and lower-cases it otherwise, using the invariant
      /// culture; a null Str throws.
      /// </summary>
      public static String ToCase(this Boolean Val, String Str)
      {
         return Val ? Str.ToUpperInvariant() : Str.ToLowerInvariant();
      }

      /// <summary>
      /// A null container prints "?"; otherwise its plain boolean is signed.
      /// </summary>
      public static String ToSign(this IValue<Boolean> Val)
      {
         if (Val == null)
            return "?";
         return ToSign(Val.Value);
      }

      /// <summary>
      /// Val.Value is itself nullable, so this forwards to the Boolean? overload, and both a null
      /// container and a held null give "?".
      /// </summary>
      public static String ToSign(this IValue<Boolean?> Val)
      {
         if (Val == null)
            return "?";
         return ToSign(Val.Value);
      }

      public static String ToSign(this Boolean? Val)
      {
         if (!Val.HasValue)
            return "?";
         return ToSign(Val.Value);
      }

      /// <summary>
      /// Named form of the null rule: a missing container gives "?Name", e.g. "?Visible"; the two
      /// overloads below keep the same rule for a held null.
      /// </summary>
      public static String ToSign(this IValue<Boolean> Val, String Name)
      {
         if (Val == null)
            return "?" + Name;
         return ToSign(Val.Value, Name);
      }

      public static String ToSign(this IValue<Boolean?> Val, String Name)
      {
         if (Val == null)
            return "?" + Name;
         return ToSign(Val.Value, Name);
      }

      public static String ToSign(this Boolean? Val, String Name)
      {
         if (!Val.HasValue)
            return "?" + Name;
         return ToSign(Val.Value, Name);
      }

      #endregion

      /// <summary>
      /// Writes a System.Diagnostics trace line naming the file, then passes both arguments
      /// unchanged to CLogFactory.CreateLoggerObj.
      /// </summary>
      public static IGkLoggerObj CreateLogFileInAppDir(String LogFileName, String AppModulePath)
      {
         Trace.WriteLine(String.Format("[LogExtension.cs]: CreateLogFileInAppDir() - {0}", LogFileName));
         return CLogFactory.CreateLoggerObj(LogFileName, AppModulePath);
      }

      /// <summary>
      /// Takes the message as a factory so the text is built only when it will be written; this
      /// Debug variant checks no level flag, and its calls are compiled out unless DEBUG is
      /// defined.
      /// </summary>
      [Conditional("DEBUG")]
      public static void DebugLazy(this ILog Log, Func<String> Message)
      {
         if (Log == null)
            return;
         Log.Debug(InvokeSafe(Message));
      }

      /// <summary>
      /// Checks the level before invoking the factory, so costly text is never built when Error is
      /// off; a throwing factory is logged as "Failed to format". The Warning, Fatal, Trace and
      /// Info variants below follow the same steps.
      /// </summary>
      public static void ErrorLazy(this ILog Log, Func<String> Message)
      {
         if (Log == null)
            return;
         if (!Log.IsError())
            return;
         Log.Error(InvokeSafe(Message));
      }

      public static void WarningLazy(this ILog Log, Func<String> Message)
      {
         if (Log == null)
            return;
         if (!Log.IsWarning())
            return;
         Log.Warning(InvokeSafe(Message));
      }

      public static void FatalLazy(this ILog Log, Func<String> Message)
      {
         if (Log == null)
            return;
         if (!Log.IsFatal())
            return;
         Log.Fatal(InvokeSafe(Message));
      }

      public static void TraceLazy(this ILog Log, Func<String> Message)
      {
         if (Log == null)
            return;
         if (!Log.IsTrace())
            return;
         Log.Trace(InvokeSafe(Message));
      }

      public static void InfoLazy(this ILog Log, Func<String> Message)
      {
         if (Log == null)
            return;
         if (!Log.IsInfo())
            return;
         Log.Info(InvokeSafe(Message));
      }

      #region log with thread info

      /// <summary>
      /// Prefixes the format with "[threadId] " before formatting; Debug has no level check and
      /// exists only in DEBUG builds.
      /// </summary>
      [Conditional("DEBUG")]
      public static void DebugWithTid(this ILog Log, String Format, params Object[] Args)
      {
         if (Log == null)
            return;
         Log.Debug(FormatWithThreadId(Format, Args));
      }

      /// <summary>
      /// Same null and level guards as the lazy writers, then FormatWithThreadId, e.g. format
      /// "x={0}" with 3 on managed thread 7 gives "[7] x=3"; the Info through Fatal variants match.
      /// </summary>
      public static void TraceWithTid(this ILog Log, String Format, params Object[] Args)
      {
         if (Log == null)
            return;
         if (!Log.IsTrace())
            return;
         Log.Trace(FormatWithThreadId(Format, Args));
      }

      public static void InfoWithTid(this ILog Log, String Format, params Object[] Args)
      {
         if (Log == null)
            return;
         if (!Log.IsInfo())
            return;
         Log.Info(FormatWithThreadId(Format, Args));
      }

      public static void WarningWithTid(this ILog Log, String Format, params Object[] Args)
      {
         if (Log == null)
            return;
         if (!Log.IsWarning())
            return;
         Log.Warning(FormatWithThreadId(Format, Args));
      }

      public static void ErrorWithTid(this ILog Log, String Format, params Object[] Args)
      {
         if (Log == null)
            return;
         if (!Log.IsError())
            return;
         Log.Error(FormatWithThreadId(Format, Args));
      }

      public static void FatalWithTid(this ILog Log, String Format, params Object[] Args)
      {
         if (Log == null)
            return;
         if (!Log.IsFatal())
            return;
         Log.Fatal(FormatWithThreadId(Format, Args));
      }

      #endregion 

      #region log with manual format invocation

      /// <summary>
      /// Uses FormatLogMessage, which leaves argument-free text untouched and turns format errors
      /// into "Failed to format".
      /// </summary>
      [Conditional("DEBUG")]
      public static void DebugNullSafe(this ILog Log, String Format, params Object[] Args)
      {
         if (Log == null)
            return;
         Log.Debug(FormatLogMessage(Format, Args));
      }

      /// <summary>
      /// Returns false for a null log, so callers can guard costly work with a single call.
      /// </summary>
      public static Boolean IsTraceNullSafe(this ILog Log)
      {
         if (Log == null)
            return false;
         return Log.IsTrace();
      }

      /// <summary>
      /// Level-checked writer; the IsXxxNullSafe and XxxNullSafe pairs below repeat this for Info,
      /// Warning, Error and Fatal.
      /// </summary>
      public static void TraceNullSafe(this ILog Log, String Format, params Object[] Args)
      {
         if (Log == null)
            return;
         if (!Log.IsTrace())
            return;
         Log.Trace(FormatLogMessage(Format, Args));
      }

      public static Boolean IsInfoNullSafe(this ILog Log)
      {
         if (Log == null)
            return false;
         return Log.IsInfo();
      }

      public static void InfoNullSafe(this ILog Log, String Format, params Object[] Args)
      {
         if (Log == null)
            return;
         if (!Log.IsInfo())
            return;
         Log.Info(FormatLogMessage(Format, Args));
      }

      public static Boolean IsWarningNullSafe(this ILog Log)
      {
         if (Log == null)
            return false;
         return Log.IsWarning();
      }

      public static void WarningNullSafe(this ILog Log, String Format, params Object[] Args)
      {
         if (Log == null)
            return;
         if (!Log.IsWarning())
            return;
         Log.Warning(FormatLogMessage(Format, Args));
      }

      public static Boolean IsErrorNullSafe(this ILog Log)
      {
         if (Log == null)
            return false;
         return Log.IsError();
      }

      public static void ErrorNullSafe(this ILog Log, String Format, params Object[] Args)
      {
         if (Log == null)
            return;
         if (!Log.IsError())
            return;
         Log.Error(FormatLogMessage(Format, Args));
      }

      public static Boolean IsFatalNullSafe(this ILog Log)
      {
         if (Log == null)
            return false;
         return Log.IsFatal();
      }

      public static void FatalNullSafe(this ILog Log, String Format, params Object[] Args)
      {
         if (Log == null)
            return;
         if (!Log.IsFatal())
            return;
         Log.Fatal(FormatLogMessage(Format, Args));
      }
      #endregion

      #region region

      /// <summary>
      /// Brackets a block of work through a using statement: the constructor writes "Action - begin
      /// region_N" and Dispose writes "Action - end region_N" with the same N, so the two lines can
      /// be paired even when regions interleave.
      /// </summary>
      private class RegionLogger : IDisposable
      {
         public RegionLogger(ILog Log, String ActionName, TLogLevel Level, Boolean WithTid)
         {
            m_Log = Log;
            m_ActionName = ActionName ?? String.Empty;
            m_Level = Level;
            m_WithTid = WithTid;
            m_OperationGuid = GetNextRegionId();
            // The action name is passed as a format argument rather than joined into the format,
            // so braces inside the name cannot break formatting.
            Write("{0} - begin region_{1}", m_ActionName, m_OperationGuid);
         }

         /// <summary>
         /// Writes only the end line; nothing records that Dispose already ran, so each call writes
         /// another end line.
         /// </summary>
         public void Dispose()
         {
            Write("{0} - end region_{1}", m_ActionName, m_OperationGuid);
         }

         /// <summary>
         /// Routes to the writer for m_Level and picks the thread-id form when m_WithTid is set;
         /// every target returns on a null log or a disabled level, and a level with no case writes
         /// nothing.
         /// </summary>
         private void Write(String Format, params Object[] Args)
         {
            switch (m_Level)
            {
               // Debug always uses the thread-id writer whatever m_WithTid says, and like every
               // Debug writer it exists only in DEBUG builds.
               case TLogLevel.LL_DEBUG:
                  m_Log.DebugWithTid(Format, Args);
                  break;
               case TLogLevel.LL_TRACE:
                  if(m_WithTid)
                     m_Log.TraceWithTid(Format, Args);
                  else
                     m_Log.TraceNullSafe(Format, Args);
                  break;
               case TLogLevel.LL_INFO:
                  if (m_WithTid)
                     m_Log.InfoWithTid(Format, Args);
                  else
                     m_Log.InfoNullSafe(Format, Args);
                  break;
               case TLogLevel.LL_WARNING:
                  if (m_WithTid)
                     m_Log.WarningWithTid(Format, Args);
                  else
                     m_Log.WarningNullSafe(Format, Args);
                  break;
               case TLogLevel.LL_ERROR:
                  if (m_WithTid)
                     m_Log.ErrorWithTid(Format, Args);
                  else
                     m_Log.ErrorNullSafe(Format, Args);
                  break;
               case TLogLevel.LL_FATAL:
                  if (m_WithTid)
                     m_Log.FatalWithTid(Format, Args);
                  else
                     m_Log.FatalNullSafe(Format, Args);
                  break;
            }
         }

         /// <summary>
         /// Interlocked.Increment gives each region a distinct number across threads; the counter
         /// starts at 0, so the first region is 1 and the next is 2.
         /// </summary>
         private static String GetNextRegionId()
         {
            return Interlocked.Increment(ref m_RegionCounter).ToString();
         }

         /// <summary>
         /// Shared no-op region built with the private constructor; its log is null, and each
         /// writer returns on a null log, so disposing it writes nothing.
         /// </summary>
         public static readonly IDisposable Empty = new RegionLogger();

         private RegionLogger()
         {
         }

         private readonly TLogLevel m_Level; 
         private readonly Boolean m_WithTid; 
         private readonly ILog m_Log;
         private readonly String m_ActionName;
         private readonly String m_OperationGuid;
         /// <summary>
         /// Static, so the numbering is shared by all regions of all logs.
         /// </summary>
         private static Int32 m_RegionCounter = 0;
      }

      /// <summary>
      /// Warning region without thread ids; the Error, Fatal, Info and Trace pairs below follow the
      /// same pattern, and each WithTid twin passes true to add "[threadId] " to both lines.
      /// </summary>
      public static IDisposable WarningRegion(this ILog Log, String ActionName)
      {
         return new RegionLogger(Log, ActionName, TLogLevel.LL_WARNING, false);
      }

      public static IDisposable WarningRegionWithTid(this ILog Log, String ActionName)
      {
         return new RegionLogger(Log, ActionName, TLogLevel.LL_WARNING, true);
      }

      public static IDisposable ErrorRegion(this ILog Log, String ActionName)
      {
         return new RegionLogger(Log, ActionName, TLogLevel.LL_ERROR, false);
      }

      public static IDisposable ErrorRegionWithTid(this ILog Log, String ActionName)
      {
         return new RegionLogger(Log, ActionName, TLogLevel.LL_ERROR, true);
      }

      public static IDisposable FatalRegion(this ILog Log, String ActionName)
      {
         return new RegionLogger(Log, ActionName, TLogLevel.LL_FATAL, false);
      }

      public static IDisposable FatalRegionWithTid(this ILog Log, String ActionName)
      {
         return new RegionLogger(Log, ActionName, TLogLevel.LL_FATAL, true);
      }

      public static IDisposable InfoRegion(this ILog Log, String ActionName)
      {
         return new RegionLogger(Log, ActionName, TLogLevel.LL_INFO, false);
      }

      public static IDisposable InfoRegionWithTid(this ILog Log, String ActionName)
      {
         return new RegionLogger(Log, ActionName, TLogLevel.LL_INFO, true);
      }

      public static IDisposable TraceRegion(this ILog Log, String ActionName)
      {
         return new RegionLogger(Log, ActionName, TLogLevel.LL_TRACE, false);
      }

      /// <summary>
      /// Joining a Prefix to a string calls Prefix.ToString, so new Prefix("Db: ") with "Open"
      /// gives the action name "Db: Open".
      /// </summary>
      public static IDisposable TraceRegion(this ILog Log, Prefix Prefix, String ActionName)
      {
         return TraceRegion(Log, Prefix + ActionName);
      }

      public static IDisposable TraceRegionWithTid(this ILog Log, String ActionName)
      {
         return new RegionLogger(Log, ActionName, TLogLevel.LL_TRACE, true);
      }

      /// <summary>
      /// Returns the shared Empty region instead of building one, so debug regions log nothing and
      /// use no region number; all three DebugRegion overloads do this.
      /// </summary>
      public static IDisposable DebugRegion(this ILog Log, String ActionName)
      {
         return RegionLogger.Empty;
      }

      /// <summary>
      /// Lets the caller choose the level at run time; the prefix is joined through Combine, and
      /// thread ids are not added except at Debug, which always writes through DebugWithTid.
      /// </summary>
      public static IDisposable Region(this ILog Log, TLogLevel Level, Prefix Prefix, String ActionName)
      {
         return new RegionLogger(Log, Prefix.Combine(ActionName), Level, false);
      }

      public static IDisposable DebugRegion(this ILog Log, Prefix Prefix, String ActionName)
      {
         return RegionLogger.Empty;
      }

      public static IDisposable DebugRegionWithTid(this ILog Log, String ActionName)
      {
         return RegionLogger.Empty;
      }

      #endregion

      #region auxillary methods

      /// <summary>
      /// Puts the managed thread id in square brackets in front, e.g. thread 12 and "Saved" give
      /// "[12] Saved"; a null message gives just "[12] ".
      /// </summary>
      public static String AppendThreadId(String Message)
      {
         var messageBuilder = new StringBuilder();
         

         messageBuilder.Append("[" + Thread.CurrentThread.ManagedThreadId + "] ");
         messageBuilder.Append(Message ?? String.Empty);

         return messageBuilder.ToString();
      }

      /// <summary>
      /// The id is added to the format before formatting; square brackets are not format syntax, so
      /// placeholders still resolve.
      /// </summary>
      public static String FormatWithThreadId(String Format, params Object[] Args)
      {
         return FormatLogMessage(AppendThreadId(Format), Args);
      }


      /// <summary>
      /// With no arguments the format is returned as is, so literal braces in plain messages
      /// survive; with arguments String.Format runs, and any exception, such as "{1}" with one
      /// argument, yields "Failed to format".
      /// </summary>
      public static String FormatLogMessage(String Format, params Object[] Args)
      {
         if (Args == null || Args.Length == 0)
            return Format ?? String.Empty;

         var formattedString = (String) null;
         try
         {
            formattedString = String.Format(Format, Args);
         }
         catch (Exception)
         {
            return "Failed to format";
         }
         
         return formattedString ?? String.Empty;
      }

      /// <summary>
      /// Runs the message factory and turns any exception it throws, including a call on a null
      /// factory, into "Failed to format", so a failing factory does not escape the logging call.
      /// </summary>
      private static String InvokeSafe(this Func<String> Message)
      {
         try
         {
            return Message();
         }
         catch (Exception)
         {
            return "Failed to format";
         }
      }

      #endregion

      /// <summary>
      /// Source name that AppLog passes to Duplicate.
      /// </summary>
      private const string m_AppSourcerName = "App";
   }

   /// <summary>
   /// Text placed before log formats and region names; default(Prefix) has a null Str, which
   /// Combine and string concatenation treat as empty.
   /// </summary>
   public struct Prefix
   {
      public Prefix(String Str)
         : this()
      {
         this.Str = Str;
      }

      public String Str { get; private set; }

      public String Combine(String Text)
      {
         return Str + Text;
      }

      public override String ToString()
      {
         return Str;
      }
   }

   /// <summary>
   /// Prefix-aware writers that join Pref.Str to the format text itself and pass Format and Args
   /// straight to ILog's own methods; they check only for a null log and leave level checks and
   /// formatting to ILog.
   /// </summary>
   public static class PrefixExt
   {
      [Conditional("DEBUG")]
      public static void Debug(this ILog Log, Prefix Pref, String Format, params Object[] Args)
      {
         if (Log == null)
            return;
         Log.Debug(Pref.Str + Format, Args);
      }

      public static void Trace(this ILog Log, Prefix Pref, String Format, params Object[] Args)
      {
         if (Log == null)
            return;
         Log.Trace(Pref.Str + Format, Args);
      }

      public static void Info(this ILog Log, Prefix Pref, String Format, params Object[] Args)
      {
         if (Log == null)
            return;
         Log.Info(Pref.Str + Format, Args);
      }

      public static void Warning(this ILog Log, Prefix Pref, String Format, params Object[] Args)
      {
         if (Log == null)
            return;
         Log.Warning(Pref.Str + Format, Args);
      }

      public static void Error(this ILog Log, Prefix Pref, String Format, params Object[] Args)
      {
         if (Log == null)
            return;
         Log.Error(Pref.Str + Format, Args);
      }

      public static void Fatal(this ILog Log, Prefix Pref, String Format, params Object[] Args)
      {
         if (Log == null)
            return;
         Log.Fatal(Pref.Str + Format, Args);
      }
   }
}

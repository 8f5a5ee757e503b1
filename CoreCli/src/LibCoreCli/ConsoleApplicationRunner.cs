/*
 * Runs a console tool of type T from start to exit. It builds either a file-backed log or the stub
 * pair, logs the start banner and the raw and parsed arguments, and can open a console window. It
 * then calls the tool's ProcessCommands and returns that value as the exit code. Main fills the
 * static fields, and the console helpers and exception handlers read them, so those helpers depend
 * on Main having run first. Unhandled and unobserved-task exceptions are logged as fatal; the
 * logger and console are then released and the process is killed.
 */
#define DEBUG
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using CoreCli.Log;

namespace LibCoreCli
{
    /// <summary>
    /// Being a generic static class, it keeps a separate set of static fields for each closed type
    /// T.
    /// </summary>
    public static class ConsoleApplicationRunner<T> where T : IConsoleApplication, new()
    {
        private static IGkLoggerObj m_LoggerObj;
        private static IGkLog m_Log;
        private static ConsoleWindowCreator m_ConsoleWindowCreator;

        /// <summary>
        /// Valid only after Main has created the console window creator; before that the field is
        /// still null.
        /// </summary>
        public static bool HaveConsole
        {
            get { return m_ConsoleWindowCreator.IsConsoleCreated; }
        }

        public static int Main(string[] Args)
        {
            var App = new T();

            // Clearing the listeners and adding BreakOnFailListener sends Debug.Fail and
            // Debug.WriteLine output, including that from HandleException, to that listener alone.
            Debug.Listeners.Clear();
            Debug.Listeners.Add(new BreakOnFailListener());

            if (App.NeedLog)
            {
                // The logs directory is derived from the directory of the module path the app
                // returns. Path.GetDirectoryName yields null for a root or null path, and that
                // null is replaced with an empty string.
                var LogParamsModulePath = App.GetLogParamsModulePath(string.Empty);
                var LogParamsDir = string.IsNullOrEmpty(LogParamsModulePath) ? null : Path.GetDirectoryName(LogParamsModulePath);
                if (LogParamsDir == null)
                {
                    LogParamsDir = string.Empty;
                }

                var LogDir = App.GetLogsDirPath(LogParamsDir);
                // If the logs directory cannot be created, the log falls back to the module's
                // directory, so startup does not fail.
                try
                {
                    if (!Directory.Exists(LogDir))
                    {
                        Directory.CreateDirectory(LogDir);
                    }
                }
                catch (Exception)
                {
                    LogDir = LogParamsDir;
                }

                m_LoggerObj = CLogFactory.CreateLoggerObj(App.LogFileName, LogParamsModulePath, LogDir);
                // The file log starts at LL_DEBUG whatever the application itself does.
                m_LoggerObj.SetLogLevel(TLogLevel.LL_DEBUG);
                m_Log = NativeUtils.CreateLog(App.RootLogName, m_LoggerObj);
            }
            else
            {
                // Even without a log, both fields get objects. The exception handler and the
                // Dispose at exit therefore always have a logger object to use.
                var StubLog = new StubLog();
                m_Log = StubLog;
                m_LoggerObj = new StubLoggerObj(StubLog);
            }

            // The handlers are attached only after the log exists, because HandleException writes
            // through m_LoggerObj. An exception raised before this point does not reach them.
            AppDomain.CurrentDomain.UnhandledException += AppDomainOnUnhandledException;
            TaskScheduler.UnobservedTaskException += TaskSchedulerOnUnobservedTaskException;

            m_Log.Info("----------------");
            m_Log.Info("");
            m_Log.Info("{0} start", App.LogAppName);
            m_Log.Info("");
            m_Log.Info("----------------");

            m_Log.Info("Args[]:");
            // Each raw argument is logged on its own line. A null or empty array logs a single
            // {EMPTY} line instead.
            if (Args != null && Args.Any())
            {
                for (var i = 0; i < Args.Length; ++i)
                {
                    var Arg = Args[i];
                    m_Log.Info("{0}", Arg);
                }
            }
            else
            {
                m_Log.Info("{EMPTY}");
            }

            // The creator is built even when no console is wanted, because HaveConsole, the Safe
            // console helpers and both shutdown paths call it.
            m_ConsoleWindowCreator = new ConsoleWindowCreator(m_LoggerObj, m_Log);
            if (App.NeedConsole)
            {
                m_ConsoleWindowCreator.CreateConsoleSafe();
            }

            var Arguments = new CommandLineArgsHelper(Args);

            m_Log.Info("Parsed arguments:");
            if (Arguments != null && Arguments.Any())
            {
                foreach (var KeyValue in Arguments)
                {
                    m_Log.Info("{0} = {1}", KeyValue.Key, KeyValue.Value);
                }
            }
            else
            {
                m_Log.Info("{EMPTY}");
            }

            // The tool's return value becomes the process exit code. It is returned only after the
            // exit banner is logged, the logger object is disposed and the console is freed.
            var Result = App.ProcessCommands(Arguments, m_Log);

            m_Log.Info("----------------");
            m_Log.Info("");
            m_Log.Info("{0} exit", App.LogAppName);
            m_Log.Info("");
            m_Log.Info("----------------");

            // The exit banner must be written before this Dispose, since the log writes through
            // this logger object.
            if (m_LoggerObj != null)
            {
                m_LoggerObj.Dispose();
            }

            m_ConsoleWindowCreator.FreeConsoleSafe();
            return Result;
        }

        /// <summary>
        /// Text goes to the console only when this runner created one; otherwise it is dropped
        /// without notice.
        /// </summary>
        public static void ConsoleWriteLineSafe(string Format, params object[] Args)
        {
            if (m_ConsoleWindowCreator.IsConsoleCreated)
            {
                Console.WriteLine(Format, Args);
            }
        }

        /// <summary>
        /// Without a console, a default ConsoleKeyInfo (KeyChar '\0', Key 0) is returned at once
        /// instead of waiting for input.
        /// </summary>
        public static ConsoleKeyInfo ConsoleReadKeySafe()
        {
            return m_ConsoleWindowCreator.IsConsoleCreated ? Console.ReadKey() : new ConsoleKeyInfo();
        }

        public static ConsoleKeyInfo ConsoleReadKeySafe(bool Intercept)
        {
            return m_ConsoleWindowCreator.IsConsoleCreated ? Console.ReadKey(Intercept) : new ConsoleKeyInfo();
        }

        /// <summary>
        /// Without a console this returns string.Empty, so a caller cannot tell a missing console
        /// from an empty input line.
        /// </summary>
        public static string ConsoleReadLineSafe()
        {
            return m_ConsoleWindowCreator.IsConsoleCreated ? Console.ReadLine() : string.Empty;
        }

        private static void AppDomainOnUnhandledException(object Sender, UnhandledExceptionEventArgs E)
        {
            HandleException((Exception) E.ExceptionObject, "CurrentDomain.UnhandledException");
        }

        private static void TaskSchedulerOnUnobservedTaskException(object Sender, UnobservedTaskExceptionEventArgs E)
        {
            HandleException(E.Exception, "TaskScheduler.UnobservedTaskException");
        }

        /// <summary>
        /// Creates a separate log named UnhandledException on the shared logger object, then writes
        /// the source name and each exception chain at fatal level. The finally block always runs,
        /// even if logging throws. It disposes the logger, frees the console and kills the process,
        /// so execution does not go back to the runtime's own handling.
        /// </summary>
        private static void HandleException(Exception Ex, string ExceptionSource)
        {
            try
            {
                Debug.Fail("Unhandled exception");

                var Log = NativeUtils.CreateLog("UnhandledException", m_LoggerObj);

                Log.Fatal(ExceptionSource);
                if (Ex == null)
                {
                    Log.Fatal("Unhandled exception happend, but Exception is null");
                    return;
                }

                // An AggregateException, such as one from an unobserved task, is unpacked one
                // level deep, so each inner exception gets its own fatal entry.
                var AggregateEx = Ex as AggregateException;
                if (AggregateEx != null)
                {
                    foreach (var InnerEx in AggregateEx.InnerExceptions)
                    {
                        LogExeception(InnerEx, Log);
                    }
                }
                else
                {
                    LogExeception(Ex, Log);
                }
            }
            finally
            {
                if (m_LoggerObj != null)
                {
                    m_LoggerObj.Dispose();
                }

                m_ConsoleWindowCreator.FreeConsoleSafe();
                Process.GetCurrentProcess().Kill();
            }
        }

        /// <summary>
        /// Walks the InnerException chain from outer to inner. For each exception it appends the
        /// type name, message and stack trace with no separators. The joined text is written once
        /// to the log and once to debug output. Example: an InvalidOperationException wrapping an
        /// IOException gives one string, with the InvalidOperationException parts first and the
        /// IOException parts after them.
        /// </summary>
        private static void LogExeception(Exception Ex, IGkLog Log)
        {
            var CurrEx = Ex;
            if (Ex == null)
            {
                Log.Fatal("Unhandled exception happend, but Exception is null");
            }
            else
            {
                var SB = new StringBuilder();
                do
                {
                    SB.Append(CurrEx.GetType().ToString());
                    SB.Append(CurrEx.Message);
                    SB.Append(CurrEx.StackTrace);

                    CurrEx = CurrEx.InnerException;
                } while (CurrEx != null);

                var Message = SB.ToString();

                Log.Fatal(Message);
                Debug.WriteLine(Message);
            }
        }
    }
}

/*
 * Records unhandled exceptions from WinForms threads, the AppDomain and the WPF dispatcher, then
 * ends the process unless the exception is already marked handled. Init must run first: under a
 * lock it stores the log and the report file path, and it ignores later calls. Each Listen method
 * attaches one handler, and every handler that reports goes through HandleException.
 * HandleException builds a text report of the exception chain and sends it to the log and a text
 * file before killing the process. Two specific exception shapes are only logged and swallowed.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using Catel;
using Catel.IoC;
using CoreCli.Log;
using CoreCs.Containers;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows;
using System.Windows.Threading;
using System.Globalization;

namespace LibCommonCs.Tools
{
   public static class UnhadledExceptionTracker
   {
      /// <summary>
      /// The log is checked before the lock, so m_IsStarted is set only together with a non-null
      /// log.
      /// </summary>
      public static void Init(ILog Log)
      {
         Argument.IsNotNull("Log", Log);
         lock (m_Lock)
         {
            if (m_IsStarted)
               return;
            m_Log = Log;
            m_IsStarted = true;
            InitTextFilePath();
         }
      }

      /// <summary>
      /// Handlers read m_Log, so Init must have run before any of them fires; each call attaches
      /// another subscription, so calling twice reports every exception twice.
      /// </summary>
      public static void ListenForFormsExceptions()
      {
         System.Windows.Forms.Application.ThreadException += WinFormsException;
      }

      public static void ListenForDomainExceptions()
      {
         AppDomain.CurrentDomain.UnhandledException += AppDomainOnUnhandledException;
      }

      public static void ListenForApplicationExceptions()
      {
         Application.Current.DispatcherUnhandledException += OnDispatcherUnhandledException;
      }

      private static void InitTextFilePath()
      {
         try
         {
            var startupDir = Path.GetDirectoryName(System.AppDomain.CurrentDomain.BaseDirectory) ?? "";
            m_LogFilePath = Path.Combine(startupDir, "unhandledexception.txt");
         }
         catch (Exception)
         {
            // On any failure the bare file name is used, which resolves against the current
            // working directory.
            m_LogFilePath = "unhandledexception.txt";
         }
      }

      private static void WinFormsException(Object Sender, System.Threading.ThreadExceptionEventArgs E)
      {
         var exc = E.Exception;
         // This ArgumentException shape is logged and dropped, and the process keeps running.
         if (FailureFromFocusedChild(exc))
         {
            TraceToLog("Catched WinFormsHost focus exception. Sleep quietly, WinForms.ThreadException is on guard.");
            return;
         }      
         HandleException(exc, "WinForms.ThreadException", false);
      }

      private static void OnDispatcherUnhandledException(object Sender, DispatcherUnhandledExceptionEventArgs Args)
      {
         var exc = Args.Exception;
         // Marks the COM exception handled so the dispatcher continues, and skips HandleException
         // so the process is not killed.
         if (IsComClipboardException(exc))
         {
            Args.Handled = true;
            TraceToLog("Catched COM clipboard exception. Sleep quietly, DispatcherUnhandledExceptionHandler is on guard.");
            return;
         }      
         // Passes Handled as left by any earlier subscriber; when it is true the report is still
         // written but the process survives.
         HandleException(exc, "DispatcherUnhandledException", Args.Handled);
      }

      /// <summary>
      /// Compares the COM error code with a fixed constant; any other exception type returns false.
      /// </summary>
      private static bool IsComClipboardException(Exception Exception)
      {
         var comExc = Exception as COMException;
         return (comExc != null && comExc.ErrorCode == unchecked((int)0x800401d0));
      }

      private static void AppDomainOnUnhandledException(Object Sender, UnhandledExceptionEventArgs Args)
      {
         // Always reported as not handled, so the process is killed after reporting; WinForms
         // exceptions take the same path.
         HandleException((Exception) Args.ExceptionObject, "CurrentDomain.UnhandledException", false);
      }

      private static void HandleException(Exception Exception, String ExceptionSource, Boolean IsHandled)
      {
         try
         {
            var messageBuilder = BuildMessage(Exception, ExceptionSource);
            TraceMessage(messageBuilder.ToString());
            if (!IsHandled)
            {
               // Resolves the logger object from the Catel IoC container and disposes it at once;
               // the empty body means Dispose is the only effect, and a null result is skipped by
               // using.
               using (IoC.Instance.TryResolveType<IGkLoggerObj>())
               {
               }
            }
         }
         finally
         {   
            // Placed in finally so the kill happens even when building or writing the report
            // throws.
            if (!IsHandled)
               Process.GetCurrentProcess().Kill();
         }
      }

      /// <summary>
      /// Starts with the local time in invariant format and the source name, then appends type,
      /// message and stack trace for the exception and each inner exception in turn, with blank
      /// lines between them; an exception with one inner exception gives two blocks.
      /// </summary>
      private static StringBuilder BuildMessage(Exception Exception, String ExceptionSource)
      {
         var messageBuilder = new StringBuilder();
         messageBuilder.AppendLine(DateTime.Now.ToString(CultureInfo.InvariantCulture));
         messageBuilder.AppendLine(String.Format("Source: {0}", ExceptionSource));
         messageBuilder.AppendLine();

         var exception = Exception;
         if (exception == null)
            messageBuilder.AppendLine("Unhandled exception happend, but Exception is null");

         while (exception != null)
         {
            messageBuilder.AppendLine(exception.GetType().ToString());
            messageBuilder.AppendLine(exception.Message);
            messageBuilder.AppendLine(exception.StackTrace);
            messageBuilder.AppendLine();
            exception = exception.InnerException;
         }
         return messageBuilder;
      }

      /// <summary>
      /// Matches only an ArgumentException raised by System.Windows.Forms whose stack trace passes
      /// through WindowsFormsHost.RestoreFocusedChild.
      /// </summary>
      private static Boolean FailureFromFocusedChild(Exception E)
      {
         return 
            (E is ArgumentException &&
            E.Source == "System.Windows.Forms" &&
            E.StackTrace.IndexOf("System.Windows.Forms.Integration.WindowsFormsHost.RestoreFocusedChild") >= 0);
      }

      /// <summary>
      /// Three ways to handle error: Selsavio log, Output and direct text file
      /// </summary>
      private static void TraceMessage(String Text)
      {
         TraceToLog(Text);
         TraceToOutput(Text);
         TraceToTextFile(Text);
      }

      private static void TraceToTextFile(String Text)
      {
         try
         {
            // WriteAllText replaces the file, so it holds only the latest report; write errors are
            // ignored so the kill that follows still happens.
            File.WriteAllText(m_LogFilePath, Text);
         }
         catch (Exception)
         {
         }
      }

      private static void TraceToOutput(String Text)
      {
         
      }

      private static void TraceToLog(String Text)
      {
         m_Log.Fatal(Text);
      }

      private static ILog m_Log;
      private static String m_LogFilePath;

      private static Boolean m_IsStarted;
      private static readonly Object m_Lock = new Object();
   }
}

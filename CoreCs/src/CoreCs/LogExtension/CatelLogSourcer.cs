/*
 * Catel log listener that forwards Catel messages into the application's own ILog and checks the
 * target level before each write.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Catel.Logging;
using CoreCli.Log;
using ILog = Catel.Logging.ILog;

namespace CoreCs.LogExtension
{
   [ExcludeFromCodeCoverage]
   public class CatelLogSourcer : LogListenerBase
   {
      public CatelLogSourcer(CoreCli.Log.ILog GkLog)
         : base(false)
      {
         m_GkLog = GkLog;
      }


      /// <summary>
      /// Catel Debug is written at Trace, not Debug; Info, Warning and Error keep their level, and
      /// any other Catel event is dropped.
      /// </summary>
      protected override void Write(ILog Log, String Message, LogEvent LogEvent, Object ExtraData, DateTime Time)
      {
         switch (LogEvent)
         {
            case LogEvent.Debug: 
               if (m_GkLog.IsTrace())
                  m_GkLog.Trace(Message);
               break;
            case LogEvent.Info: 
               if (m_GkLog.IsInfo())
                  m_GkLog.Info(Message);
               break;
            case LogEvent.Warning: 
               if (m_GkLog.IsWarning())
                  m_GkLog.Warning(Message);
               break;
            case LogEvent.Error:
               if (m_GkLog.IsError())
                  m_GkLog.Error(Message);
               break;
         }
      }

      private readonly CoreCli.Log.ILog m_GkLog;

   }
}

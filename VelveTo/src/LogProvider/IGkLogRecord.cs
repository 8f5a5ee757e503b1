/*
 * Describes one log entry through getters for its sourcer number, record number, time, level and
 * message.
 */
namespace VelveTo.LogProvider
{   using System;
    
    using CoreCs.BaseTypes;
    using CoreCli.Log;
    using VelveTo.LogProvider;
      
    
    /// <summary>
    /// Запись лога.
    /// </summary>
    public interface IGkLogRecord
    {   Num<CSourcer> GetSourcerId();
        Num<CRecord> GetRecord();
        DateTime GetTime();
        TLogLevel GetLevel();
        String GetMessage();
    }
}

/*
 * Gives counted access to log sourcers and records, each looked up by a typed number; the manager
 * is IDisposable.
 */
namespace VelveTo.LogProvider
{   using System;
    
    using CoreCs.BaseTypes;
    using CoreCli.Log;
    using VelveTo.LogProvider;
    
    
    /// <summary>
    /// Интерфейс менеджера лога.
    /// </summary>
    public interface IGkLogManager : IDisposable
	{   
	    uint GetSourcersCount();
	    IGkLogSourcer GetSourcer(Num<CSourcer> SourcerId);
	    
	    uint GetLogRecordsCount();
	    IGkLogRecord GetLogRecord(Num<CRecord> RecordId);
	    
	}
}

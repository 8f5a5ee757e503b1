/*
 * Exposes a watched log file and raises an event carrying its new record count.
 */
using System;

namespace GkLogViewTypesLib.DataLayer.v2
{
	public interface ILogFileWatcher : IDisposable
	{
		ILogFile LogFile { get; }
	    event EventHandler<RecordsCountChangedArgs> RecordsCountChanged;
	}
}

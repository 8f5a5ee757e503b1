/*
 * Contract for an open, disposable log file that reports its version, path, and record and sourcer
 * counts, and returns record or sourcer data by index or id.
 */
using CoreCli.Log;
using System;

namespace GkLogViewTypesLib.DataLayer.v2
{
	public interface ILogFile: IDisposable
	{
		bool IsOpen { get; }
		bool IsValid { get; }
		int Version { get; }
		string LogFilePath { get; }
		uint RecordsCount { get; }
		uint SourcersCount { get; }
		LogRecordData GetRecordData( uint RecordIndex );
		SourcerData GetSourcerData( uint SourcerIndex );
		SourcerData GetSourcerDataById( uint SourcerId );
		void ReadCounters();
	}
}

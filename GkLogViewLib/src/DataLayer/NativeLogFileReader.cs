/*
 * Wraps a native log-file reader created from a path and exposes its open state, its record and
 * sourcer counts, and lookups of records and sourcers by index or id. The constructor stores the
 * path, creates the reader through LogFileReaderFactory and reads the counters once. ReadCounters
 * can be called again later to refresh the counts. After Dispose the reader reference is null, so
 * the lookup methods return empty data objects and ReadCounters leaves the counts as they were.
 */
using System;
using CoreCli.Log;
using CoreCs.Tasks.Executor;
using GkLogViewTypesLib.DataLayer.v2;

namespace GkLogViewLib.DataLayer
{
  internal class NativeLogFileReader : ILogFile, IDisposable
  {
    private ILogFileReader m_LogFileWrapper;
    private bool m_Disposed;
    private readonly ILog m_Log;

    public NativeLogFileReader(string FilePath, ILog Log)
    {
      m_Log = Log;

      LogFilePath = FilePath;
      m_LogFileWrapper = LogFileReaderFactory.Create(FilePath);

      // If the reader did not open, ReadCounters returns early and both counts stay zero.
      ReadCounters();
    }

    /* ILogFile members */

    public bool IsOpen { get { return m_LogFileWrapper.IsOpen; } }

    public bool IsValid { get { return IsOpen; } }

    public int Version { get; private set; }

    public string LogFilePath{ get; private set; }

    public uint RecordsCount{ get; private set; }

    public uint SourcersCount{ get; private set; }

    /* IDisposable members */

    public void Dispose()
    {
      // A second call returns here, so the wrapper is disposed only once.
      if (m_Disposed)
        return;

      m_Log.Trace("Disposed");

      m_LogFileWrapper.Dispose();
      m_LogFileWrapper = null;

      m_Disposed = true;
    }

    /* ILogDataReader members */

    public LogRecordData GetRecordData(UInt32 RecordIndex)
    {
      if (m_LogFileWrapper == null || !m_LogFileWrapper.IsOpen)
        return new LogRecordData();

      return m_LogFileWrapper.GetRecord(RecordIndex);
    }

    public SourcerData GetSourcerData(UInt32 SourcerIndex)
    {
      if (m_LogFileWrapper == null || !m_LogFileWrapper.IsOpen)
        return new SourcerData();

      return m_LogFileWrapper.GetSourcer(SourcerIndex);
    }

    public SourcerData GetSourcerDataById(UInt32 SourcerId)
    {
      if (m_LogFileWrapper == null || !m_LogFileWrapper.IsOpen)
        return new SourcerData();

      return m_LogFileWrapper.GetSourcerById(SourcerId);
    }


    public void ReadCounters()
    {
      if (m_LogFileWrapper == null || !m_LogFileWrapper.IsOpen)
        return;

      m_LogFileWrapper.Update();

      RecordsCount = m_LogFileWrapper.GetRecordsCount();
      SourcersCount = m_LogFileWrapper.GetSourcersCount();
    }
  }
}

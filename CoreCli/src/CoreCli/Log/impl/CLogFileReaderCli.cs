/*
 * Reads a log file through a native CLogFile that the constructor allocates and opens on the given
 * path. Records and sourcers are fetched by index straight from the native object, and Update
 * picks up records appended later. Both dispose paths end in DisposeLogFile, which destroys and
 * frees the native object and clears the pointer.
 */
using System;
using System.Runtime.InteropServices; // UnmanagedFunctionPointer
using System.Diagnostics.Contracts;
using System.Runtime.CompilerServices; // Unsafe
using System.Runtime.ExceptionServices; // HandleProcessCurruptedStateExceptions

using Selsavio.File.Log;



namespace CoreCli.Log.impl
{
	partial class CLogFileReaderCli : ILogFileReader
	{
    unsafe public CLogFileReaderCli(String LogFilePath)
    {
      m_NativeLogFile = CLogFile.New();
      m_NativeLogFile->Open(LogFilePath);
    }

    ~CLogFileReaderCli()
    {
      Dispose(false);
    }

    unsafe public virtual LogRecordData GetRecord(UInt32 Index)
    {
      UInt32 SourcerId;
      DateTime Time;
      Int32 Level;
      String Text;
      m_NativeLogFile->ReadRecord(Index, out SourcerId, out Time, out Level, out Text);
      // RecordId is Index + 1, so index 0 gives record id 1. In C#'s default unchecked context, an
      // Index of uint.MaxValue wraps to id 0.
      return new LogRecordData(SourcerId, Index + 1, Time, (TLogLevel)Level, Text);
    }

    unsafe public virtual SourcerData GetSourcer(UInt32 Index)
    {
      var Sourcer = m_NativeLogFile->GetSourcer(Index);
      // The native pair's key becomes the id and its value the name.
      return new SourcerData(Sourcer.Key, Sourcer.Value);
    }

    /// <summary>
    /// An id the file does not hold gives an empty SourcerData (id 0).
    /// </summary>
    unsafe public virtual SourcerData GetSourcerById(UInt32 Id)
    {
      String Name;
      if (!m_NativeLogFile->TryGetSourcerName(Id, out Name))
        return new SourcerData();
      return new SourcerData(Id, Name);
    }

    /// <summary>
    /// Reads what was added to the file since it was opened or last updated.
    /// </summary>
    unsafe public virtual void Update()
    {
      m_NativeLogFile->Update();
    }

    unsafe private static void delete(CLogFile* LogFile)
    {
      CLogFile.Free(LogFile);
    }

    #region Disposing code overrides

    #region finalizer
    unsafe private void FinalizeLogFile()
    {
      DisposeLogFile();
      System.GC.SuppressFinalize(this);
    }
    #endregion

    #region this(Disposing)
    unsafe private void DisposeManaged()
    {
      DisposeLogFile();
      System.GC.SuppressFinalize(this);
    }
    #endregion

    /// <summary>
    /// Whether reached from Dispose or the finalizer, the file is released through the same
    /// DisposeLogFile.
    /// </summary>
    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool Disposing)
    {
      if (Disposing)
      {
        DisposeManaged();
      }
      else
      {
        FinalizeLogFile();
      }
    }

    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
    }

    #endregion

    /// <summary>
    /// Returns false without touching native code once disposal has cleared the pointer.
    /// </summary>
    unsafe public virtual Boolean IsOpen
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get { return ((m_NativeLogFile == null) ? false : m_NativeLogFile->IsOpen()); }
    }

    unsafe public virtual UInt32 GetRecordsCount()
    {
      return (m_NativeLogFile->GetRecordsCount());
    }

    unsafe public virtual UInt32 GetSourcersCount()
    {
      return (m_NativeLogFile->GetSourcersCount());
    }

    unsafe private CLogFile* GetNativeLogFile()
    {
      return (m_NativeLogFile);
    }

    unsafe private void DisposeLogFile()
    {
      // The pointer is cleared after freeing, so a later call finds null and does nothing.
      if (null != m_NativeLogFile)
      {
        m_NativeLogFile->dtor();
        delete(m_NativeLogFile);
      }
      m_NativeLogFile = null;
    }

    unsafe private CLogFile* m_NativeLogFile = null;
	}
}

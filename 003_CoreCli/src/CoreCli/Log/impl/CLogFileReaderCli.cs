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

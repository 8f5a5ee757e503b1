/*
 * The logger object behind CLoggerObjCli: it keeps the log level and writes each record, with the
 * time, level, sourcer and text, to its log file (see Log/LogFileFormat.cs). The object lives in
 * unmanaged memory, as the managed side holds it by pointer; the writer is reached through a GC
 * handle.
 */
using System;
using System.Runtime.InteropServices;
using CoreCli.Log;
using Selsavio.File.Log;

namespace Selsavio.File
{
  [StructLayout(LayoutKind.Sequential)]
  unsafe public partial struct CLoggerObj
  {
    private IntPtr m_Writer;
    private int m_Level;

    internal static CLoggerObj* Create(LogFileWriter Writer)
    {
      var This = (CLoggerObj*)Marshal.AllocHGlobal(sizeof(CLoggerObj));
      This->m_Writer = GCHandle.ToIntPtr(GCHandle.Alloc(Writer));
      This->m_Level = (int)TLogLevel.LL_INFO;
      return This;
    }

    internal static void Destroy(CLoggerObj* This)
    {
      var Handle = GCHandle.FromIntPtr(This->m_Writer);
      ((LogFileWriter)Handle.Target).Dispose();
      Handle.Free();
      Marshal.FreeHGlobal((IntPtr)This);
    }

    internal TLogLevel GetLogLevel()
    {
      return (TLogLevel)m_Level;
    }

    internal void SetLogLevel(TLogLevel Level)
    {
      m_Level = (int)Level;
    }

    /// <summary>
    /// LL_NONE logs nothing; otherwise a level at or above the set one is written.
    /// </summary>
    internal bool IsLevel(TLogLevel Level)
    {
      return m_Level != (int)TLogLevel.LL_NONE && Level != TLogLevel.LL_NONE && (int)Level >= m_Level;
    }

    internal void Write(TLogLevel Level, string Sourcer, string Text)
    {
      var Writer = (LogFileWriter)GCHandle.FromIntPtr(m_Writer).Target;
      Writer.Write(DateTime.Now, (int)Level, Sourcer, Text);
    }
  }
}

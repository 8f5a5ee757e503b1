/*
 * The log file as CLogFileReaderCli holds it: a pointer to this object in unmanaged memory, which
 * reaches the reading side (LogFileData, see LogFileFormat.cs) through a GC handle.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Selsavio.File.Log
{
  [StructLayout(LayoutKind.Sequential)]
  unsafe internal partial struct CLogFile
  {
    private IntPtr m_Data;

    public static CLogFile* New()
    {
      var This = (CLogFile*)Marshal.AllocHGlobal(sizeof(CLogFile));
      This->m_Data = GCHandle.ToIntPtr(GCHandle.Alloc(new LogFileData()));
      return This;
    }

    public static void Free(CLogFile* This)
    {
      Marshal.FreeHGlobal((IntPtr)This);
    }

    private LogFileData Data
    {
      get { return (LogFileData)GCHandle.FromIntPtr(m_Data).Target; }
    }

    public bool Open(string Path)
    {
      return Data.Open(Path);
    }

    public bool IsOpen()
    {
      return Data.IsOpen;
    }

    public uint GetRecordsCount()
    {
      return Data.RecordsCount;
    }

    public uint GetSourcersCount()
    {
      return Data.SourcersCount;
    }

    public void Update()
    {
      Data.Update();
    }

    public void ReadRecord(uint Index, out uint SourcerId, out DateTime Time, out int Level, out string Text)
    {
      Data.ReadRecord(Index, out SourcerId, out Time, out Level, out Text);
    }

    public KeyValuePair<uint, string> GetSourcer(uint Index)
    {
      return Data.GetSourcer(Index);
    }

    public bool TryGetSourcerName(uint Id, out string Name)
    {
      return Data.TryGetSourcerName(Id, out Name);
    }

    public void dtor()
    {
      var Handle = GCHandle.FromIntPtr(m_Data);
      ((LogFileData)Handle.Target).Dispose();
      Handle.Free();
      m_Data = IntPtr.Zero;
    }
  }
}

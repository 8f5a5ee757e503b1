/*
 * Gives indexed access to log records and sourcers, with counts to bound each index, and also
 * looks up sourcers by Id.
 */
using System;
using System.Runtime.InteropServices;

namespace CoreCli.Log
{
    public interface ILogFileReader : IDisposable
    {
        bool IsOpen { [return: MarshalAs(UnmanagedType.U1)] get; }
        uint GetRecordsCount();
        uint GetSourcersCount();
        LogRecordData GetRecord(uint Index);
        SourcerData GetSourcer(uint Index);
        SourcerData GetSourcerById(uint Id);
        void Update();
    }
}

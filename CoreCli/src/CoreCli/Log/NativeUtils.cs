/*
 * Static helpers that reinterpret raw IntPtr values as pointers to the native ILogger and CLog
 * types, and wrap a name and logger object into a CLogCli log.
 */
using System;
using Selsavio;
using Selsavio.File;

namespace CoreCli.Log
{
    public class NativeUtils
    {
        public unsafe static ILogger* CastToNativeLogger(IntPtr LoggerPtr)
        {
            return (ILogger*)LoggerPtr.ToPointer();
        }

        public unsafe static CLog* CastToNativeLog(IntPtr LogPtr)
        {
            return (CLog*)LogPtr.ToPointer();
        }

        public static IGkLog CreateLog(string Name, IGkLoggerObj Logger)
        {
            return new CLogCli(Name, Logger);
        }
    }
}

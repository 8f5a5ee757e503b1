using System.Runtime.CompilerServices;
using Selsavio;
using Selsavio.File;
using Selsavio.File.Log;

namespace CoreCli.Log
{
    public unsafe class CLogFactory
    {
        public CLogFactory()
        {
        }

        /// <summary>
        /// The log file goes beside the module: LogFileName.gk_log in the directory of AppModulePath.
        /// </summary>
        public static IGkLoggerObj CreateLoggerObj(string LogFileName, string AppModulePath)
        {
            var LogDir = System.IO.Path.GetDirectoryName(AppModulePath);
            return CreateLoggerObj(LogFileName, AppModulePath, LogDir ?? string.Empty);
        }

        /// <summary>
        /// Opens (or goes on with) the log file LogFileName.gk_log in LogDir and returns the logger
        /// that writes to it, at level LL_INFO until SetLogLevel is called. While another program
        /// writes that file, this one writes LogFileName_<process id>.gk_log beside it.
        /// </summary>
        public static IGkLoggerObj CreateLoggerObj(string LogFileName, string LogParamsModulePath, string LogDir)
        {
            var Path = System.IO.Path.Combine(LogDir, LogFileName + LogFileFormat.Extension);
            LogFileWriter Writer;
            try
            {
                Writer = new LogFileWriter(Path);
            }
            catch (System.IO.IOException)
            {
                var Pid = System.Diagnostics.Process.GetCurrentProcess().Id;
                Writer = new LogFileWriter(System.IO.Path.Combine(LogDir, LogFileName + "_" + Pid + LogFileFormat.Extension));
            }
            return new CLoggerObjCli(CLoggerObj.Create(Writer));
        }
    }
}

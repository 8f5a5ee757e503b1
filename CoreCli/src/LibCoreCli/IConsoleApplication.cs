/*
 * Describes a console application through its log names and file, whether it needs a console or a
 * log, and helpers for log paths. ProcessCommands handles parsed arguments with a log and returns
 * an int.
 */
using CoreCli.Log;
using System.Runtime.InteropServices;

namespace LibCoreCli
{
    public interface IConsoleApplication
    {
        string LogFileName { get; }

        string LogAppName { get; }

        string RootLogName { get; }

        bool NeedConsole { [return: MarshalAs(UnmanagedType.U1)] get; }
        bool NeedLog { [return: MarshalAs(UnmanagedType.U1)] get; }

        string GetLogsDirPath(string AppPath);
        string GetLogParamsModulePath(string ModulePath);
        int ProcessCommands(CommandLineArgsHelper Args, IGkLog Log);
    }
}

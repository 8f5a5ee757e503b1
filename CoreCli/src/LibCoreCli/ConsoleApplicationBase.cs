/*
 * Gives default IConsoleApplication settings, so a tool only has to supply LogAppName and
 * ProcessCommands. By default the log file is named after LogAppName, the root log is LogAppName
 * plus App, no console is opened, logging is on, and the path hooks return their input unchanged.
 */
using CoreCli.Log;

namespace LibCoreCli
{
    public abstract class ConsoleApplicationBase : IConsoleApplication
    {
        public abstract string LogAppName { get; }

        public abstract int ProcessCommands(CommandLineArgsHelper Args, IGkLog Log);

        public virtual string LogFileName
        {
            get { return LogAppName; }
        }

        /// <summary>
        /// Example: with LogAppName "Sync", the root log is "SyncApp" and the log file name is
        /// "Sync".
        /// </summary>
        public virtual string RootLogName
        {
            get { return LogAppName + "App"; }
        }

        public virtual bool NeedConsole
        {
            get { return false; }
        }

        public virtual bool NeedLog
        {
            get { return true; }
        }

        public virtual string GetLogsDirPath(string AppPath)
        {
            return AppPath;
        }

        public virtual string GetLogParamsModulePath(string ModulePath)
        {
            return ModulePath;
        }
    }
}

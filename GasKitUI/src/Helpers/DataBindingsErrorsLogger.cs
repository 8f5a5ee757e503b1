/*
 * Trace listener that sends each completed trace line to the application log as a warning, unless
 * the line contains one of the registered ignore substrings. Text passed to Write is dropped, so
 * only WriteLine output reaches the log.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using CoreCli.Log;
using CoreCs.Services;
using GasKitUI.Services;
using Logs = CoreCli.Log.Logs;

namespace GasKitUI.Helpers
{
    [ExcludeFromCodeCoverage]
    public class DataBindingsErrorsLogger : TraceListener, IIgnoreBindingErrorsService
    {
        public DataBindingsErrorsLogger(IDispatcherService Dispatcher, ILog Log)
        {
            Catel.Argument.IsNotNull("Dispatcher", Dispatcher);
            Catel.Argument.IsNotNull("Log", Log);

            m_Dispatcher = Dispatcher;
            m_Log = Log;
        }

        private readonly IDispatcherService m_Dispatcher;
        private readonly ILog m_Log;
        private readonly List<String> m_IgnoredMessages = new List<String>();

        public override void Write(String Message) {}

        public override void WriteLine(String Message)
        {
            // Matching is an ordinal, case-sensitive substring test against each ignored entry; a
            // null message skips the filter and is still logged.
            if (Message != null && m_IgnoredMessages.Exists(Message.Contains))
                return;
            Logs.Warning(m_Log, Message);
        }

        public void AddIgnoredMessage(String Message)
        {
            // Duplicates are kept, and RemoveIgnoredMessage removes only the first equal entry, so
            // text added twice needs two removals.
            m_IgnoredMessages.Add(Message);
        }

        public void RemoveIgnoredMessage(String Message)
        {
            m_IgnoredMessages.Remove(Message);
        }
    }
}

/*
 * Counts Chromium callbacks in flight on the shared WrapperContext. Construction atomically
 * increments its m_ChromiumOperations and Dispose decrements it, so wrapping a callback body in a
 * using block keeps the count balanced even when the body returns early or throws.
 */
namespace GasKitUI.Services.Browser
{
    using System;
    using System.Threading;

    using Catel;

    using CoreCli.Log;

    internal class ChromiumOperationsCounter : IDisposable
    {
        private readonly WrapperContext m_WrapperContext;
        private readonly ILog m_Log; 

        public ChromiumOperationsCounter(WrapperContext WrapperContext, ILog Log)
        {
            Argument.IsNotNull("Log", Log);
            
            m_WrapperContext = WrapperContext; 
            m_Log = Log;
            // Interlocked.Read accepts only a long, so the counter is a 64-bit field updated
            // atomically from whichever thread runs the callback.
            Interlocked.Increment(ref m_WrapperContext.m_ChromiumOperations);
            m_Log.TraceWithTid("m_ChromiumOperations++: {0}", Interlocked.Read(ref m_WrapperContext.m_ChromiumOperations));
        }

        public void Dispose()
        {
            Interlocked.Decrement(ref m_WrapperContext.m_ChromiumOperations);
            m_Log.TraceWithTid("m_ChromiumOperations--: {0}", Interlocked.Read(ref m_WrapperContext.m_ChromiumOperations));
        }
    }
}

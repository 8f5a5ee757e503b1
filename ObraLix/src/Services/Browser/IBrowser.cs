/*
 * Disposable browser contract. It can load a URL, print, run JavaScript asynchronously, and report
 * loading-state changes and load errors through events.
 */
using System;
using CoreCs.BaseTypes;
using CoreCs.Tasks.Executor;

namespace ObraLix.Services.Browser
{
    public interface IBrowser : IDisposable
    {
        void Load( string Url );

        void Print();

        /// <summary>
        /// Returns an Id of CTask that identifies the started script task. The outcome arrives
        /// through OnExecuted, typed with a string and a JsResponse. Timeout is optional and
        /// defaults to null.
        /// </summary>
        Id< CTask > EvaluateScriptAsync( string         JavaScriptCode,
                                         TaskExecutedHandler< string, JsResponse > OnExecuted,
                                         TimeSpan?          Timeout        = null );

        event EventHandler< LoadingStateChangedEventArgs > LoadingStateChanged;

        /// <summary>
        /// Raised when a page/frame fails to load.
        /// </summary>
        event EventHandler< LoadErrorEventArgs > LoadError;
    }
}

/*
 * Event data telling handlers whether the browser is now loading, with the flag fixed at
 * construction.
 */
using System;

namespace ObraLix.Services.Browser
{
    public class LoadingStateChangedEventArgs : EventArgs
    {
        public LoadingStateChangedEventArgs(bool IsLoading)
        {
            this.IsLoading = IsLoading;
        }

        public bool IsLoading
        {
            get;
            private set;
        }
    }
}

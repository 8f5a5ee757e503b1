/*
 * Event data for a failed page load, carrying the error text and the URL that failed. Both values
 * are set once in the constructor.
 */
using System;

namespace ObraLix.Services.Browser
{
    public class LoadErrorEventArgs : EventArgs
    {
        public LoadErrorEventArgs(string ErrorText, string FailedUrl)
        {
            this.ErrorText = ErrorText;
            this.FailedUrl = FailedUrl;
        }
        public string ErrorText
        {
            get;
            private set;
        }

        public string FailedUrl
        {
            get;
            private set;
        }
    }
}

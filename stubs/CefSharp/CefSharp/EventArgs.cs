// Stand-in for CefSharp (the Chromium Embedded Framework wrapper), which NuGet does not serve here.
// The event data of the browser's events and handlers.
using System;

namespace CefSharp
{
    public class LoadingStateChangedEventArgs : EventArgs
    {
        public LoadingStateChangedEventArgs(IBrowser Browser, bool IsLoading)
        {
            this.Browser = Browser;
            this.IsLoading = IsLoading;
        }

        public IBrowser Browser { get; private set; }

        public bool IsLoading { get; private set; }
    }

    public class IsBrowserInitializedChangedEventArgs : EventArgs
    {
        public IsBrowserInitializedChangedEventArgs(bool IsBrowserInitialized)
        {
            this.IsBrowserInitialized = IsBrowserInitialized;
        }

        public bool IsBrowserInitialized { get; private set; }
    }

    public class FrameLoadStartEventArgs : EventArgs
    {
        public FrameLoadStartEventArgs(IBrowser Browser, IFrame Frame)
        {
            this.Browser = Browser;
            this.Frame = Frame;
            Url = Frame.Url;
        }

        public IBrowser Browser { get; private set; }

        public IFrame Frame { get; private set; }

        public string Url { get; private set; }
    }

    public class FrameLoadEndEventArgs : EventArgs
    {
        public FrameLoadEndEventArgs(IBrowser Browser, IFrame Frame, int HttpStatusCode)
        {
            this.Browser = Browser;
            this.Frame = Frame;
            Url = Frame.Url;
            this.HttpStatusCode = HttpStatusCode;
        }

        public IBrowser Browser { get; private set; }

        public IFrame Frame { get; private set; }

        public string Url { get; private set; }

        public int HttpStatusCode { get; private set; }
    }

    public class LoadErrorEventArgs : EventArgs
    {
        public LoadErrorEventArgs(IBrowser Browser, IFrame Frame, CefErrorCode ErrorCode, string ErrorText, string FailedUrl)
        {
            this.Browser = Browser;
            this.Frame = Frame;
            this.ErrorCode = ErrorCode;
            this.ErrorText = ErrorText;
            this.FailedUrl = FailedUrl;
        }

        public IBrowser Browser { get; private set; }

        public IFrame Frame { get; private set; }

        public CefErrorCode ErrorCode { get; private set; }

        public string ErrorText { get; private set; }

        public string FailedUrl { get; private set; }
    }

    public class AddressChangedEventArgs : EventArgs
    {
        public AddressChangedEventArgs(IBrowser Browser, string Address)
        {
            this.Browser = Browser;
            this.Address = Address;
        }

        public IBrowser Browser { get; private set; }

        public string Address { get; private set; }
    }

    public class TitleChangedEventArgs : EventArgs
    {
        public TitleChangedEventArgs(string Title)
        {
            this.Title = Title;
        }

        public string Title { get; private set; }
    }

    public class StatusMessageEventArgs : EventArgs
    {
        public StatusMessageEventArgs(IBrowser Browser, string Value)
        {
            this.Browser = Browser;
            this.Value = Value;
        }

        public IBrowser Browser { get; private set; }

        public string Value { get; private set; }
    }

    public class ConsoleMessageEventArgs : EventArgs
    {
        public ConsoleMessageEventArgs(string Message, string Source, int Line)
        {
            this.Message = Message;
            this.Source = Source;
            this.Line = Line;
        }

        public string Message { get; private set; }

        public string Source { get; private set; }

        public int Line { get; private set; }
    }
}

// Stand-in for CefSharp (the Chromium Embedded Framework wrapper), which NuGet does not serve here.
// A response made in the program instead of fetched from the network.
using System.IO;
using System.Text;

namespace CefSharp
{
    public class ResourceHandler : IResourceHandler
    {
        public ResourceHandler(Stream Stream, string MimeType)
        {
            this.Stream = Stream;
            this.MimeType = MimeType;
            StatusCode = 200;
        }

        public int StatusCode { get; set; }

        public string MimeType { get; set; }

        public Stream Stream { get; set; }

        /// <summary>An HTML page with the given text, in UTF-8.</summary>
        public static ResourceHandler FromString(string Text)
        {
            return new ResourceHandler(new MemoryStream(Encoding.UTF8.GetBytes(Text ?? string.Empty)), "text/html");
        }
    }

    /// <summary>The browser's own factory: it answers no request, so every one goes to the network.</summary>
    public class DefaultResourceHandlerFactory : IResourceHandlerFactory
    {
        public bool HasHandlers
        {
            get { return false; }
        }

        public IResourceHandler GetResourceHandler(IWebBrowser BrowserControl, IBrowser Browser, IFrame Frame, IRequest Request)
        {
            return null;
        }
    }

    public struct KeyEvent
    {
        public KeyEventType Type { get; set; }

        public int WindowsKeyCode { get; set; }
    }

    public class JavascriptResponse
    {
        public JavascriptResponse(bool Success, object Result, string Message)
        {
            this.Success = Success;
            this.Result = Result;
            this.Message = Message;
        }

        public bool Success { get; private set; }

        public object Result { get; private set; }

        public string Message { get; private set; }
    }
}

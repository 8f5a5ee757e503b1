/*
 * Immutable reply from a browser script call, with a message, an untyped result and a success
 * flag, all fixed at construction.
 */
namespace ObraLix.Services.Browser
{
    public class JsResponse
    {
        public JsResponse(string Message, object Result, bool Success)
        {
            this.Message = Message;
            this.Result = Result;
            this.Success = Success;
        }

        public string Message { get; private set; }

        public object Result { get; private set; }

        public bool Success { get; private set; }
    }
}

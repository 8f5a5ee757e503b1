/*
 * Holds the single command-line argument string given at construction and exposes it, read-only,
 * through the dispatcher interface.
 */
using GkLogViewTypesLib.Helpers;

namespace GkLogViewLib.Helpers
{
    public class AppArgumentsDispatcher : IAppArgumentsDispatcher
    {
        // Конструкторы ///////////////////////////////////////////////////////////
        public AppArgumentsDispatcher(string CommandLineArgument)
        {
            this.CommandLineArgument = CommandLineArgument;
        }

        public string CommandLineArgument { get; private set; }
    }
}

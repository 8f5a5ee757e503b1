/*
 * Exposes a single command-line argument string to its consumers.
 */
namespace GkLogViewTypesLib.Helpers
{
	public interface IAppArgumentsDispatcher
	{
		string CommandLineArgument { get; }
	}
}

/*
 * Produces IJsonParser instances for callers that need a parser without building one themselves.
 */
namespace ObraLix.Json.Common.factories
{
    public interface IJsonParserFactory
    {
        IJsonParser Create();
    }
}

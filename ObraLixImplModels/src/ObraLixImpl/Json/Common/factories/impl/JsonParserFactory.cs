/*
 * Supplies IJsonParser instances to callers that depend only on the factory interface, creating a
 * new JsonParser on each call.
 */
namespace ObraLixImpl.Json.Common.factories.impl
{
    using System.Diagnostics.CodeAnalysis;

    using ObraLix.Json.Common;
    using ObraLix.Json.Common.factories;
    using ObraLixImpl.Json.Common.impl;

    [ExcludeFromCodeCoverage]
    public class JsonParserFactory : IJsonParserFactory
    {
        public IJsonParser Create()
        {
            return new JsonParser();
        }
    }
}

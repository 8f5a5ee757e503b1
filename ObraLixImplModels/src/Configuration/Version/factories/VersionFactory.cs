/*
 * Creates Version model items for the CMisc configuration through the ConfigurationItemFactory
 * base, naming the concrete Version implementation as the type to construct.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo.Configurator.Version;
using ObraLix.Models.Configuration.Version;
using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.Version.factories
{
    [ExcludeFromCodeCoverage]
    public class VersionFactory : ConfigurationItemFactory<IVersion, CMisc>, IVersionFactory
    {
        public VersionFactory()
            : base(typeof(ObraLixImpl.Models.Configuration.Version.impl.Version))
        {
        }
    }
}

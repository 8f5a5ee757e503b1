/*
 * Supplies HotKeyEntriesList as the concrete type that the generic ConfigurationItemFactory base
 * builds for IHotKeyEntriesList items keyed by CMisc ids. It adds no behaviour beyond that type
 * choice and is excluded from coverage measurement.
 */
namespace ObraLixImpl.Models.Configuration.HotKey.factories
{
    using System.Diagnostics.CodeAnalysis;

    using CoreCs.BaseTypes;

    using VelveTo.ConfiguratorV2;

    using ObraLix.Models.Configuration.Common;
    using ObraLix.Models.Configuration.HotKey;
    using ObraLix.Models.Configuration.HotKey.factories;

    using ObraLixImpl.Models.Configuration.Common.impl;
    using ObraLixImpl.Models.Configuration.HotKey.impl;

    [ExcludeFromCodeCoverage]
    public class HotKeyEntriesListFactory : ConfigurationItemFactory<IHotKeyEntriesList, CMisc>, IHotKeyEntriesListFactory
    {
        public HotKeyEntriesListFactory()
            : base(typeof(HotKeyEntriesList))
        {
        }
    }
}

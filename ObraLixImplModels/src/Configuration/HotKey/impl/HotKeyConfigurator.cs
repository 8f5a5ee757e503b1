/*
 * Binds the generic Configurator base to hotkey entry lists on CMisc items. The constructor passes
 * the low-level configurator, the item factory, the dispatcher service and the log straight to the
 * base, which carries all of the behaviour.
 */
namespace ObraLixImpl.Models.Configuration.HotKey.impl
{
    using CoreCli.Log;

    using CoreCs.BaseTypes;
    using CoreCs.Services;

    using VelveTo.Configurator.HotKey;
    using VelveTo.ConfiguratorV2;

    using ObraLix.Models.Common.factories;
    using ObraLix.Models.Configuration.Common;
    using ObraLix.Models.Configuration.HotKey;

    using ObraLixImpl.Models.Configuration.Common.impl;

    internal class HotKeyConfigurator : Configurator<IHotKeyEntriesList, CMisc>, IHotKeyConfigurator
    {
        public HotKeyConfigurator(IGkConfigurator<CMisc> GkConfigurator, IItemFactory<IHotKeyEntriesList, CMisc, IGkConfigurator<CMisc>> ItemFactory, IDispatcherService DispatcherService, ILog Log)
            : base(GkConfigurator, ItemFactory, DispatcherService, Log)
        {
        }
    }
}

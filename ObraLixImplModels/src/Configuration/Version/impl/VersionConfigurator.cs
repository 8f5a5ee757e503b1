/*
 * Passes the CMisc configurator and item factory to the Configurator base, and re-raises the
 * configurator's ItemsChanged event as a plain Updated event. The constructor subscribes to that
 * event, and Dispose removes the handler before disposing the base, so the configurator stops
 * calling into this object.
 */
using System;
using Catel;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;
using VelveTo.Configurator;
using VelveTo.ConfiguratorV2;
using VelveTo;
using VelveTo.Configurator.Version;
using ObraLix.Models.Common.factories;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.Version;

using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.Version.impl
{
    internal class VersionConfigurator : Configurator<IVersion, CMisc>, IVersionConfigurator
    {
        private readonly IGkConfigurator<CMisc> m_GkConfigurator;
        public VersionConfigurator(IGkConfigurator<CMisc> GkConfigurator, IItemFactory<IVersion, CMisc, IGkConfigurator<CMisc>> ItemFactory, IDispatcherService DispatcherService, ILog Log)
            : base(GkConfigurator, ItemFactory, DispatcherService, Log)
        {
            m_GkConfigurator = GkConfigurator;

            m_GkConfigurator.ItemsChanged += GkConfiguratorItemsChanged;
        }
        public override void Dispose()
        {
            m_GkConfigurator.ItemsChanged -= GkConfiguratorItemsChanged;
            base.Dispose();
        }

        public event EventHandler Updated;
        private void GkConfiguratorItemsChanged(object sender, ItemsChangedEventArgs e)
        {
            // Updated fires with empty arguments for any item change, so listeners learn only that
            // something changed and must re-read the data themselves.
            if (Updated != null) Updated(this, EventArgs.Empty);
        }
    }
}

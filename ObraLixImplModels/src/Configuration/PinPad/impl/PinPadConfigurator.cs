/*
 * Pin pad configurator that hands the gateway configurator, the item factory, the dispatcher
 * service and the log to the shared Configurator base, then chooses the comparer.
 */
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Common.factories;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.PinPad;
using ObraLixImpl.Models.Configuration.Common.impl;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCli.Log;

namespace ObraLixImpl.Models.Configuration.PinPad.impl
{
  internal class PinPadConfigurator : Configurator<IPinPad, CPinPad>, IPinPadConfigurator
  {
    public PinPadConfigurator(IGkConfigurator<CPinPad> GkConfigurator, IItemFactory<IPinPad, CPinPad, IGkConfigurator<CPinPad>> ItemFactory,
                              IDispatcherService DispatcherService, ILog Log)
      : base(GkConfigurator, ItemFactory, DispatcherService, Log)
    {
      // Runs after the base constructor, so any comparer set there is replaced by this
      // NumableComparer.
      m_Comparer = new NumableComparer<CPinPad>();
    }
  }
}

/*
 * Pay mode configurator that hands the gateway pay mode configurator, the pay mode factory, the
 * dispatcher service and the log to the shared Configurator base; its only own step is choosing
 * the comparer.
 */
using VelveTo.Configurator.PayMode;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.Common.ChequeTemplate;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.Models.Configuration.PayMode.factories;
using ObraLixImpl.Models.Configuration.Common.impl;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCli.Log;

namespace ObraLixImpl.Models.Configuration.PayMode.impl
{
    internal class PayModeConfigurator : Configurator<IPayMode, CPayMode>, IPayModeConfigurator
    {
      public PayModeConfigurator(IGkPayModeConfigurator GkPayModeConfigurator, IPayModeFactory PayModeFactory,
                                IDispatcherService DispatcherService, ILog Log)
        : base(GkPayModeConfigurator, PayModeFactory, DispatcherService, Log)
      {
        // Runs after the base constructor, so any comparer set there is replaced by this
        // NumableComparer.
        m_Comparer = new NumableComparer<CPayMode>();
      }
    }
}

/*
 * Adapts the generic configurator to fuel pumps. The constructor passes the pump-side
 * configurator, the pump factory, a dispatcher and a log straight to the base class, then installs
 * a comparer for pump items.
 */
using System.Diagnostics.CodeAnalysis;
using VelveTo.Configurator;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.FuelPump;
using ObraLixImpl.Models.Configuration.Common.impl;
using Catel.Data;
using Catel.MVVM;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Services;

namespace ObraLixImpl.Models.Configuration.FuelPump.impl
{
  internal class FuelPumpConfigurator : Configurator<IFuelPump, CPump>, IFuelPumpConfigurator
  {
    public FuelPumpConfigurator(IGkFuelPumpConfigurator GkConfigurator
      , IFuelPumpFactory FuelPumpFactory, IDispatcherService DispatcherService, ILog Log)
      : base(GkConfigurator, FuelPumpFactory, DispatcherService, Log)
    {
      // The inherited m_Comparer is set to a NumableComparer over CPump.
      m_Comparer = new NumableComparer<CPump>();
    }
  }
}

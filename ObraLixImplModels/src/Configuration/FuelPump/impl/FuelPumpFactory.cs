/*
 * Builds fuel pump configuration items. It gives the base factory the concrete FuelPump type, and
 * supplies the nozzle factory and the params factory as extra arguments.
 */
using System.Diagnostics.CodeAnalysis;
using ObraLix.Models.Configuration.FuelPump;
using ObraLix.Models.Configuration.FuelPump.Params;
using ObraLixImpl.Models.Configuration.Common.impl;
using Catel;
using Catel.MVVM;
using CoreCs.BaseTypes;

namespace ObraLixImpl.Models.Configuration.FuelPump.impl
{
  [ExcludeFromCodeCoverage]
  public class FuelPumpFactory : ConfigurationItemFactory<IFuelPump, CPump>
    , IFuelPumpFactory
  {
    public FuelPumpFactory(INozzleFactory NozzleFactory, IParamsFactory ParamsFactory)
      : base(typeof(impl.FuelPump))
    {
      // Catel's Argument.IsNotNull throws on a null argument, so a missing factory fails here at
      // construction.
      Argument.IsNotNull("NozzleFactory", NozzleFactory);
      Argument.IsNotNull("ParamsFactory", ParamsFactory);
      m_NozzleFactory = NozzleFactory;
      m_ParamsFactory = ParamsFactory;
    }

    /// <summary>
    /// Returns the nozzle factory first and the params factory second, and the base class receives
    /// them in that order.
    /// </summary>
    protected override object[] GetAdditionalParams()
    {
      return new object[] {m_NozzleFactory, m_ParamsFactory}
      ;
    }

    private readonly INozzleFactory m_NozzleFactory;
    private readonly IParamsFactory m_ParamsFactory;
  }
}

/*
 * Factory for fiscal register models. It names FiscalReg as the type the base class builds and
 * supplies two extra arguments: the pay-type factory and the params factory.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo.Configurator.FiscalReg;
using ObraLix.Models.Configuration.FiscalReg;
using ObraLix.Models.Configuration.FiscalReg.factories;
using ObraLixImpl.Models.Configuration.Common.impl;
using ObraLixImpl.Models.Configuration.FiscalReg.impl;

namespace ObraLixImpl.Models.Configuration.FiscalReg.factories
{
  [ExcludeFromCodeCoverage]
  public class FiscalRegFactory : ConfigurationItemFactory<IFiscalReg, CFiscalReg>, IFiscalRegFactory
  {
    public FiscalRegFactory(IPayTypesFactory PayTypesFactory, IParamsFactory ParamsFactory)
      : base(typeof(Models.Configuration.FiscalReg.impl.FiscalReg))
    {
      Catel.Argument.IsNotNull(() => PayTypesFactory);
      Catel.Argument.IsNotNull(() => ParamsFactory);

      m_ParamsFactory = ParamsFactory;
      m_PayTypesFactory = PayTypesFactory;
    }

    protected override object[] GetAdditionalParams()
    {
      // A new array is built on each call, always holding the same two factory instances,
      // PayTypesFactory first and ParamsFactory second.
      return new object[] { m_PayTypesFactory, m_ParamsFactory };
    }

    private readonly IPayTypesFactory m_PayTypesFactory;
    private readonly IParamsFactory m_ParamsFactory;

  }
}

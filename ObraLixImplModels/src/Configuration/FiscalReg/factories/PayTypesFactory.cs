/*
 * Builds one pay type model for a fiscal register and number and runs Update on it before
 * returning, so callers receive it already loaded.
 */
using System.Diagnostics.CodeAnalysis;
using CoreCs.BaseTypes;
using VelveTo.Configurator;
using VelveTo.Configurator.FiscalReg;
using ObraLix.Models.Configuration.FiscalReg;
using ObraLix.Models.Configuration.FiscalReg.factories;
using ObraLixImpl.Models.Configuration.FiscalReg.impl;

namespace ObraLixImpl.Models.Configuration.FiscalReg.factories
{
  [ExcludeFromCodeCoverage]
  public class PayTypesFactory : IPayTypesFactory
  {
    public IPayType GetPayType(Id<CFiscalReg> Id, Num<CFrPayType> Num, IGkFiscalRegConfigurator GkFiscalRegConfigurator)
    {
      var payType = new PayType(Id, GkFiscalRegConfigurator, Num);
      payType.Update();

      return payType;
    }
  }
}

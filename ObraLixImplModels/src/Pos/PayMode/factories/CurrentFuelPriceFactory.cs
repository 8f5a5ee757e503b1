/*
 * Creates current fuel price objects for a pay mode and fuel kind, each bound to the sales pay
 * mode manager it reads prices from.
 */
using System.Diagnostics.CodeAnalysis;

using CoreCs.BaseTypes;

using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.PayMode.factories;

using VelveTo.SalesManager.PayModeManager;

using ObraLixImpl.Models.Pos.PayMode.impl;

namespace ObraLixImpl.Models.Pos.PayMode.factories
{
  [ExcludeFromCodeCoverage]
  public class CurrentFuelPriceFactory : ICurrentFuelPriceFactory
  {
    #region ICurrentFuelPriceFactory Members
    public ICurrentFuelPrice CreateItem(Id<CPayMode> Id, Id<CFuelKind> FuelKind, IGkSalesPayModeManager PayModeManager)
    {
      // Each call builds a new instance, which reads its prices in its constructor.
      return new CurrentFuelPrice(Id, FuelKind, PayModeManager);
    }
    #endregion
  }
}

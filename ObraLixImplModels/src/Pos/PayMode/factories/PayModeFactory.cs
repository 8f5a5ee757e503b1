/*
 * Builds pay mode objects from a sales pay mode manager, either by pay mode id or by index. Each
 * pay mode gets the injected fuel price factory so it can create its own fuel price entries.
 */
using System.Diagnostics.CodeAnalysis;

using CoreCs.BaseTypes;

using Catel;

using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.PayMode.factories;

using VelveTo.SalesManager.PayModeManager;

using ObraLixImpl.Models.Pos.PayMode.impl;

namespace ObraLixImpl.Models.Pos.PayMode.factories
{
  [ExcludeFromCodeCoverage]
  public class PayModeFactory : IPayModeFactory
  {
    #region IPayModeFactory Members
    public IPayMode Create(Id<CPayMode> Id, IGkSalesPayModeManager GkSalesPayModeManager)
    {
      return new global::ObraLixImpl.Models.Pos.PayMode.impl.PayMode(Id, GkSalesPayModeManager, m_CurrentFuelPriceFactory);
    }
    public IPayMode Create(uint Index, IGkSalesPayModeManager GkSalesPayModeManager)
    {
      // The index overload looks up the pay mode at that index, takes its id and delegates to the
      // id overload.
      return Create(GkSalesPayModeManager.GetPayMode(Index).GetId(), GkSalesPayModeManager);
    }
    #endregion

    #region .ctor
    public PayModeFactory(ICurrentFuelPriceFactory CurrentFuelPriceFactory)
    {
      // A null factory is rejected here, so Create never hands null to a pay mode.
      Argument.IsNotNull("CurrentFuelPriceFactory", CurrentFuelPriceFactory);
      m_CurrentFuelPriceFactory = CurrentFuelPriceFactory;
    }
    private readonly ICurrentFuelPriceFactory m_CurrentFuelPriceFactory;
    #endregion
  }
}

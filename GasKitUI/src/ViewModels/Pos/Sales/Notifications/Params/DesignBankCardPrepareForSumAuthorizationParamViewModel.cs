using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.Sales;
using System.Diagnostics.CodeAnalysis;
using CoreCs.Values.common.Value;
using CoreCs.Units.common.v2.concrete;

namespace GasKitUI.ViewModels.Pos.Sales.Notifications.Params
{
  [ExcludeFromCodeCoverage]
  class DesignBankCardPrepareForSumAuthorizationParamViewModel : BaseParamsDesignViewModel
  {
    /// <summary>
    /// Basket
    /// </summary>
    public IBasket Basket
    {
      get;
      private set;
    }

    /// <summary>
    /// Pay mode
    /// </summary>
    public IPayMode PayMode
    {
      get;
      private set;
    }

    /// <summary>
    /// Cash of new paying
    /// </summary>
    public ISum NewMoneySum
    {
      get;
      private set;
    }

    /// <summary>
    /// Cash of old paying
    /// </summary>
    public ISum OldMoneySum
    {
      get;
      private set;
    }

    /// <summary>
    /// Flag storno or not
    /// </summary>
    public IValue<bool> IsStorno
    {
      get;
      private set;
    }
  }
}

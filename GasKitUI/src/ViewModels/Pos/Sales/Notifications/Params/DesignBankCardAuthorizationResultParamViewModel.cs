using ObraLix.Models.Pos.PayMode;
using ObraLix.Models.Pos.Sales;
using System.Diagnostics.CodeAnalysis;
using CoreCs.Values.common.Value;
using CoreCs.Units.common.v2.concrete;
using CoreCli;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Pos.Sales.Notifications.Params
{
  [ExcludeFromCodeCoverage]
  class DesignBankCardAuthorizationResultParamViewModel : BaseParamsDesignViewModel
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
    /// Cash
    /// </summary>
    public ISum NewMoneySum
    {
      get;
      private set;
    }

    /// <summary>
    /// Cash
    /// </summary>
    public ISum OldMoneySum
    {
      get;
      private set;
    }

    /// <summary>
    /// Flag storno - true, not storno - false
    /// </summary>
    public IValue<bool> IsStorno
    {
      get;
      private set;
    }

    /// <summary>
    /// Result of processing
    /// </summary>
    public IValue<Result> Result
    {
      get
      {
        return new DummyValue<Result>(new Result(ResCode.UnhandledError));
      }
    }

    /// <summary>
    /// Reply
    /// </summary>
    public IValue<string> Reply
    {
      get
      {
        return new DummyValue<string>("s");
      }
    }
  }
}

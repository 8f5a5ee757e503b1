/*
 * Carries the card number shown while a card balance is being fetched, fixed to "123456" in the
 * constructor; its setter is private, so the value can change only inside the class.
 */
using CoreCs.Values.common.Value;
using GasKitUI.ViewModels.Helpers;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Pos.Sales.Notifications.Params
{
  [ExcludeFromCodeCoverage]
  class DesignSolroZoCardsGettingCardBalanceParamViewModel : BaseParamsDesignViewModel
  {
    public DesignSolroZoCardsGettingCardBalanceParamViewModel()
    {
      CardNumber = new DummyValue<string>("123456");
    }
    /// <summary>
    /// Solrozo card number
    /// </summary>
    public IValue<string> CardNumber
    {
      get;
      private set;
    }
  }
}

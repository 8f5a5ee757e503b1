/*
 * Shows the progress of a card purchases operation, with a sample card number and a Loyalty card
 * type set in the constructor. Kind and Purchases have private setters and are not assigned, so
 * the operation kind and the purchase collection read null.
 */
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams;
using CoreCs.Values.common.Value;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Pos.Sales.Notifications.Params
{
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
  class DesignSolroZoCardsPurchasesOperationProgressParamViewModel : BaseParamsDesignViewModel
  {
    /// <summary>
    /// Both values are DummyValue instances stored in properties typed as IValue, so DummyValue
    /// must implement that interface for this to compile.
    /// </summary>
    public DesignSolroZoCardsPurchasesOperationProgressParamViewModel()
    {
      CardNumber = new DummyValue<string>("123456");
      CardType = new DummyValue<TSolroZoCardsTypes?>(TSolroZoCardsTypes.Loyalty);
    }

    /// <summary>
    /// Type of current card
    /// </summary>
    public IValue<TSolroZoCardsTypes?> CardType
    {
      get;
      private set;
    }

    /// <summary>
    /// Number of current card
    /// </summary>
    public IValue<string> CardNumber
    {
      get;
      private set;
    }

    /// <summary>
    /// Current operation
    /// </summary>
    public IValue<PurchaseOperationKind?> Kind
    {
      get;
      private set;
    }

    /// <summary>
    /// Collection of purchases
    /// </summary>
    public System.Collections.ObjectModel.ObservableCollection<PurchaseInfo> Purchases
    {
      get;
      private set;
    }
  }
}

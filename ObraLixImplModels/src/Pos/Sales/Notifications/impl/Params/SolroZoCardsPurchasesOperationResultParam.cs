/*
 * Holds the final result of a card purchases operation for a basket notification. It reads the
 * same card data as the progress parameter and adds the reply text and result code. The operation
 * kind is mapped from the three result notification kinds, and the purchase list is rebuilt on
 * every update with the shared PurchaseInfo type, whose result-parameter overload reads each
 * purchase.
 */
using Catel.Collections;
using LibCoreCli;
using CoreCs.Values.common.Value;


namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params {
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using LibCoreCli;
  using CoreCs.Values.common.Value;
  using VelveTo.SalesManager;
  using VelveTo.SalesManager.BasketManager;
  using Catel.Collections;
  using CoreCs.Units.common.v2;
  using CoreCs.Units.common.v2.concrete;
  using CoreCs.BaseTypes;
  using CoreCli.Log;
  using CoreCli;


  public class SolroZoCardsPurchasesOperationResultParam
    : ParamsBase
    , ObraLix.Models.Pos.Sales.Notifications.Params.ISolroZoCardsPurchasesOperationResultParam {
    private readonly ValidatableValue<string> m_CardNumber = new ValidatableValue<string>();
    private readonly ValidatableValue<TSolroZoCardsTypes?> m_CardType = new ValidatableValue<TSolroZoCardsTypes?>();
    /// <summary>
    /// This value is not exposed. It is used only to choose the Kind.
    /// </summary>
    private readonly ValidatableValue<BasketNotificationKinds> m_NotificationKind = new ValidatableValue<BasketNotificationKinds>();
    private readonly ValidatableValue<string> m_ReplyText = new ValidatableValue<string>();
    /// <summary>
    /// Nullable, so consumers can tell a result that has not been reported from one that has.
    /// </summary>
    private readonly ValidatableValue<Result?> m_Result = new ValidatableValue<Result?>();
    private readonly DispatcherEditableValue<ObraLix.Models.Pos.Sales.Notifications.Params.PurchaseOperationKind?> m_Kind = new DispatcherEditableValue<ObraLix.Models.Pos.Sales.Notifications.Params.PurchaseOperationKind?>();
    private readonly FastObservableCollection<ObraLix.Models.Pos.Sales.Notifications.Params.IPurchaseInfo> m_Purchases = new FastObservableCollection<ObraLix.Models.Pos.Sales.Notifications.Params.IPurchaseInfo>();



    #region Constructors

    public SolroZoCardsPurchasesOperationResultParam(
      ObraLix.Models.Pos.Sales.Notifications.IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, ILog Log
    )
      : base(Notification, GkBasketNotification, Log) {
    }

    #endregion


    #region ISolroZoCardsPurchasesOperationResultParam Members



    public IValue<string> CardNumber {
      get {
        return m_CardNumber;
      }
    }



    public IValue<TSolroZoCardsTypes?> CardType {
      get {
        return m_CardType;
      }
    }


    public IValue<string> ReplyText {
      get {
        return m_ReplyText;
      }
    }


    public IValue<Result?> Result {
      get {
        return m_Result;
      }
    }



    public IValue<ObraLix.Models.Pos.Sales.Notifications.Params.PurchaseOperationKind?> Kind {
      get {
        return m_Kind;
      }
    }



    public ObservableCollection<ObraLix.Models.Pos.Sales.Notifications.Params.IPurchaseInfo> Purchases {
      get {
        return m_Purchases;
      }
    }

    #endregion


    #region ParamsBase Members

    /// <summary>
    /// If the notification has no result parameters, nothing is read and every value keeps its
    /// earlier content.
    /// </summary>
    protected override void UpdateImpl(IGkBasketNotifications GkBasketNotification) {
      IGkSolroZoCardsPurchasesOperationResultParams NgcParams = GkBasketNotification.GetSolroZoCardsPurchasesOperationResultParam();

      if (NgcParams == null)
        return;

      // The notification kind has to be known before the switch below picks the operation kind.
      GkBasketNotification.GetNotificationKind(m_NotificationKind);

      NgcParams.GetCardNumber(m_CardNumber);
      NgcParams.GetCardType(m_CardType);
      NgcParams.GetReplyText(m_ReplyText);
      NgcParams.GetResult(m_Result);

      // Unknown is the fallback, so a progress notification kind reaching this class produces
      // Unknown rather than one of the three operation kinds.
      var Kind = ObraLix.Models.Pos.Sales.Notifications.Params.PurchaseOperationKind.Unknown;

      switch (m_NotificationKind.GetVal()) {
        case BasketNotificationKinds.NGC_PURCHASES_OPPER_PREP_RES:
          Kind = ObraLix.Models.Pos.Sales.Notifications.Params.PurchaseOperationKind.Reserve;
          break;

        case BasketNotificationKinds.NGC_PURCHASES_OPPER_COMMIT_RES:
          Kind = ObraLix.Models.Pos.Sales.Notifications.Params.PurchaseOperationKind.Selling;
          break;

        case BasketNotificationKinds.NGC_PURCHASES_OPPER_CANCEL_RES:
          Kind = ObraLix.Models.Pos.Sales.Notifications.Params.PurchaseOperationKind.Revert;
          break;
      }


      m_Kind.Value = Kind;

      SyncPurchases(NgcParams);
    }



    /// <summary>
    /// Builds a new PurchaseInfo for each index below the count, which is read once, and swaps in
    /// the whole list with one ReplaceRange. A count of 0 leaves the collection empty.
    /// </summary>
    private void SyncPurchases(IGkSolroZoCardsPurchasesOperationResultParams NotificationParams) {
      var List = new List<ObraLix.Models.Pos.Sales.Notifications.Params.IPurchaseInfo>();

      for (uint i = 0, PurchCount = NotificationParams.GetPurchasesCount(); i < PurchCount; i++)
        List.Add(new PurchaseInfo(i, NotificationParams));

      m_Purchases.ReplaceRange(List);
    }

    #endregion
  }
}

/*
 * Follows the progress of a card purchases operation for a basket notification. UpdateImpl reads
 * the notification kind, card number and card type. It maps the kind to a PurchaseOperationKind
 * and then rebuilds the purchase list from the parameters' indexed getters. PurchaseInfo reads one
 * purchase by index, from either progress or result parameters, and DiscountInfo holds one
 * discount's money and percent values. Both helper types are also used by the result parameter
 * class.
 */
using System;
using Catel.Collections;
using CoreCs.Values.common.Value;


namespace ObraLixImpl.Models.Pos.Sales.Notifications.impl.Params {
  using System;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using CoreCs.Values.common.Value;
  using VelveTo.SalesManager;
  using VelveTo.SalesManager.BasketManager;
  using Catel.Collections;
  using CoreCs.Units.common.v2.concrete;
  using CoreCs.BaseTypes;
  using LibCoreCli;
  using CoreCli.Log;
  using CoreCli;


  public class SolroZoCardsPurchasesOperationProgressParam
    : ParamsBase
    , ObraLix.Models.Pos.Sales.Notifications.Params.ISolroZoCardsPurchasesOperationProgressParam {
    private readonly ValidatableValue<string> m_CardNumber = new ValidatableValue<string>();
    private readonly ValidatableValue<TSolroZoCardsTypes?> m_CardType = new ValidatableValue<TSolroZoCardsTypes?>();
    /// <summary>
    /// This value is not exposed. It is read on each update only to choose the Kind.
    /// </summary>
    private readonly ValidatableValue<BasketNotificationKinds> m_NotificationKind = new ValidatableValue<BasketNotificationKinds>();
    private readonly DispatcherEditableValue<ObraLix.Models.Pos.Sales.Notifications.Params.PurchaseOperationKind?> m_Kind = new DispatcherEditableValue<ObraLix.Models.Pos.Sales.Notifications.Params.PurchaseOperationKind?>();
    /// <summary>
    /// The whole contents are replaced on each update, so item objects from an earlier update are
    /// never reused.
    /// </summary>
    private readonly FastObservableCollection<ObraLix.Models.Pos.Sales.Notifications.Params.IPurchaseInfo> m_Purchases = new FastObservableCollection<ObraLix.Models.Pos.Sales.Notifications.Params.IPurchaseInfo>();



    #region Constructors

    public SolroZoCardsPurchasesOperationProgressParam(
      ObraLix.Models.Pos.Sales.Notifications.IBasketNotification Notification, IGkBasketNotifications GkBasketNotification, ILog Log
    )
      : base(Notification, GkBasketNotification, Log) {
    }

    #endregion


    #region ISolroZoCardsPurchasesOperationProgressParam Members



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
    /// If the notification carries no progress parameters, the method returns before anything is
    /// read, so Kind and Purchases keep their previous contents too.
    /// </summary>
    protected override void UpdateImpl(IGkBasketNotifications GkBasketNotification) {
      IGkSolroZoCardsPurchasesOperationProgressParams NgcParams = GkBasketNotification.GetSolroZoCardsPurchasesOperationProgressParam();

      if (NgcParams == null)
        return;

      // The kind has to be read before the switch below, which decides the operation kind from it.
      GkBasketNotification.GetNotificationKind(m_NotificationKind);

      NgcParams.GetCardNumber(m_CardNumber);
      NgcParams.GetCardType(m_CardType);

      // Unknown is the fallback. Any notification kind other than the three progress kinds, the
      // result kinds included, leaves Kind as Unknown.
      var Kind = ObraLix.Models.Pos.Sales.Notifications.Params.PurchaseOperationKind.Unknown;

      switch (m_NotificationKind.GetVal()) {
        case BasketNotificationKinds.NGC_PURCHASES_OPPER_PREP_PROG:
          Kind = ObraLix.Models.Pos.Sales.Notifications.Params.PurchaseOperationKind.Reserve;
          break;

        case BasketNotificationKinds.NGC_PURCHASES_OPPER_COMMIT_PROG:
          Kind = ObraLix.Models.Pos.Sales.Notifications.Params.PurchaseOperationKind.Selling;
          break;

        case BasketNotificationKinds.NGC_PURCHASES_OPPER_CANCEL_PROG:
          Kind = ObraLix.Models.Pos.Sales.Notifications.Params.PurchaseOperationKind.Revert;
          break;
      }


      // The value is assigned even when it is Unknown, so a Kind left from an earlier update is
      // always overwritten.
      m_Kind.Value = Kind;

      // Purchases are synced last, after the card data and Kind are set.
      SyncPurchases(NgcParams);
    }



    /// <summary>
    /// Builds one PurchaseInfo per index from 0 up to the count, which is read once in the loop
    /// initializer. For example, a count of 3 gives indices 0, 1 and 2, and a count of 0 empties
    /// the collection. ReplaceRange then swaps in the whole list in one step instead of adding
    /// items one at a time.
    /// </summary>
    private void SyncPurchases(IGkSolroZoCardsPurchasesOperationProgressParams NotificationParams) {
      var PIList = new List<ObraLix.Models.Pos.Sales.Notifications.Params.IPurchaseInfo>();

      for (uint i = 0, PurchCount = NotificationParams.GetPurchasesCount(); i < PurchCount; i++)
        PIList.Add(new PurchaseInfo(i, NotificationParams));

      m_Purchases.ReplaceRange(PIList);
    }

    #endregion
  }

  /// <summary>
  /// Holds a copy of one purchase taken at a given index. The two constructors and the two Update
  /// overloads have identical bodies and differ only in the parameter interface they read, so a
  /// change to one should be repeated in the other.
  /// </summary>
  internal class PurchaseInfo
    : ObraLix.ViewModels.ObservableObjectBase
    , ObraLix.Models.Pos.Sales.Notifications.Params.IPurchaseInfo {
    private readonly DispatcherEditableValue<Id<CFuelKind>> m_FuelKindId = new DispatcherEditableValue<Id<CFuelKind>>();
    private readonly DispatcherEditableValue<Id<CGoods>> m_Article = new DispatcherEditableValue<Id<CGoods>>();
    private readonly DispatcherEditableValue<bool?> m_IsFuel = new DispatcherEditableValue<bool?>();
    private readonly DispatcherEditableValue<bool?> m_IsGood = new DispatcherEditableValue<bool?>();
    /// <summary>
    /// These unit objects are never replaced. The Params getters fill them in place.
    /// </summary>
    private readonly Sum m_BonusCount = new Sum();
    private readonly Sum m_BonusCountAdd = new Sum();
    private readonly Sum m_BonusCountSub = new Sum();
    private readonly Price m_BPrice = new Price();
    private readonly Quantity m_Quantity = new Quantity();
    private readonly Sum m_SaleSum = new Sum();
    private readonly FastObservableCollection<ObraLix.Models.Pos.Sales.Notifications.Params.IDiscountInfo> m_Discounts = new FastObservableCollection<ObraLix.Models.Pos.Sales.Notifications.Params.IDiscountInfo>();



    #region Constructors

    /// <summary>
    /// Catel's IsNotNull throws an ArgumentNullException for null Params, so an object is never
    /// created half-filled.
    /// </summary>
    public PurchaseInfo(uint Index, IGkSolroZoCardsPurchasesOperationResultParams Params) {
      Catel.Argument.IsNotNull("Params", Params);
      Update(Index, Params);
    }



    public PurchaseInfo(uint Index, IGkSolroZoCardsPurchasesOperationProgressParams Params) {
      Catel.Argument.IsNotNull("Params", Params);
      Update(Index, Params);
    }

    #endregion


    #region IPurchaseInfo Members



    public IValue<Id<CFuelKind>> FuelKindId {
      get {
        return m_FuelKindId;
      }
    }




    public IValue<Id<CGoods>> Article {
      get {
        return m_Article;
      }
    }



    public IValue<bool?> IsFuel {
      get {
        return m_IsFuel;
      }
    }



    public IValue<bool?> IsGood {
      get {
        return m_IsGood;
      }
    }



    public ISum BonusCount {
      get {
        return m_BonusCount;
      }
    }



    public ISum BonusCountAdd {
      get {
        return m_BonusCountAdd;
      }
    }



    public ISum BonusCountSub {
      get {
        return m_BonusCountSub;
      }
    }



    public IPrice BPrice {
      get {
        return m_BPrice;
      }
    }



    public IQuantity Quantity {
      get {
        return m_Quantity;
      }
    }



    public ISum SaleSum {
      get {
        return m_SaleSum;
      }
    }



    public ObservableCollection<ObraLix.Models.Pos.Sales.Notifications.Params.IDiscountInfo> Discounts {
      get {
        return m_Discounts;
      }
    }



    /// <summary>
    /// Index is not range-checked here. Callers pass only values below GetPurchasesCount.
    /// </summary>
    public void Update(uint Index, IGkSolroZoCardsPurchasesOperationResultParams Params) {
      Catel.Argument.IsNotNull("Params", Params);

      m_FuelKindId.Value = Params.GetFuelKindId(Index);
      m_Article.Value = Params.GetArticle(Index);
      // IsFuel and IsGood are not read from the parameters. They come from whether the fuel kind
      // id and the article id are valid, so both, one or neither can be true.
      m_IsFuel.Value = m_FuelKindId.Value.IsValid;
      m_IsGood.Value = m_Article.Value.IsValid;

      Params.GetBonusCount(Index, m_BonusCount);
      Params.GetBonusCountAdd(Index, m_BonusCountAdd);
      Params.GetBonusCountSub(Index, m_BonusCountSub);
      Params.GetBPrice(Index, m_BPrice);
      Params.GetQuantity(Index, m_Quantity);
      Params.GetSaleSum(Index, m_SaleSum);

      // Change notifications are held back while the list is cleared and refilled, so listeners
      // are not notified item by item during the rebuild.
      using (m_Discounts.SuspendChangeNotifications()) {
        m_Discounts.Clear();
        // For each discount index below GetDiscountsCount(Index), a new DiscountInfo is filled
        // through its updatable views and then added.
        for (uint i = 0, DiscCount = Params.GetDiscountsCount(Index); i < DiscCount; i++) {
          var DiscountInfo = new DiscountInfo();
          Params.GetMoneyValue(Index, i, DiscountInfo.ValueUpdatable);
          Params.GetPercentValue(Index, i, DiscountInfo.PercentUpdatable);
          m_Discounts.Add(DiscountInfo);
        }
      }
    }



    /// <summary>
    /// Works the same way as the result-parameter overload above, but reads the progress
    /// parameters.
    /// </summary>
    public void Update(uint Index, IGkSolroZoCardsPurchasesOperationProgressParams Params) {
      Catel.Argument.IsNotNull("Params", Params);

      m_FuelKindId.Value = Params.GetFuelKindId(Index);
      m_Article.Value = Params.GetArticle(Index);
      m_IsFuel.Value = m_FuelKindId.Value.IsValid;
      m_IsGood.Value = m_Article.Value.IsValid;

      Params.GetBonusCount(Index, m_BonusCount);
      Params.GetBonusCountAdd(Index, m_BonusCountAdd);
      Params.GetBonusCountSub(Index, m_BonusCountSub);
      Params.GetBPrice(Index, m_BPrice);
      Params.GetQuantity(Index, m_Quantity);
      Params.GetSaleSum(Index, m_SaleSum);

      // The discounts are rebuilt from scratch, so a purchase with no discounts ends up with an
      // empty collection.
      using (m_Discounts.SuspendChangeNotifications()) {
        m_Discounts.Clear();
        for (uint i = 0, DiscCount = Params.GetDiscountsCount(Index); i < DiscCount; i++) {
          var DiscountInfo = new DiscountInfo();
          Params.GetMoneyValue(Index, i, DiscountInfo.ValueUpdatable);
          Params.GetPercentValue(Index, i, DiscountInfo.PercentUpdatable);
          m_Discounts.Add(DiscountInfo);
        }
      }
    }

    #endregion
  }



  /// <summary>
  /// Each unit object is exposed twice, once read-only and once as an updatable value. Both
  /// properties return the same instance, so anything written through ValueUpdatable or
  /// PercentUpdatable shows up in Value or Percent.
  /// </summary>
  internal class DiscountInfo
    : ObraLix.Models.Pos.Sales.Notifications.Params.IDiscountInfo
    , IDiscountInfoUpdatable {
    #region IDiscountInfo Members

    private readonly Discount m_Percent = new Discount();

    public IDiscount Percent {
      get {
        return m_Percent;
      }
    }

    private readonly Sum m_Value = new Sum();

    public ISum Value {
      get {
        return m_Value;
      }
    }



    /// <summary>
    /// PurchaseInfo.Update passes this view to GetMoneyValue to fill the discount's money amount.
    /// </summary>
    public LibCoreCli.IUpdatableValue<CoreCs.Units.common.v2.MeasureData<ISum>> ValueUpdatable {
      get {
        return m_Value;
      }
    }



    /// <summary>
    /// PurchaseInfo.Update passes this view to GetPercentValue to fill the discount's percent.
    /// </summary>
    public LibCoreCli.IUpdatableValue<CoreCs.Units.common.v2.MeasureData<IDiscount>> PercentUpdatable {
      get {
        return m_Percent;
      }
    }

    #endregion
  }
}

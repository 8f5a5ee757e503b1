/*
 * Keeps a UI-side model of one goods line in a sales or goods-return basket in step with the
 * basket manager. The factories build the object and then call Initialize, whose
 * InitializeInternal has UpdateHelper.InitPurchase fill it from the current basket. Later,
 * UpdateImpl takes change events, looks the line up again and sends the event's DeviceListKind to
 * one UpdateHelper handler. The handlers copy data from the IGkPurchase into value holders and
 * Catel properties on this object, so the exposed references stay the same while their contents
 * change. Return baskets and sale baskets take separate paths, chosen by the basket's
 * IsForGoodsReturn and not by IsReturnedGoods.
 */
using System;

using Catel.Data;

using CoreCli;
using CoreCli.Log;
using CoreCs;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;

using VelveTo;
using VelveTo.SalesManager;
using VelveTo.SalesManager.BasketManager;

using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Sales.GoodsReturn;

using ObraLixImpl.Models.Common.impl;
using UpdateKind = Selsavio.SalesManagerAgent.UpdateDeviceList;

namespace ObraLixImpl.Models.Pos.Sales.impl
{
  /// <summary>
  /// Покупка ТМЦ.
  /// </summary>
  public class GoodsPurchase : PurchaseBase, IGoodsPurchase
  {
    /// <summary>
    /// Catel registration behind the GoodsId property declared below. Because the value goes
    /// through GetValue/SetValue, Catel raises change notification whenever a handler assigns a new
    /// goods id.
    /// </summary>
    public static readonly PropertyData GoodsIdProperty = ModelBase.RegisterProperty("GoodsId", typeof(Id<CGoods>));

    /// <summary>
    /// Builds the model from an existing IGkPurchase. Construction and Initialize are separate
    /// steps, and both factories always run both, so callers never get an object whose fields have
    /// not yet been read from the basket.
    /// </summary>
    public static GoodsPurchase Create(IGkPurchase Purchase, IGkSalesBasketManager GkSalesBasketManager, ILog Log)
    {
      var pur = new GoodsPurchase(Purchase, GkSalesBasketManager, Log);
      pur.Initialize();
      return pur;
    }


    /// <summary>
    /// Builds the model from ids alone, with the return flag given by the caller rather than read
    /// from a purchase. Like the other factory, it calls Initialize only after the constructor has
    /// finished.
    /// </summary>
    public static GoodsPurchase Create(Id<CBasket> BasketId, Id<CPurchase> PurchaseId, bool IsReturnedGoods, IGkSalesBasketManager GkSalesBasketManager, ILog Log)
    {
      var pur = new GoodsPurchase(BasketId, PurchaseId, IsReturnedGoods, GkSalesBasketManager, Log);
      pur.Initialize();
      return pur;
    }


    /// <summary>
    /// Создать из той же сборки, что определяет Type этого класса
    /// </summary>
    /// <param name="Purchase"></param>
    /// <param name="GkSalesBasketManager"></param>
    /// <param name="Log"></param>
    private GoodsPurchase(IGkPurchase Purchase, IGkSalesBasketManager GkSalesBasketManager, ILog Log)
      : base(Purchase, GkSalesBasketManager, Log)
    {
      Catel.Argument.IsNotNull("Purchase", Purchase);
      Catel.Argument.IsNotNull("GkSalesBasketManager", GkSalesBasketManager);
      Catel.Argument.IsNotNull("Log", Log);

      // The return flag is taken from the purchase once, at construction, and is never changed
      // after that.
      IsReturnedGoods = Purchase.IsReturnedGoods();
    }


    /// <summary>
    /// Создать из той же сборки, что определяет Type этого класса
    /// </summary>
    /// <param name="BasketId"></param>
    /// <param name="PurchaseId"></param>
    /// <param name="IsReturnedGoods"></param>
    /// <param name="GkSalesBasketManager"></param>
    /// <param name="Log"></param>
    private GoodsPurchase(Id<CBasket> BasketId, Id<CPurchase> PurchaseId, bool IsReturnedGoods, IGkSalesBasketManager GkSalesBasketManager, ILog Log)
      : base(BasketId, PurchaseId, GkSalesBasketManager, Log)
    {
      Catel.Argument.IsNotNull("GkSalesBasketManager", GkSalesBasketManager);
      Catel.Argument.IsNotNull("Log", Log);

      // This overload checks only the manager and the log. The ids go to the base constructor as
      // they are.
      this.IsReturnedGoods = IsReturnedGoods;
    }


    /// <summary>
    /// Устанавливается для позиции возврата (для продажи - false)
    /// </summary>
    public bool IsReturnedGoods { get; private set; }

    /// <summary>
    /// GoodsId модели изменяется при инициализации и при обновлении. 
    /// </summary>
    public new Id<CGoods> GoodsId
    {
      // Reads the Catel-backed value. Only the update handlers set it, by copying from the
      // m_GoodsId buffer.
      get { return GetValue<Id<CGoods>>(GoodsIdProperty); }
      private set { SetValue(GoodsIdProperty, value); }
    }


    /// <summary>
    /// Выбранное для (возврата)продажи
    /// </summary>
    public IQuantity OrderAmount { get { return m_OrderAmount; } }
    /// <summary>
    /// The holder is readonly and is filled in place by
    /// PurchaseData.GetDisplayOrderredGoodsQuantity, so OrderAmount returns the same instance
    /// across updates and only its content changes.
    /// </summary>
    private readonly Quantity m_OrderAmount = new Quantity();


    /// <summary>
    /// Выбранное для (возврата)продажи
    /// </summary>
    public IPrice OrderBasePrice { get { return m_OrderBasePrice; } }
    /// <summary>
    /// Filled in place by GetDisplayBasePrice in the order-data handler. The same call also fills
    /// the base-class m_BasePrice, so both hold the display base price.
    /// </summary>
    private readonly Price m_OrderBasePrice = new Price();


    /// <summary>
    /// Выбранное для (возврата)продажи
    /// </summary>
    public ISum OrderBaseSumMoney { get { return m_OrderBaseSumMoney; } }
    /// <summary>
    /// Refreshed by both the order-data and the payment-data handlers.
    /// </summary>
    private readonly Sum m_OrderBaseSumMoney = new Sum();


    /// <summary>
    /// Shows the result of the forced marked-code check that IGkPurchase reports for this goods
    /// line. It is filled only by the order-data handler.
    /// </summary>
    public IValue<string> ForcedMarkedCode { get { return m_ForcedMarkedCode; } }
    /// <summary>
    /// Readonly holder that GetGoodsForcedMarkedCodeCheckResult writes into.
    /// </summary>
    private readonly ValidatableValue<string> m_ForcedMarkedCode = new ValidatableValue<string>();


    /// <summary>
    /// Значение поля Result используется для отображения на экране информации (может ли количество быть увеличено при редактировании заказа). 
    /// Значение не используется при вычислении нового заказа(увеличение/уменьшение количества).
    /// Если CanModifyQuantity не Ok, то отображаем для каких действий недоступно изменение и в тултипе показываем почему.
    /// </summary>
    public IValue<Result> CanIncreaseQuantity { get { return m_CanIncreaseQuantityVal; } }
    /// <summary>
    /// IGkPurchase.CanIncrementGoodsAmount writes the Result here. The status handler then turns it
    /// into the bool stored in m_CanIncreaseQuantity.
    /// </summary>
    private readonly UpdatableValue<Result> m_CanIncreaseQuantityVal = new UpdatableValue<Result>();

    /// <summary>
    /// Значение поля Result используется для отображения на экране информации (может ли количество быть уменьшено при редактировании заказа). 
    /// Значение не используется при вычислении нового заказа(увеличение/уменьшение количества).
    /// Если CanModifyQuantity не Ok, то отображаем для каких действий недоступно изменение и в тултипе показываем почему.
    /// </summary>
    public IValue<Result> CanDecreaseQuantity { get { return m_CanDecreaseQuantityVal; } }
    private readonly UpdatableValue<Result> m_CanDecreaseQuantityVal = new UpdatableValue<Result>();

    /// <summary>
    /// Значение поля Result используется для отображения на экране информации (может ли количество быть изменено при редактировании заказа). 
    /// Значение не используется при вычислении нового заказа(увеличение/уменьшение количества).
    /// Если CanModifyQuantity не Ok, то отображаем для каких действий недоступно изменение и в тултипе показываем почему.
    /// </summary>
    public IValue<Result> CanModifyQuantity { get { return m_CanModifyQuantityVal; } }
    private readonly UpdatableValue<Result> m_CanModifyQuantityVal = new UpdatableValue<Result>();


    public IPurchaseReturnData ReturnData { get { return m_ReturnData; } }
    /// <summary>
    /// Assigned only in InitReturnPurchase. For a line in a sale basket it stays null, so
    /// ReturnData is null there.
    /// </summary>
    private IPurchaseReturnDataController m_ReturnData;

    /// <summary>
    /// Buffer that IGkPurchase.GetGoodsId writes into. Its value is then copied into the GoodsId
    /// property so that Catel raises change notification.
    /// </summary>
    private readonly UpdatableValue<Id<CGoods>> m_GoodsId = new UpdatableValue<Id<CGoods>>();


    /// <summary>
    /// Текущее значение свойства CanIncreaseQuantity.
    /// </summary>
    private readonly UpdatableValue<bool?> m_CanIncreaseQuantity = new UpdatableValue<bool?>();


    /// <summary>
    /// Текущее значение свойства CanDecreaseQuantity.
    /// </summary>
    private readonly UpdatableValue<bool?> m_CanDecreaseQuantity = new UpdatableValue<bool?>();


    /// <summary>
    /// Текущее значение свойства CanModifyQuantity.
    /// </summary>
    private readonly UpdatableValue<bool?> m_CanModifyQuantity = new UpdatableValue<bool?>();

    #region overrides

    /// <summary>
    /// Initial fill of the model. InitPurchase chooses the return or sale path from the basket, and
    /// it leaves the model unfilled if the basket or the line can no longer be found.
    /// </summary>
    protected override void InitializeInternal()
    {
      UpdateHelper.InitPurchase(this);
    }
    #endregion


    #region public Result SetOrderAmount(MeasureData<IQuantity> OrderAmount)

    /// <summary>
    /// Hands the new amount to the basket manager for this basket and line and returns the
    /// manager's Result. The model's own fields are not touched here. In the shown code they change
    /// only through UpdateImpl and UpdateHelper.
    /// </summary>
    public Result SetOrderAmount(MeasureData<IQuantity> OrderAmount)
    {
      return m_GkSalesBasketManager.SetPurchaseGoods(BasketId, Id, OrderAmount);
    }
    #endregion


    #region protected override void UpdateImpl(IGkSalesBasketManager ItemSource, ItemsListChangedData UpdateData)

    /// <summary>
    /// Обновляет модель по данным события изменения позиций корзины.
    /// </summary>
    /// <param name="ItemSource"></param>
    /// <param name="UpdateData"></param>
    protected override void UpdateImpl(IGkSalesBasketManager ItemSource, ItemsListChangedData UpdateData)
    {
      // The basket is looked up again for each event. If the basket is gone, the event is dropped
      // without any change.
      var basket = ItemSource.GetBasketById(m_BasketId);
      if (basket == null)
      {
        return;
      }

      // The kind is formatted only when trace logging is on, so the string conversion is skipped
      // on the normal path.
      if (CoreCli.Log.Logs.IsTrace(m_Log))
      {
        CoreCli.Log.PrefixExt.Trace(m_Log, Prefix, "DeviceListKind: {0}", Selsavio.SalesManagerAgent.UpdateKindToString.Convert(UpdateData.DeviceListKind));
      }


      // The path is chosen from the basket itself. A return basket never reaches the sale
      // handlers, even for a sale-style kind.
      if (basket.IsForGoodsReturn())
      {
        UpdateReturnPurchase(UpdateData, basket);
        return;
      }

      UpdateSalePurchase(UpdateData, basket);
    }
    #endregion


    #region private void UpdateReturnPurchase(ItemsListChangedData UpdateData, IGkBasket GkBasket)

    private void UpdateReturnPurchase(ItemsListChangedData UpdateData, IGkBasket GkBasket)
    {
      // A return line needs both its return-basket record and its ordinary purchase record. The
      // handler reads the return data from the first and the removal flag from the second.
      var purchase = GkBasket.GetGoodsReturnBasketData().GetPurchase(Id);
      var purchaseData = GkBasket.GetPurchase(Id);
      if (purchaseData == null || purchase == null)
      {
        // Позиция могла быть удалена на момент обработки события в UI
        return;
      }

      // Only the all-data kind is handled for return lines. Any other DeviceListKind is ignored.
      switch (UpdateData.DeviceListKind)
      {
        case UpdateKind.gcSalesBasketGoodsReturnPurchaseAllData: UpdateHelper.Handle_gcSalesBasketGoodsReturnPurchaseAllData(this, purchase, purchaseData); break;
      }
    }
    #endregion


    #region private void UpdateSalePurchase(ItemsListChangedData UpdateData, IGkBasket gkBasket)

    private void UpdateSalePurchase(ItemsListChangedData UpdateData, IGkBasket gkBasket)
    {
      var purchaseData = gkBasket.GetPurchase(Id);
      if (purchaseData == null)
      {
        // Позиция могла быть удалена на момент обработки события в UI
        return;
      }

      // Each kind refreshes only its own group of fields. The all-data kind runs every group
      // handler in turn, and kinds not listed here are ignored.
      switch (UpdateData.DeviceListKind)
      {
        case UpdateKind.gcSalesBasketPurchaseAllData: UpdateHelper.Handle_gcSalesBasketPurchaseAllData(this, purchaseData); break;
        case UpdateKind.gcSalesBasketPurchaseFuelTransData: UpdateHelper.Handle_gcSalesBasketPurchaseFuelTransData(this, purchaseData); break;
        case UpdateKind.gcSalesBasketPurchaseOrderData: UpdateHelper.Handle_gcSalesBasketPurchaseOrderData(this, purchaseData); break;
        case UpdateKind.gcSalesBasketPurchaseOtherMiscData: UpdateHelper.Handle_gcSalesBasketPurchaseOtherMiscData(this, purchaseData); break;
        case UpdateKind.gcSalesBasketPurchasePaymentData: UpdateHelper.Handle_gcSalesBasketPurchasePaymentData(this, purchaseData); break;
        case UpdateKind.gcSalesBasketPurchaseStatus: UpdateHelper.Handle_gcSalesBasketPurchaseStatus(this, purchaseData); break;
      }
    }
    #endregion


    #region protected override void UpdateImpl(IGkSalesBasketManager SalesBasketManager)

    /// <summary>
    /// Full refresh without an event. Unlike the event path, a missing purchase is not ignored:
    /// Catel.Argument.IsNotNull throws an ArgumentNullException. The basket lookup is chained
    /// directly, with no null check of its own.
    /// </summary>
    protected override void UpdateImpl(IGkSalesBasketManager SalesBasketManager)
    {
      var purchase = SalesBasketManager.GetBasketById(BasketId).GetPurchase(Id);
      Catel.Argument.IsNotNull("purchase", purchase);

      // GoodsId is set here before the all-data handler runs. The order-data step inside that
      // handler then reads it again from the same purchase.
      purchase.GetGoodsId(m_GoodsId);
      GoodsId = m_GoodsId.GetVal();

      UpdateHelper.Handle_gcSalesBasketPurchaseAllData(this, purchase);
    }
    #endregion


    #region public override bool IsGoods, IsFuel

    /// <summary>
    /// Marks this model as a goods line. IsFuel below is always false for the same reason.
    /// </summary>
    public override bool IsGoods
    {
      get { return true; }
    }

    public override bool IsFuel
    {
      get { return false; }
    }


    #endregion


    #region internal static class UpdateHelper
    
    internal static class UpdateHelper
    {
      #region events

      /// <summary>
      /// Carries the update kind as an int, so the UpdateKind constants are passed through as plain
      /// numbers.
      /// </summary>
      public class UpdateKindEventArgs : EventArgs
      {
        public UpdateKindEventArgs(int UpdateKind)
        {
          this.UpdateKind = UpdateKind;
        }
        public int UpdateKind { get; private set; }
      }


      /// <summary>
      /// Static and shared by every GoodsPurchase. A subscriber is told which handler kind ran, but
      /// not for which purchase, because the sender is null.
      /// </summary>
      internal static event EventHandler<UpdateKindEventArgs> HandlerCalled;

      static private void OnHandlerCalled(UpdateKindEventArgs E)
      {
        // The delegate is copied to a local first, so a subscriber that detaches between the null
        // check and the call cannot cause a NullReferenceException.
        var handler = HandlerCalled;
        if (handler != null)
        {
          handler(null, E);
        }
      }
      #endregion


      #region private staic methods

      /// <summary>
      /// One Stopwatch shared by all handlers and all instances. Each StartWatch restarts it, so a
      /// handler called from within another resets the outer handler's timing.
      /// </summary>
      private static readonly System.Diagnostics.Stopwatch m_Watch = new System.Diagnostics.Stopwatch();


      /// <summary>
      /// Stops the watch and, when a log is given, writes the message with the elapsed time, for
      /// example "gcSalesBasketPurchaseOrderData done(12 ms)". With a null Log the watch is only
      /// stopped, and every call shown here passes null.
      /// </summary>
      static private void StopWatch(ILog Log, string Message)
      {
        m_Watch.Stop();
        if (Log != null)
        {
          CoreCli.Log.Logs.Debug(Log, "{0}({1} ms)", Message, m_Watch.ElapsedMilliseconds);
        }
      }


      static private void StartWatch()
      {
        m_Watch.Restart();
      }
      #endregion


      #region public static methods

      public static void InitPurchase(GoodsPurchase PurchaseToUpdate)
      {
        Catel.Argument.IsNotNull("PurchaseToUpdate", PurchaseToUpdate);

        // Reaches into the instance's base-class manager and basket id. This is why InitPurchase
        // takes the GoodsPurchase itself rather than separate values.
        var basket = PurchaseToUpdate.m_GkSalesBasketManager.GetBasketById(PurchaseToUpdate.m_BasketId);
        if (basket == null)
        {
          return;
        }

        if (basket.IsForGoodsReturn())
        {
          InitReturnPurchase(PurchaseToUpdate, basket);
          return;
        }

        InitSalePurchase(PurchaseToUpdate, basket);
      }


      static private void InitSalePurchase(GoodsPurchase PurchaseToUpdate, IGkBasket GkBasket)
      {
        var purchase = GkBasket.GetPurchase(PurchaseToUpdate.Id);
        if (purchase == null)
        {
          return;
        }

        Handle_gcSalesBasketPurchaseAllData(PurchaseToUpdate, purchase);
      }


      static private void InitReturnPurchase(GoodsPurchase PurchaseToUpdate, IGkBasket GkBasket)
      {
        // The return-data controller is created before the lookups. A return line that has already
        // been removed still ends up with an empty, non-null ReturnData.
        PurchaseToUpdate.m_ReturnData = new PurchaseReturnData();
        var purchase = GkBasket.GetGoodsReturnBasketData().GetPurchase(PurchaseToUpdate.Id);
        var purchaseData = GkBasket.GetPurchase(PurchaseToUpdate.Id);
        if (purchase == null || purchaseData == null)
        {
          return;
        }

        Handle_gcSalesBasketGoodsReturnPurchaseAllData(PurchaseToUpdate, purchase, purchaseData);
      }


      static public void Handle_gcSalesBasketPurchaseAllData(GoodsPurchase PurchaseToUpdate, IGkPurchase PurchaseData)
      {
        if (PurchaseToUpdate == null || PurchaseData == null)
        {
          return;
        }

        StartWatch();

        // Fixed order: fuel, order, misc, payment, then status. Status comes last and derives
        // m_CanModify and IsCanRemove from the values it reads itself.
        Handle_gcSalesBasketPurchaseFuelTransData(PurchaseToUpdate, PurchaseData);
        Handle_gcSalesBasketPurchaseOrderData(PurchaseToUpdate, PurchaseData);
        Handle_gcSalesBasketPurchaseOtherMiscData(PurchaseToUpdate, PurchaseData);
        Handle_gcSalesBasketPurchasePaymentData(PurchaseToUpdate, PurchaseData);
        Handle_gcSalesBasketPurchaseStatus(PurchaseToUpdate, PurchaseData);

        StopWatch(null, "gcSalesBasketPurchaseAllData done");

        OnHandlerCalled(new UpdateKindEventArgs(UpdateKind.gcSalesBasketPurchaseAllData));
      }


      static public void Handle_gcSalesBasketGoodsReturnPurchaseAllData(GoodsPurchase PurchaseToUpdate, IGkGoodsReturnPurchaseData PurchaseData, IGkPurchase GkPurchaseData)
      {
        if (PurchaseToUpdate == null || PurchaseData == null)
        {
          return;
        }

        // The return data is updated only when it exists, and it exists only after
        // InitReturnPurchase.
        if (PurchaseToUpdate.ReturnData != null)
        {
          PurchaseToUpdate.m_ReturnData.Update(PurchaseData);
        }

        // For return lines, the removal flag is the only status value read from the ordinary
        // purchase record.
        GkPurchaseData.CanRemove(PurchaseToUpdate.m_CanRemove);

        OnHandlerCalled(new UpdateKindEventArgs(UpdateKind.gcSalesBasketGoodsReturnPurchaseAllData));

      }


      static public void Handle_gcSalesBasketPurchaseFuelTransData(GoodsPurchase PurchaseToUpdate, IGkPurchase PurchaseData)
      {
        if (PurchaseToUpdate == null || PurchaseData == null)
        {
          return;
        }

        // This handler reads nothing from PurchaseData. It only times itself and raises
        // HandlerCalled for its kind.
        StartWatch();

        StopWatch(null, "gcSalesBasketPurchaseFuelTransData done");
        OnHandlerCalled(new UpdateKindEventArgs(UpdateKind.gcSalesBasketPurchaseFuelTransData));
      }


      static public void Handle_gcSalesBasketPurchaseOrderData(GoodsPurchase PurchaseToUpdate, IGkPurchase PurchaseData)
      {
        if (PurchaseToUpdate == null || PurchaseData == null)
        {
          return;
        }

        StartWatch();

        // The goods id goes through the m_GoodsId buffer and then into the Catel property, so a
        // product change on the line reaches the UI.
        PurchaseData.GetGoodsId(PurchaseToUpdate.m_GoodsId);
        PurchaseToUpdate.GoodsId = PurchaseToUpdate.m_GoodsId.GetVal();

        PurchaseData.GetDisplayOrderredGoodsQuantity(PurchaseToUpdate.m_OrderAmount);
        PurchaseData.GetDisplayBasePrice(PurchaseToUpdate.m_OrderBasePrice);
        PurchaseData.GetDisplayOrderredBaseSumMoney(PurchaseToUpdate.m_OrderBaseSumMoney);
        PurchaseData.GetGoodsForcedMarkedCodeCheckResult(PurchaseToUpdate.m_ForcedMarkedCode);

        // These base-class price and discount fields are also refreshed by the payment-data
        // handler.
        PurchaseData.GetDisplayBasePrice(PurchaseToUpdate.m_BasePrice);
        PurchaseData.GetDiscountMoney(PurchaseToUpdate.m_DiscountMoney);
        PurchaseData.GetDiscountPercent(PurchaseToUpdate.m_DiscountPercent);
        PurchaseData.GetFixedPrice(PurchaseToUpdate.m_FixedPrice);

        StopWatch(null, "gcSalesBasketPurchaseOrderData done");

        OnHandlerCalled(new UpdateKindEventArgs(UpdateKind.gcSalesBasketPurchaseOrderData));
      }


      static public void Handle_gcSalesBasketPurchaseOtherMiscData(GoodsPurchase PurchaseToUpdate, IGkPurchase PurchaseData)
      {
        if (PurchaseToUpdate == null || PurchaseData == null)
        {
          return;
        }

        // Like the fuel handler, this one copies nothing from PurchaseData and only times itself
        // and raises the event.
        StartWatch();

        StopWatch(null, "gcSalesBasketPurchaseOtherMiscData done");
        OnHandlerCalled(new UpdateKindEventArgs(UpdateKind.gcSalesBasketPurchaseOtherMiscData));
      }


      static public void Handle_gcSalesBasketPurchasePaymentData(GoodsPurchase PurchaseToUpdate, IGkPurchase PurchaseData)
      {
        if (PurchaseToUpdate == null || PurchaseData == null)
        {
          return;
        }

        StartWatch();

        // Refreshes the sum and the price and discount fields only. Quantity, goods id and the
        // marked-code result stay as the order-data handler last set them.
        PurchaseData.GetDisplayOrderredBaseSumMoney(PurchaseToUpdate.m_OrderBaseSumMoney);
        PurchaseData.GetDisplayBasePrice(PurchaseToUpdate.m_BasePrice);
        PurchaseData.GetDiscountMoney(PurchaseToUpdate.m_DiscountMoney);
        PurchaseData.GetDiscountPercent(PurchaseToUpdate.m_DiscountPercent);
        PurchaseData.GetFixedPrice(PurchaseToUpdate.m_FixedPrice);

        StopWatch(null, "gcSalesBasketPurchasePaymentDataa done");
        OnHandlerCalled(new UpdateKindEventArgs(UpdateKind.gcSalesBasketPurchasePaymentData));
      }


      static public void Handle_gcSalesBasketPurchaseStatus(GoodsPurchase PurchaseToUpdate, IGkPurchase PurchaseData)
      {
        if (PurchaseToUpdate == null || PurchaseData == null)
        {
          return;
        }
        StartWatch();

        PurchaseData.CanIncrementGoodsAmount(PurchaseToUpdate.m_CanIncreaseQuantityVal);
        PurchaseData.CanDecrementGoodsAmount(PurchaseToUpdate.m_CanDecreaseQuantityVal);
        PurchaseData.CanModifyGoodsAmount(PurchaseToUpdate.m_CanModifyQuantityVal);
        PurchaseData.CanRemove(PurchaseToUpdate.m_CanRemove);
        PurchaseData.CanSale(PurchaseToUpdate.m_CanSale);

        PurchaseToUpdate.m_CanIncreaseQuantity.Value = (bool)PurchaseToUpdate.m_CanIncreaseQuantityVal.GetVal();
        PurchaseToUpdate.m_CanDecreaseQuantity.Value = (bool)PurchaseToUpdate.m_CanDecreaseQuantityVal.GetVal();
        PurchaseToUpdate.m_CanModifyQuantity.Value = (bool)PurchaseToUpdate.m_CanModifyQuantityVal.GetVal();


        // The line counts as modifiable if any of the three actions is allowed. For example,
        // increase false, decrease true and modify false gives CanModifyGoods_Ok, and only all
        // three false gives IsProhibited.
        PurchaseToUpdate.m_CanModify.Value =
        (
          PurchaseToUpdate.m_CanIncreaseQuantity.GetVal<bool>()
          || PurchaseToUpdate.m_CanDecreaseQuantity.GetVal<bool>()
          || PurchaseToUpdate.m_CanModifyQuantity.GetVal<bool>()
        )
        ? ResCode.SalesManager_InputOrModification_CanModifyGoods_Ok
        : ResCode.SalesManager_InputOrModification_CanModifyGoods_IsProhibited;


        // Copies the removal flag read by CanRemove into the base-class IsCanRemove, which is
        // exposed as a plain bool.
        PurchaseToUpdate.IsCanRemove = (bool)PurchaseToUpdate.m_CanRemove.GetVal();
        StopWatch(null, "gcSalesBasketPurchaseStatus done");
        OnHandlerCalled(new UpdateKindEventArgs(UpdateKind.gcSalesBasketPurchaseStatus));
      }
      #endregion
    }
    #endregion
  }
}

/*
 * Shows the goods name and the forced marked price for a choose-forced-marked-price notification.
 * The name is found through the purchase with GoodsPurchaseId. The constructor chooses the lookup
 * once, from the basket's return flag. In a sale basket, the purchase is found in Basket.Purchases
 * and its goods are resolved through the goods manager. In a return basket, the name comes from
 * the purchase's return data. All mappers are registered as disposables of the view model.
 */
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Goods;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Sales.GoodsReturn;
using ObraLix.Models.Pos.Sales.Notifications.Params;
using ObraLix.ViewModels.Commands.factories;
using System;

namespace ObraLix.ViewModels.Pos.Sales.Basket.NotificationParams
{
  public class ChooseForcedMarkedPriceParamViewModel : 
    BaseNotificationParamViewModel<IChooseForcedMarkedPriceParam>
  {
    private readonly EditableValue<string> m_MarkedGoodsName = new EditableValue<string>();
    private readonly ISalesGoodsManager m_GoodsManager;

    public ChooseForcedMarkedPriceParamViewModel(
      IChooseForcedMarkedPriceParam Params,
      ISalesGoodsManager GoodsManager,
      IGkCommandFactory CommandFactory,
      CoreCli.Log.ILog Log)
      : base(Params, CommandFactory, Log)
    {
      // The goods manager is stored before the basket check, so it is set even when no lookup is
      // started.
      this.m_GoodsManager = GoodsManager;
      if (this.Basket == null)
        return;
      this.InitGoodsName(Params);
    }

    public IValue<string> MarkedGoodsName => this.m_MarkedGoodsName;

    /// <summary>
    /// Read straight from the notification parameters on each access, not copied.
    /// </summary>
    public IPrice ForcedMarkedPrice => this.Params.ForcedMarkedPrice;

    private void InitGoodsName(IChooseForcedMarkedPriceParam Params)
    {
      // Evaluated only at construction; the lookup path stays fixed afterwards.
      if (this.Basket.IsBasketForGoodsReturn.Value)
        this.FindGoodsReturnParams(Params);
      else
        this.FindSalesParams(Params);
    }

    /// <summary>
    /// For each IGoodsPurchase the callback receives, a nested goods mapper keyed by GoodsId is
    /// registered and writes the goods' Name into MarkedGoodsName; non-goods purchases are skipped.
    /// </summary>
    private void FindSalesParams(IChooseForcedMarkedPriceParam Params) => this.RegisterDisposable((IDisposable) new ObservableCollectionItemIdMapper<IPurchase, CoreCs.BaseTypes.CPurchase>(Params.GoodsPurchaseId, NullGoodsPurchase.Instance, Purchase =>
    {
      IGoodsPurchase igoodsPurchase = Purchase as IGoodsPurchase;
      if (igoodsPurchase == null)
        return;
      this.RegisterDisposable((IDisposable) new ManagerBasedItemMapper<IGoods, CoreCs.BaseTypes.CGoods>(igoodsPurchase.GoodsId, NullGoods.Instance, GoodsObj => this.m_MarkedGoodsName.Value = GoodsObj.Name, this.m_GoodsManager));
    }, this.Basket.Purchases));

    private void FindGoodsReturnParams(IChooseForcedMarkedPriceParam Params)
    {
      // A return basket without ReturnData gets no mapper, and the name keeps its initial value.
      IBasketReturnData returnData = this.Basket.ReturnData;
      if (returnData == null)
        return;
      this.RegisterDisposable((IDisposable) new ObservableCollectionItemIdMapper<IPurchase, CoreCs.BaseTypes.CPurchase>(Params.GoodsPurchaseId, NullGoodsPurchase.Instance, Purchase =>
      {
        // Purchases lacking ReturnData or GoodsName are skipped.
        if (!(Purchase is IGoodsPurchase goodsPurchase) || goodsPurchase.ReturnData == null || goodsPurchase.ReturnData.GoodsName == null)
          return;
        this.m_MarkedGoodsName.Value = goodsPurchase.ReturnData.GoodsName.Value;
      }, returnData.Purchases));
    }
  }
}

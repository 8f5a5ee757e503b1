/*
 * Backs one purchase line on a goods return screen. The constructor wires two background editors
 * and a price list. Typed counts go to the purchase data. Typed prices clear the list selection
 * and go to the basket. A price picked from the list is copied into both the selection and the
 * price editor. The read-only properties forward to the purchase data each time they are read.
 */
using System.Collections.Generic;
using CoreCli;
using CoreCs;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Services;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Units.common.v2.Editor.concrete;
using CoreCs.Values.common.Value;
using CoreCs.Values.common.ValueEditor;
using ObraLix.Models.Pos.Sales;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Pos.GoodsReturn.Data;

namespace ObraLix.ViewModels.Pos.GoodsReturn {
    /// <summary>
    /// Pairs an optional cheque date with an active flag; unlike the date, the flag can still be
    /// changed after construction.
    /// </summary>
    internal class ChequeDateData {
        public ChequeDateData(System.DateTime? Date, bool IsActive) {
            this.Date = Date;
            this.IsActive = IsActive;
        }
        public System.DateTime? Date { get; private set; }
        public bool IsActive { get; set; }
    }

    public class GoodsFreeReturnDataContext : ObservableObjectBase {
        private readonly IGoodsPurchaseData m_GoodsData;
        private readonly IBasket m_Basket;
        private readonly IDispatcherService m_DispatcherService;
        public GoodsFreeReturnDataContext(
            IGoodsPurchaseData GoodsData,
            IBasket Basket,
            IGoodsPurchase GoodsPurchase,
            IEnumerable<IPrice> ReturnPrices,
            IBackgroundMeasurableEditorWithStatusFactory EditorFactory,
            IItemsCollectionViewFactory ItemsCollectionViewFactory,
            IDispatcherService DispatcherService) {
            m_GoodsData = GoodsData;
            m_Basket = Basket;
            m_DispatcherService = DispatcherService;
            // The selected price starts out as the order base price of the purchase.
            CollectionSelectedPrice = new Price();
            CollectionSelectedPrice.UpdateValue(GoodPrice.DoubleData(), true, true, false, null);
            this.GoodsPurchase = GoodsPurchase;
            // Count edits are written through SetReturnCount, and each result is reported as a
            // background GoodsReturn_SetReturnAmount event.
            ReturnCountEditor = EditorFactory
				.Create(
					m_GoodsData.ExpectedOrderAmount,
					GoodsData.SetReturnCount,
					Result=>new MessageData<GkEvents>(
						SeverityLevels.Background,
						GkEvents.GoodsReturn_SetReturnAmount,
                        Result),
					nameof( ReturnCountEditor ) );
            ReturnPriceEditor = EditorFactory
				.Create(
					GoodPrice,
					(Data) => {
                        // A typed price is no longer one picked from the list, so the list
                        // selection is cleared first. The clear goes through the dispatcher
                        // service. The price is then sent to the basket for this purchase id.
                        m_DispatcherService.Invoke(
                            () => {
                                CollectionSelectedPrice.Value = null;
                            });
                        return Basket.GoodsReturnSetPurchasePrice(m_GoodsData.Id, Data);
                    },
					Result=>new MessageData<GkEvents>(
						SeverityLevels.Background,
						GkEvents.GoodsReturn_SetReturnPrice,
                        Result),
					nameof( ReturnPriceEditor ) );
            // The list's selection callback writes ReturnPriceEditor, which is assigned above.
            GoodsPrices = ItemsCollectionViewFactory
                .Create(ReturnPrices, CollectionSelectedPrice, Price => Price.Value, SetCollectionReturnPrice, nameof(SetCollectionReturnPrice) ).Build();
        }

        /// <summary>
        /// Handles a price chosen from the list by marking that value as selected and copying it
        /// into the price editor; it always reports success.
        /// </summary>
        private Result SetCollectionReturnPrice(double? Value) {
            CollectionSelectedPrice.Value = Value;
            ReturnPriceEditor.Value       = Value;
            return Result.Ok;
        }

        /// <summary>
        /// These read through to the purchase data on every access, so they reflect later changes
        /// to it.
        /// </summary>
        public Id<CGoods>              GoodsId           => m_GoodsData.GoodsId;
        public Id<CPurchase>           PurchaseId        => m_GoodsData.Id;
        public string                  GoodsName         => m_GoodsData.GoodsName;
        public IQuantity               ReturnCount       => m_GoodsData.ExpectedOrderAmount;
        public ISum                    ReturnSum         => m_GoodsData.ReturnSum;
        public IPrice                  GoodPrice         => m_GoodsData.OrderBasePrice;
        public Price CollectionSelectedPrice { get; private set; }
        public IGoodsPurchase          GoodsPurchase     { get; private set; }
        public IQuantityEditor    ReturnCountEditor { get; private set; }
        public IPriceEditor       ReturnPriceEditor { get; set; }
		public IItemsCollectionView<IPrice> GoodsPrices { get; private set; }
    }
}

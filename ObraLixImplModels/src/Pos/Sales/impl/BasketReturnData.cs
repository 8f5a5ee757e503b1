/*
 * Mirrors the goods-return state of a sales basket as observable values, sums and a goods list for
 * the sales models. UpdateState copies the scalar state and the totals out of the basket's
 * goods-return data by handing each held value object to the matching getter there.
 * UpdateAvailGoods separately rebuilds the list of goods available for return, so a caller that
 * wants both must call both. A null basket makes either method return without touching anything,
 * which leaves earlier values in place. The value objects and the goods list are created once with
 * the instance and never replaced, so references taken from the properties stay valid across
 * updates.
 */
using System;
using System.Collections.ObjectModel;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.MethodExt;
using CoreCs.Tools.Data;
using CoreCs.Units.common.v2;
using CoreCs.Units.common.v2.concrete;
using CoreCs.Values.common.Value;
using VelveTo.SalesManager;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Pos.Sales.GoodsReturn;
using LibCoreCli;
using ObraLix.Models.Pos.Sales;
using IGkGoodsReturnBasketData = VelveTo.SalesManager.BasketManager.IGkGoodsReturnBasketData;

namespace ObraLixImpl.Models.Pos.Sales.impl
{
    internal class BasketReturnData : IBasketReturnDataController
    {
        /// <summary>
        /// Purchases, Cheques and PrintedCheques are created here and have private setters, so
        /// callers keep seeing the same collection instances for the object's life.
        /// </summary>
        public BasketReturnData()
        {
            Purchases = new ObservableCollection<IPurchase>();
            Cheques = new ObservableCollection<ICheque>();
            PrintedCheques = new ObservableCollection<ICheque>();
        }

        public IValue<TStateMode> GoodsReturnDataStateMode
        {
            get { return m_GoodsReturnDataStateMode; }
        }

        public IValue<bool> IsChequesSerchInProgress
        {
            get { return m_IsChequesSerchInProgress; }
        }

        public IValue<Id<CCheque>> TargetChequeId
        {
            get { return m_TargetChequeId; }
        }

        public IValue<DateTime?> TargetTimeBegin
        {
            get { return m_TargetTimeBegin; }
        }

        public IValue<DateTime?> TargetTimeEnd
        {
            get { return m_TargetTimeEnd; }
        }


        public IValue<Id<CCheque>> SelectedChequeId
        {
            get { return m_SelectedChequeId; }
        }

        public IValue<Result> CanSetPrimaryData
        {
            get { return m_CanSetPrimaryData; }
        }

        public IValue<Result> CanBeginReturnByCheque
        {
            get { return m_CanBeginReturnByCheque; }
        }

        public IValue<Result> CanBeginFreeReturn
        {
            get { return m_CanBeginFreeReturn; }
        }

        /// <summary>
        /// Each of the four totals is a single Sum instance that UpdateState refills in place, so a
        /// reader keeps one reference rather than getting a new sum on each update.
        /// </summary>
        public ISum TotalRealSum
        {
            get { return m_TotalRealSum; }
        }

        public ISum TotalBaseSum
        {
            get { return m_TotalBaseSum; }
        }
        
        public ISum TotalDiscount
        {
            get { return m_TotalDiscount; }
        }

        public ISum PureDiscount
        {
            get { return m_PureDiscount; }
        }

        public ObservableCollection<IPurchase> Purchases { get; private set; }
        public ObservableCollection<ICheque> Cheques { get; private set; }
        public ObservableCollection<ICheque> PrintedCheques { get; private set; }

        public IValue<string> StornoAddInfo
        {
            get { return m_StornoAddInfo; }
        }

        /// <summary>
        /// Filled only by UpdateAvailGoods, never by UpdateState.
        /// </summary>
        public ObservableCollection<IGoodsDescriptionData> AvailableGoods
        {
            get
            {
                return m_AvailableGoods;
            }
        }

        public void UpdateAvailGoods(IGkBasket GkBasket)
        {
            if (GkBasket == null)
            {
                return;
            }

            // The goods-return data is fetched again on every call rather than cached, so each
            // refresh reads what the basket holds at that moment.
            IGkGoodsReturnBasketData gkGoodsReturnBasketData = GkBasket.GetGoodsReturnBasketData();
            UpdateAlailableGoodsList(gkGoodsReturnBasketData);
        }

        public void UpdateState(IGkBasket GkBasket)
        {
            if (GkBasket == null)
            {
                return;
            }

            IGkGoodsReturnBasketData gkGoodsReturnBasketData = GkBasket.GetGoodsReturnBasketData();

            // Holders are refreshed one at a time in this order, so code reading them between
            // steps would find the state mode already current while the totals and storno info
            // still hold the previous update's values.
            gkGoodsReturnBasketData.GetStateMode(m_GoodsReturnDataStateMode);
            gkGoodsReturnBasketData.IsStatusFindingInProgress(m_IsChequesSerchInProgress);
            gkGoodsReturnBasketData.GetSelectedChequeId(m_SelectedChequeId);
            gkGoodsReturnBasketData.GetTargetChequeId(m_TargetChequeId);
            gkGoodsReturnBasketData.GetTargetTimeBegin(m_TargetTimeBegin);
            gkGoodsReturnBasketData.GetTargetTimeEnd(m_TargetTimeEnd);
            gkGoodsReturnBasketData.CanSetPrimaryData(m_CanSetPrimaryData);
            gkGoodsReturnBasketData.CanBeginReturnByCheque(m_CanBeginReturnByCheque);
            gkGoodsReturnBasketData.CanBeginFreeReturn(m_CanBeginFreeReturn);
            gkGoodsReturnBasketData.GetTotalBaseSumMoney(m_TotalBaseSum);
            gkGoodsReturnBasketData.GetTotalRealSumMoney(m_TotalRealSum);
            gkGoodsReturnBasketData.GetTotalDiscount(m_TotalDiscount);
            gkGoodsReturnBasketData.GetPureDiscount(m_PureDiscount);
            gkGoodsReturnBasketData.GetStornoAddInfo(m_StornoAddInfo);
        }

        private void UpdateAlailableGoodsList(IGkGoodsReturnBasketData GkGoodsReturnBasketData)
        {
            // Clearing first and re-adding every entry means observers see a reset followed by one
            // addition per item, and each item is a new GoodsDescriptionData even if the goods did
            // not change.
            m_AvailableGoods.Clear();

            uint GoodsCount = GkGoodsReturnBasketData.GetAvailGoodsCount();
            // Indices run from 0 to count minus one, so a count of 3 fetches entries 0, 1 and 2,
            // and a count of 0 leaves the list empty.
            for (uint i = 0; i < GoodsCount; i++)
            {
                m_AvailableGoods.Add(new GoodsDescriptionData(GkGoodsReturnBasketData.GetGoodsReturn(i)));
            }
        }

        /// <summary>
        /// Readonly holders that are exposed through the IValue properties; UpdateState is the only
        /// code here that passes them on to be filled.
        /// </summary>
        private readonly UpdatableValue<TStateMode> m_GoodsReturnDataStateMode = new UpdatableValue<TStateMode>();
        private readonly UpdatableValue<Id<CCheque>> m_SelectedChequeId = new UpdatableValue<Id<CCheque>>();
        private readonly UpdatableValue<Result> m_CanSetPrimaryData = new UpdatableValue<Result>();
        private readonly UpdatableValue<Result> m_CanBeginReturnByCheque = new UpdatableValue<Result>();
        private readonly UpdatableValue<Result> m_CanBeginFreeReturn = new UpdatableValue<Result>();
        private readonly UpdatableValue<Id<CCheque>> m_TargetChequeId = new UpdatableValue<Id<CCheque>>();
        private readonly UpdatableValue<DateTime?> m_TargetTimeBegin = new UpdatableValue<DateTime?>();
        private readonly UpdatableValue<DateTime?> m_TargetTimeEnd = new UpdatableValue<DateTime?>();
        private readonly ObservableCollection<IGoodsDescriptionData> m_AvailableGoods = new ObservableCollection<IGoodsDescriptionData>();
        private readonly UpdatableValue<bool> m_IsChequesSerchInProgress = new UpdatableValue<bool>();
        private readonly Sum m_TotalRealSum = new Sum();
        private readonly Sum m_TotalBaseSum = new Sum();
        private readonly Sum m_TotalDiscount = new Sum();
        private readonly Sum m_PureDiscount = new Sum();
        private readonly UpdatableValue<string> m_StornoAddInfo = new UpdatableValue<string>();
    }
}

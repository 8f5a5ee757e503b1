/*
 * Models one cheque of a sales basket and looks up the underlying cheque each time through a
 * factory chosen at creation. One variant reads the basket's own cheques, the other the printed
 * cheques of its goods-return data. The private constructor only stores the basket id and factory.
 * The static Create methods then call Init, which reads every value once and, for a basket marked
 * for goods return, creates and fills the return data. After that, UpdateImpl receives change
 * notices whose kind selects a full refresh, and the found-cheque kind also refreshes the return
 * data.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Diagnostics;
using CoreCs.MethodExt;
using CoreCs.Tools.Data;
using CoreCs.Values.common.Value;
using VelveTo;
using VelveTo.SalesManager;
using VelveTo.SalesManager.BasketManager;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Sales.GoodsReturn;
using ObraLixImpl.Models.Common.impl;
using LibCoreCli;

namespace ObraLixImpl.Models.Pos.Sales.impl
{
    internal class Cheque : UpdatableModel<CCheque, IGkSalesBasketManager>, ICheque
    {
        /// <summary>
        /// Construction and Init are split so that every instance is filled from the basket before
        /// it is returned; the two creators differ only in the cheque factory they pass in.
        /// </summary>
        public static ICheque Create(Id<CBasket> BasketId, Id<CCheque> Id, IGkSalesBasketManager ItemSource)
        {
            var cheque = new Cheque(BasketId, Id, ItemSource, new GkChequeFactory());
            cheque.Init(ItemSource);
            return cheque;
        }

        public static ICheque CreateGoodsReturnPrintedCheque(Id<CBasket> BasketId, Id<CCheque> Id, IGkSalesBasketManager ItemSource)
        {
            var cheque = new Cheque(BasketId, Id, ItemSource, new GkGoodsReturnPrintedChequeFactory());
            cheque.Init(ItemSource);
            return cheque;
        }

        private Cheque(Id<CBasket> BasketId, Id<CCheque> Id, IGkSalesBasketManager ItemSource, IGkChequeFactory GkChequeFactory) : base(Id, ItemSource)
        {
            m_BasketId = BasketId;
            m_GkChequeFactory = GkChequeFactory;
        }

        public Id<CBasket> BasketId
        {
            get
            {
                return m_BasketId;
            }
        }

        public IValue<Id<CFiscalReg>> FiscalRegId
        {
            get
            {
                return m_FiscalRegId;
            }
        }

        public IValue<uint> DocNum
        {
            get
            {
                return m_DocNum;
            }
        }

        public IValue<DateTime> DateTime
        {
            get
            {
                return m_DateTime;
            }
        }

        public IValue<Result> ErrorCode
        {
            get { return m_ErrorCode; }
        }

        public IValue<TChequeStatus> ChequeStatus
        {
            get
            {
                return m_ChequeStatus;
            }
        }

        public IValue<ChequeKinds> ChequeKind
        {
            get
            {
                return m_ChequeKind;
            }
        }

        public IValue<bool> IsChequePrinting
        {
            get
            {
                return m_IsChequePrinting;
            }
        }

        public IValue<bool> IsChequeAbsent
        {
            get
            {
                return m_IsChequeAbsent;
            }
        }

        public ObservableCollection<Id<CPurchase>> Purchases
        {
            get
            {
                return m_Purchases;
            }
        }

        public IChequeReturnData ChequeReturnData
        {
            get
            {
                return m_ChequeReturnData;
            }
        }

        private void Init(IGkSalesBasketManager ItemSource)
        {
            IGkBasket gkBasket = GetGkBasket(ItemSource);
            if (gkBasket == null)
            {
                return;
            }

            UpdateAll(gkBasket);

            // UpdateAll runs for every basket, but the return data object is created only for
            // goods-return baskets, once, here, and is never replaced afterwards.
            if (gkBasket.IsForGoodsReturn())
            {
                m_ChequeReturnData = new ChequeReturnData();
                UpdateReturnData(gkBasket);
            }
        }

        protected override void UpdateImpl(IGkSalesBasketManager ItemSource)
        {
        }

        protected override void UpdateImpl(IGkSalesBasketManager ItemSource, ItemsListChangedData UpdateData)
        {
            IGkBasket gkBasket = GetGkBasket(ItemSource);
            if (gkBasket == null)
            {
                return;
            }

            // The first two kinds refresh only the cheque's own values, while the found-cheque
            // kind also updates the return data, which exists only if Init created it.
            int KindToResolve = UpdateData.DeviceListKind;
            switch (KindToResolve)
            {
                case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketChequeAllData:
                {
                    UpdateAll(gkBasket);
                    break;
                }
                case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketGoodsReturnPrintedChequeAllData:
                {
                    UpdateAll(gkBasket);
                    break;
                }
                case Selsavio.SalesManagerAgent.UpdateDeviceList.gcSalesBasketGoodsReturnFoundChequeAllData:
                {
                    UpdateAll(gkBasket);
                    UpdateReturnData(gkBasket);
                    break;
                }
                default:
                {
                    // Unknown kinds are traced and change nothing.
                    TraceEx.Fail(string.Format("[Cheque.cs]: Not handled kind: {0}", KindToResolve));
                    break;
                }
            }
        }

        private void UpdateReturnData(IGkBasket GkBasket)
        {
            IGkGoodsReturnChequeData gkReturnCheque = GetReturnChequeData(GkBasket);
            if (gkReturnCheque == null)
            {
                return;
            }

            m_ChequeReturnData.Update(gkReturnCheque);
        }

        private void UpdateAll(IGkBasket GkBasket)
        {
            // A null cheque, from a missing basket or an id the factory cannot find, leaves all
            // values as they were.
            var gkCheque = GetCheque(GkBasket);
            if (gkCheque == null)
            {
                return;
            }

            gkCheque.GetFiscalRegId(m_FiscalRegId);
            gkCheque.GetDocNum(m_DocNum);
            gkCheque.GetErrorCode(m_ErrorCode);
            gkCheque.GetChequeStatus(m_ChequeStatus);
            gkCheque.IsChequePrinting(m_IsChequePrinting);
            gkCheque.IsChequeSale(m_IsChequeSale);
            gkCheque.IsChequeStorno(m_IsChequeStorno);
            gkCheque.IsChequeAbsent(m_IsChequeAbsent);

            // This must follow the sale and storno reads above, because the kind is derived from
            // those two freshly read flags.
            UpdateChequeKind();
            UpdatePurchases(gkCheque);
        }

        private void UpdatePurchases(IGkCheque GkCheque)
        {
            // The list is rebuilt in index order from 0 to the purchase count minus one; for a
            // count of 2 it holds the ids at indices 0 and 1.
            List<Id<CPurchase>> gkCheques = new List<Id<CPurchase>>();
            for (uint i = 0, n = GkCheque.GetPurchasesCount(); i < n; i++)
            {
                gkCheques.Add(GkCheque.GetPurchaseId(i));
            }

            // Both differences are computed before the collection changes, so both compare against
            // the same snapshot. Removing and adding only the differing ids, keyed on the id
            // itself, lets observers see single changes instead of a cleared list.
            var removed = Purchases.Removed(gkCheques, Id1 => Id1);
            var added = Purchases.Added(gkCheques, Id1 => Id1);

            removed.ForEach(IdToRemove => Purchases.Remove(IdToRemove));
            added.ForEach(IdToAdd => Purchases.Add(IdToAdd));
        }

        private void UpdateChequeKind()
        {
            // Sale wins when both flags are set; when neither is set, the kind keeps its earlier
            // value.
            if (m_IsChequeSale.Value)
            {
                m_ChequeKind.Value = ChequeKinds.Sale;
                return;
            }
            if (m_IsChequeStorno.Value)
            {
                m_ChequeKind.Value = ChequeKinds.Storno;
            }
        }

        private IGkCheque GetCheque(IGkBasket GkBasket)
        {
            // The factory decides where the cheque is looked up; this is the only point where the
            // regular and printed-cheque variants differ.
            return m_GkChequeFactory.Create(GkBasket, Id);
        }

        private IGkGoodsReturnChequeData GetReturnChequeData(IGkBasket GkBasket)
        {
            // Missing goods-return data is traced and yields null, which makes UpdateReturnData do
            // nothing.
            IGkGoodsReturnBasketData gkReturnBasketData = GkBasket.GetGoodsReturnBasketData();
            if (gkReturnBasketData == null)
            {
                TraceEx.Fail("gkReturnBasketData is null");
                return null;
            }

            return gkReturnBasketData.GetCheque(Id);
        }

        private IGkBasket GetGkBasket(IGkSalesBasketManager ItemSource)
        {
            // Every update path starts here; a basket that no longer exists is traced and turned
            // into null so that callers return early.
            IGkBasket gkBasket = ItemSource.GetBasketById(BasketId);
            if (gkBasket == null)
            {
                TraceEx.Fail("gkBasket is null");
                return null;
            }

            return gkBasket;
        }

        private readonly Id<CBasket> m_BasketId;
        private readonly IGkChequeFactory m_GkChequeFactory;

        private readonly UpdatableValue<Result> m_ErrorCode = new UpdatableValue<Result>();
        private readonly UpdatableValue<TChequeStatus> m_ChequeStatus = new UpdatableValue<TChequeStatus>();
        private readonly UpdatableValue<Id<CFiscalReg>> m_FiscalRegId = new UpdatableValue<Id<CFiscalReg>>();
        private readonly UpdatableValue<uint> m_DocNum = new UpdatableValue<uint>();
        /// <summary>
        /// The kind is held apart from the flags because UpdateChequeKind derives it rather than
        /// reading it from the cheque.
        /// </summary>
        private readonly DispatcherEditableValue<ChequeKinds> m_ChequeKind = new DispatcherEditableValue<ChequeKinds>();
        private readonly UpdatableValue<bool> m_IsChequePrinting = new UpdatableValue<bool>();
        private readonly UpdatableValue<bool> m_IsChequeAbsent = new UpdatableValue<bool>();
        private readonly UpdatableValue<bool> m_IsChequeSale = new UpdatableValue<bool>();
        private readonly UpdatableValue<bool> m_IsChequeStorno = new UpdatableValue<bool>();
        private readonly UpdatableValue<DateTime> m_DateTime = new UpdatableValue<DateTime>();
        private readonly ObservableCollection<Id<CPurchase>> m_Purchases = new ObservableCollection<Id<CPurchase>>();
        /// <summary>
        /// Null unless Init found a goods-return basket; set once there and then only updated.
        /// </summary>
        private IChequeReturnDataController m_ChequeReturnData;
    }
}

/*
 * Wraps IGkSalesBasketManager for the sales model. Creation, merge, ownership and notification
 * requests are forwarded unchanged and their Result returned, while ManagerBase keeps the item
 * list that FetchItem and GetItemsCount feed. Basket objects are built through IBasketFactory,
 * each given the same Gk manager and a log made by DuplicateAdd("Basket"). Two Gk change events
 * are mirrored into IsAutoCheque and CanUserCreateBasket through the dispatcher. Destroyed
 * detaches the handlers attached in the constructor.
 */
using System;
using System.Collections.ObjectModel;
using Catel.Windows.Threading;
using CoreCs.BaseTypes;
using VelveTo.SalesManager;
using CoreCs.Collections.impl;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using CoreCli;
using ObraLix.Models.Pos.Sales;
using CoreCli.Log;
using ObraLix.Models.Common;
using ObraLixImpl.Models.Common.impl;
using ObraLix.Models.Pos.Sales.factories;

namespace ObraLixImpl.Models.Pos.Sales.impl
{
    [Serializable]
    internal class SalesBasketManager : ManagerBase<IBasket, CBasket>, ISalesBasketManager
    {
        readonly ILog m_Log;
        readonly IGkSalesBasketManager m_GkSalesBasketManager;
        readonly IBasketFactory m_BasketFactory;
        readonly IDispatcherService m_DispatcherService;
        /// <summary>
        /// This view over the base Items shows only baskets whose IsActive value is true, and it is
        /// exposed directly as ActiveBaskets.
        /// </summary>
        readonly FilteredCollection<IBasket> m_ActiveBaskets;
        readonly ILog m_BasketLog;

        /// <summary>
        /// These values keep their initial content until the matching Gk event fires. The
        /// constructor does not read them from the Gk manager.
        /// </summary>
        readonly ValidatableValue<bool> m_IsAutoCheque = new ValidatableValue<bool>();
        readonly ValidatableValue<bool> m_CanUserCreateBasket = new ValidatableValue<bool>();

        public SalesBasketManager(IGkSalesBasketManager GkSalesBasketManager, 
                                  IBasketFactory BasketFactory,
                                  IDispatcherService DispatcherService,
                                  ILog Log)
            : base(GkSalesBasketManager, DispatcherService, Log)
        {
            // Only Log is checked here. Catel throws ArgumentNullException when it is null, before
            // this constructor subscribes to anything.
            Catel.Argument.IsNotNull("Log", Log);

            m_Log = Log;
            m_BasketLog = m_Log.DuplicateAdd("Basket");

            // Destroyed removes these subscriptions; without that, the Gk manager's delegate lists
            // would keep this instance reachable and keep calling it.
            GkSalesBasketManager.UserAutoChequeChanged += GkSalesBasketManagerOnUserAutoChequeChanged;
            GkSalesBasketManager.IsCanUserCreateBasketChanged += GkSalesBasketManagerOnIsCanUserCreateBasketChanged;

            m_GkSalesBasketManager = GkSalesBasketManager;
            m_BasketFactory = BasketFactory;
            m_DispatcherService = DispatcherService;
            // The filter reads Basket.IsActive.Value for each item, so every basket in Items needs
            // a non-null IsActive.
            m_ActiveBaskets = new FilteredCollection<IBasket>(Items) { Filter = Basket => Basket.IsActive.Value };
            Deleted += OnBasketDeleted;
        }

        void GkSalesBasketManagerOnUserAutoChequeChanged(object Sender, EventArgs Args)
        {
            // The event carries no data, so the handler asks the Gk manager for the current
            // setting. The read runs through the dispatcher so the value changes on the
            // dispatcher's thread.
            m_DispatcherService.Invoke(
                () => m_GkSalesBasketManager.GetUserAutoCheque(m_IsAutoCheque));
        }

        void GkSalesBasketManagerOnIsCanUserCreateBasketChanged(object Sender, EventArgs Args)
        {
            m_DispatcherService.Invoke(
                () => m_GkSalesBasketManager.GetIsCanUserCreateBasket(m_CanUserCreateBasket));
        }

        public Result CreateLegacyBasket(Id<CPump> PumpId, out Id<CBasket> BasketId)
        {
            return m_GkSalesBasketManager.CreateNewBasketForLegacy(PumpId, out BasketId);
        }

        public Result CreateTestFillingBasket(Id<CPump> PumpId, out Id<CBasket> BasketId)
        {
            return m_GkSalesBasketManager.CreateNewBasketForFuelTest(PumpId, out BasketId, "");
        }

        public Result CreateGoodsReturnBasket(out Id<CBasket> BasketId, String AddnInfo)
        {
            return m_GkSalesBasketManager.CreateGoodsReturnBasket(out BasketId, AddnInfo);
        }

        public Result SetGoodsReturnTimeRange(Id<CBasket> BasketId, DateTime TimeBegin, DateTime TimeEnd)
        {
            return m_GkSalesBasketManager.SetGoodsReturnTimeRange(BasketId, TimeBegin, TimeEnd);
        }

        /// <summary>
        /// Taking a basket means a Gk owner change for that id, and the Result is passed back
        /// unchanged.
        /// </summary>
        public Result TakeBasket(Id<CBasket> BasketId)
        {
            return m_GkSalesBasketManager.ChangeBasketOwner(BasketId);
        }

        public Result NotifyCurrentOpennedBasket(Id<CBasket> BasketId)
        {
            // The IsTrace check skips formatting the message when tracing is off.
            if (Logs.IsTrace(m_Log))
                Logs.Trace(m_Log, "NotifyCurrentOpennedBasket() - {0}", BasketId);

            return m_GkSalesBasketManager.NotifyCurrentOpennedBasket(BasketId);
        }

        public Result MergeBaskets(System.Collections.Generic.List<Id<CBasket>> BasketsToMerge, out Id<CBasket> DestinationBasketId)
        {
            return m_GkSalesBasketManager.MergeBaskets(BasketsToMerge, out DestinationBasketId);
        }

        public Result CreateNewBasket(out Id<CBasket> BasketId)
        {
            return m_GkSalesBasketManager.CreateNewBasket(out BasketId);
        }

        public override IBasket FetchItem(Id<CBasket> Id)
        {
            // Each basket built here talks to the same Gk manager instance as this manager and
            // logs through m_BasketLog.
            return m_BasketFactory.CreateBasket(Id, m_GkSalesBasketManager, m_BasketLog);
        }

        public override IBasket FetchItem(uint Index)
        {
            // An index is first mapped to an id on the Gk side, then the id overload builds the
            // item.
            Id<CBasket> id = m_GkSalesBasketManager.DetermineBasketIdByIndex(Index);
            return FetchItem(id);
        }

        void OnBasketDeleted(object Sender, ManagerItemChangeEventArg<IBasket> Arg)
        {
            // Only items that also implement IBasketUpdater are told about deletion; the rest are
            // skipped without error.
            IBasketUpdater updater = Arg.Item as IBasketUpdater;
            if (updater != null)
                updater.OnDeleted();
        }

        public override uint GetItemsCount()
        {
            // The count comes from the Gk manager, not from the local Items list.
            return m_GkSalesBasketManager.GetBasketsCount();
        }

        public IValue<bool> IsAutoCheque
        {
            get { return m_IsAutoCheque; }
        }

        public IValue<bool> CanUserCreateBasket
        {
            get { return m_CanUserCreateBasket; }
        }

        public ObservableCollection<IBasket> ActiveBaskets
        {
            get { return m_ActiveBaskets; }
        }

        protected override void Destroyed()
        {
            // This mirrors the constructor by detaching both Gk events and the Deleted handler,
            // after which IsAutoCheque and CanUserCreateBasket stop updating.
            m_GkSalesBasketManager.UserAutoChequeChanged -= GkSalesBasketManagerOnUserAutoChequeChanged;
            m_GkSalesBasketManager.IsCanUserCreateBasketChanged -= GkSalesBasketManagerOnIsCanUserCreateBasketChanged;
            Deleted -= OnBasketDeleted;
        }
    }
}

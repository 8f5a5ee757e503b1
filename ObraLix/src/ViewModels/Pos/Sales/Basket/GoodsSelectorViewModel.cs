/*
 * Lets the user pick goods for the screen's basket from a list narrowed by a search query, either
 * adding a new purchase or replacing the purchase the screen was opened for. The constructor wires
 * the commands, builds the filtered view over the manager's items and listens for the basket's
 * PurchasesChanged event. SelectGoods first snapshots a GoodsData from the current state, then
 * removes the old purchase and adds the chosen goods. After that command runs, or after any basket
 * purchase change, the modal closes if it is still on top. Next and Previous move SelectedGoods
 * through the filtered view, and Initialize preselects the goods of the purchase being replaced.
 */
using System;
using System.Threading.Tasks;
using Catel;
using Catel.Data;
using CoreCli.Log;
using CoreCs;
using CoreCs.BaseTypes;
using CoreCs.Collections.impl;
using CoreCs.Events;
using CoreCs.Events.impl;
using CoreCs.Tools.String;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Goods;
using ObraLix.Models.Pos.Sales;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos;
using ObraLix.Services.GkStatus;
using LibCsMvvm.Commands;
using LibCsServices.ScreenNavigation;
using CoreCli;
using System.Collections.Generic;


// ReSharper disable once CheckNamespace
namespace ObraLix.ViewModels.Pos.Sales.Basket
{
    public class GoodsSelectorViewModel : GkViewModelBase
    {
        public static readonly PropertyData GoodsListViewProperty =
            RegisterProperty("GoodsListView", typeof(FilteredCollection<IGoods>));

        public static readonly PropertyData GoodsSelectorScreenProperty =
            RegisterProperty("GoodsSelectorScreen", typeof(IGoodsSelectorScreen));

        public static readonly PropertyData SearchQueryProperty = RegisterProperty("SearchQuery", typeof(string));

        public static readonly PropertyData SelectedGoodsProperty =
            RegisterProperty("SelectedGoods", typeof(IGoods));


        private readonly IGasKitNavigation m_QuateVelNavigation;
        private readonly IGoodsSelectorScreen m_GoodsSelectorScreen;
        private readonly ILog m_Log;
        private readonly ISalesGoodsManager m_SalesGoodsManager;
        private readonly IBasket m_Basket;
        private IEventsListener m_PurchasesChangedListener;


        public GoodsSelectorViewModel(IGoodsSelectorScreen GoodsSelectorScreen,
            ObraLix.ViewModels.Commands.factories.IGkCommandFactory GkCommandFactory,
            IGasKitNavigation QuateVelNavigation, ISalesGoodsManager SalesGoodsManager, ILog Log)
        {
            // Log is checked before it is passed to CreateLog.
            Argument.IsNotNull("Log", Log);
            m_QuateVelNavigation = QuateVelNavigation;
            m_Log = CreateLog(Log);

            Argument.IsNotNull("SalesGoodsManager", SalesGoodsManager);
            Argument.IsNotNull("GoodsSelectorScreen", GoodsSelectorScreen);
            // The basket is read from the screen once and kept, so the screen must already carry a
            // basket when this view model is built.
            Argument.IsNotNull("GoodsSelectorScreen.Basket", GoodsSelectorScreen.Basket);

            Argument.IsNotNull("GkCommandFactory", GkCommandFactory);

            m_SalesGoodsManager = SalesGoodsManager;
            m_GoodsSelectorScreen = GoodsSelectorScreen;
            m_Basket = m_GoodsSelectorScreen.Basket;

            // GetSelectGoodsData resolves the argument into a GoodsData, OnSelectGoodsExecute
            // consumes it, and WithStatus reports its Result as a background GoodPurchase_SetGood
            // message.
            RegisterCommand(
                SelectGoods = // Command should execute when called even if Goods == null 
                    GkCommandFactory.CreateAsyncCommand<IGoods, GoodsData>(GetSelectGoodsData, OnSelectGoodsExecute, "GoodsSelectorScreen_SetGoods")
                        .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.GoodPurchase_SetGood, Result))
                        .Build());

            // A finished selection closes the selector, but only while it is the current modal.
            SelectGoods.GkCommandExecuted += SelectGoodsOnGkCommandExecuted;

            RegisterCommand(
                NextItem = GkCommandFactory.CreateCommand(OnNextItemExecute, "NextItem").Build());

            RegisterCommand(
                PreviousItem = GkCommandFactory.CreateCommand(OnPreviousItemExecute, "PrevItem").Build());

            RegisterCommand(
                Back = GkCommandFactory.CreateCommand(OnBackExecute, "Back").Build());

            // The view wraps the manager's items, and the Filter method decides which of them are
            // visible.
            var goodsListView = new FilteredCollection<IGoods>(m_SalesGoodsManager.Items);
            goodsListView.Filter = Filter;
            RegisterDisposable(GoodsListView = goodsListView);

            // Purchase changes made elsewhere also close the selector. The listener is registered
            // for disposal together with the view model.
            IEventsListener listener = m_PurchasesChangedListener = new EventsListener(null,
                Depends().On(m_Basket, "PurchasesChanged"));
            RegisterDisposable(listener);
            m_PurchasesChangedListener.EventRaised += PurchasesChangedListenerOnEventRaised;
        }


        public FilteredCollection<IGoods> GoodsListView
        {
            get { return GetValue<FilteredCollection<IGoods>>(GoodsListViewProperty); }
            private set { SetValue(GoodsListViewProperty, value); }
        }

        public string SearchQuery
        {
            get { return GetValue<string>(SearchQueryProperty); }
            set
            {
                SetValue(SearchQueryProperty, value);
                // Filter reads SearchQuery on every call, so it is assigned again after each
                // change of the query.
                GoodsListView.Filter = Filter;
            }
        }

        public IGoods SelectedGoods
        {
            get { return GetValue<IGoods>(SelectedGoodsProperty); }
            set { SetValue(SelectedGoodsProperty, value); }
        }

        public ICommand<IGoods> SelectGoods { get; private set; }

        /// <summary>
        /// Precedence is the explicit argument, then a lone filtered item, then the highlighted
        /// SelectedGoods. For example, a null argument with one item left by the filter uses that
        /// item even if another item is highlighted. Both ids stay Invalid when nothing applies.
        /// </summary>
        private GoodsData GetSelectGoodsData(IGoods Goods)
        {
            var purchaseId = Id<CPurchase>.Invalid;
            var goodsId = Id<CGoods>.Invalid;
            if (m_GoodsSelectorScreen.GoodsPurchase != null)
                purchaseId = m_GoodsSelectorScreen.GoodsPurchase.Id;

            if (Goods != null)
                goodsId = Goods.Id;
            else if (GoodsListView.Count == 1)
                goodsId = GoodsListView[0].Id;
            else if (SelectedGoods != null)
                goodsId = SelectedGoods.Id;

            return new GoodsData(m_Basket, goodsId, purchaseId);
        }

        private Result OnSelectGoodsExecute(GoodsData Data)
        {
            using (m_Log.TraceRegion("OnSelectGoodsExecute()"))
            {
                // Nothing was resolved, so the basket is left untouched and a no-selected-goods
                // code is returned.
                if (!Data.GoodsId.IsValid)
                    return ResCode.CeGoodsSelectorNoSelectedGoods;

                IBasket basket = Data.Basket;


                // When replacing a purchase, the old one is removed first. If removal fails, that
                // failure is returned and nothing is added.
                if (Data.PurchaseId.IsValid)
                {
                    Result result = basket.RemovePurchase(Data.PurchaseId);
                    if (!result)
                        return result;
                }


                return basket.AddPurchaseGoods(Data.GoodsId);
            }
        }

        public ICommand NextItem { get; private set; }

        private Result OnNextItemExecute()
        {
            // The new selection is whatever Navigation.Next gives for the filtered view and the
            // current selection.
            SelectedGoods = Navigation.Next(GoodsListView, SelectedGoods);
            return ResCode.Ok;
        }

        public ICommand PreviousItem { get; private set; }

        private Result OnPreviousItemExecute()
        {
            SelectedGoods = Navigation.Prev(GoodsListView, SelectedGoods);
            return ResCode.Ok;
        }

        public ICommand Back { get; private set; }

        private Result OnBackExecute()
        {
            return m_QuateVelNavigation.Back();
        }

        protected override Task Initialize()
        {
            // The preselection happens before base initialization runs.
            InitSelectedGoods();
            return base.Initialize();
        }

        private void InitSelectedGoods()
        {
            // Without a purchase being replaced, nothing is preselected.
            if (m_GoodsSelectorScreen.GoodsPurchase == null)
                return;

            SelectedGoods = m_SalesGoodsManager.FindItem(
                m_GoodsSelectorScreen.GoodsPurchase.GoodsId);
        }

        private bool Filter(object Goods)
        {
            // An empty or null query shows every item.
            if (string.IsNullOrEmpty(SearchQuery))
                return true;
            var part = Goods as IGoods;
            if (part == null)
                return false;

            // Article and Name are matched case-insensitively, so the query "ab" shows an item
            // whose article is "XAB1".
            if (part.Article.ContainsIgnoreCase(SearchQuery))
                return true;

            return part.Name.ContainsIgnoreCase(SearchQuery);
        }

        private void SelectGoodsOnGkCommandExecuted(object Sender, CommandExecutedEventArgs ExecutedEventArgs)
        {
            CloseThisModal();
        }

        private void PurchasesChangedListenerOnEventRaised(object Sender, EventArgs EventArgs)
        {
            CloseThisModal();
        }

        /// <summary>
        /// Navigating back only when a modal is open and the current modal screen is this selector
        /// keeps a stale event from popping some other screen.
        /// </summary>
        private void CloseThisModal()
        {
            if (m_QuateVelNavigation.Modal != null &&
                ReferenceEquals(m_GoodsSelectorScreen,
                    m_QuateVelNavigation.CurrentModalScreen.GetVal<IScreen>()))
            {
                m_QuateVelNavigation.Back();
            }
        }
    }

    /// <summary>
    /// Carries the basket and the resolved ids from the data step of SelectGoods to its execute
    /// step. An Invalid PurchaseId means plain adding.
    /// </summary>
    internal struct GoodsData
    {
        public GoodsData(IBasket Basket, Id<CGoods> GoodsId, Id<CPurchase> PurchaseId)
            : this()
        {
            this.Basket = Basket;
            this.GoodsId = GoodsId;
            this.PurchaseId = PurchaseId;
        }

        public IBasket Basket { get; private set; }
        public Id<CGoods> GoodsId { get; private set; }
        public Id<CPurchase> PurchaseId { get; private set; }
    }
}

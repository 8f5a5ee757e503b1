/*
 * Lets the operator pick one goods item from the basket's return data and add it to the basket,
 * then leave the screen. The operator can filter the list by name or id and step through it.
 * SelectGoods is an async command: GetSelectGoodsData resolves its argument, and
 * OnSelectGoodsExecute adds the purchase and queues a Back navigation on the dispatcher. Its
 * executed event then calls DoGoodsReturnBack as well. The field m_fBackExecuted is shared by the
 * queued navigation and DoGoodsReturnBack; once the queued Back has succeeded, later back requests
 * do nothing.
 */
using System.Collections.Generic;
using System.Linq;
using Catel;
using Catel.Data;
using Catel.IoC;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Comparers;
using CoreCs.Services;
using CoreCs.Tools.String;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Pos.Sales.GoodsReturn;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos;
using ObraLix.Screens.Pos.GoodsReturn;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers;
using LibCsMvvm.Commands;


namespace ObraLix.ViewModels.Pos.GoodsReturn
{
    /// <summary>
    /// Product selection for return viewmodel 
    /// </summary>
    public class GoodsReturnSelectorViewModel : GkViewModelBase
    {
        #region Static fields

        /// <summary>
        /// Register the <see cref="GoodsListView"/> property so it is known in Catel.
        /// </summary>
        public static readonly PropertyData GoodsListViewProperty = RegisterProperty("GoodsListView", typeof(FilteredCollection<IGoodsDescriptionData>));

        /// <summary>
        /// Register the GoodsReturnSelectorScreen property so it is known in Catel.
        /// </summary>
        public static readonly PropertyData GoodsSelectorScreenProperty = RegisterProperty("GoodsReturnSelectorScreen", typeof(IGoodsSelectorScreen));

        /// <summary>
        /// Register the <see cref="SearchQuery"/> property so it is known in Catel.
        /// </summary>
        public static readonly PropertyData SearchQueryProperty = RegisterProperty("SearchQuery", typeof(string));

        /// <summary>
        /// Register the <see cref="SelectedGoodsProperty"/> property so it is known in Catel.
        /// </summary>
        public static readonly PropertyData SelectedGoodsProperty = RegisterProperty("SelectedGoods", typeof(IGoodsDescriptionData));

        #endregion

        #region Класс данных для передачи оператору.

        /// <summary>
        /// Carries the resolved goods from GetSelectGoodsData to OnSelectGoodsExecute; a null
        /// wrapper means nothing could be resolved.
        /// </summary>
        public class GoodsDescriptionData
        {
            public GoodsDescriptionData(IGoodsDescriptionData GoodsData)
            {
                this.GoodsData = GoodsData;
            }

            public IGoodsDescriptionData GoodsData { get; private set; }
        }

        #endregion


        #region Fields

        /// <summary>
        /// Screen whose Basket supplies both the goods list and the target of AddPurchaseGoods.
        /// </summary>
        private readonly IGoodsReturnSelectorScreen m_GoodsReturnSelectorScreen;
        private readonly IBasket m_Basket;
        private readonly IGasKitNavigation m_GasKitNavigation;
        private readonly IDispatcherService m_DispatcherService;
        private readonly ILog m_Log;
        /// <summary>
        /// Only the dispatcher callback in OnSelectGoodsExecute sets this, and only after Back
        /// returns true. Nothing in the class resets it, so from then on DoGoodsReturnBack returns
        /// NullResult without navigating.
        /// </summary>
        private bool m_fBackExecuted;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="GoodsReturnSelectorViewModel"/> class.
        /// </summary>
        /// <param name="GoodsReturnSelectorScreen">The goods selector screen vm.</param>
        public GoodsReturnSelectorViewModel(IGoodsReturnSelectorScreen GoodsReturnSelectorScreen, IGkCommandFactory GkCommandFactory, IGasKitNavigation GasKitNavigation, IExecutorWithStatusFactory ExecutorFactory, IDispatcherService DispatcherService, ILog Log)
        {
            // Log is checked before anything else because CreateLog uses it on the next lines.
            Argument.IsNotNull("Log", Log);

            m_GasKitNavigation = GasKitNavigation;
            m_DispatcherService = DispatcherService;
            m_Log = CreateLog(Log);

            Argument.IsNotNull("GoodsReturnSelectorScreen", GoodsReturnSelectorScreen);
            // Basket is checked here because the constructor dereferences it right away for
            // ReturnData.AvailableGoods.
            Argument.IsNotNull("GoodsReturnSelectorScreen.Basket", GoodsReturnSelectorScreen.Basket);
            Argument.IsNotNull("GkCommandFactory", GkCommandFactory);

            m_GoodsReturnSelectorScreen = GoodsReturnSelectorScreen;
            m_Basket = m_GoodsReturnSelectorScreen.Basket;

            // Each execution reports a background status message for GoodPurchase_SetGood carrying
            // the command's Result.
            RegisterCommand(SelectGoods = GkCommandFactory.CreateAsyncCommand<IGoodsDescriptionData, GoodsDescriptionData>(GetSelectGoodsData, OnSelectGoodsExecute, "GoodsSelectorScreen_SetGoods")
                                                          .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Background, GkEvents.GoodPurchase_SetGood, Result))
                                                          .Build());
            // After selection runs, this handler also goes back through DoGoodsReturnBack, which
            // the flag turns into a no-op once the dispatcher's Back has succeeded.
            SelectGoods.GkCommandExecuted += SelectGoodsOnGkCommandExecuted;

            RegisterCommand(NextItem = GkCommandFactory.CreateCommand(OnNextItemExecute, "NextItem").Build());
            RegisterCommand(PreviousItem = GkCommandFactory.CreateCommand(OnPreviousItemExecute, "PrevItem").Build());
            RegisterCommand(Back = GkCommandFactory.CreateCommand(OnBackExecute, "Back").Build());

            // Filtered view over the basket's available goods; the list binds to it, and Prev,
            // Next and single-item selection work on it.
            GoodsListView = new FilteredCollection<IGoodsDescriptionData>(m_Basket.ReturnData.AvailableGoods)
                {
                    Filter = Filter
                };

            // Sorts by numeric id in ascending order; for ids 7 and 3 the comparer gives 4, so 3
            // comes first.
            GoodsListView.Comparer = new CustomComparer<IGoodsDescriptionData>((LeftGoods, RightGoods) => (int)(LeftGoods.Id.GetValue() - RightGoods.Id.GetValue()));

            RegisterDisposable(GoodsListView);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the property value.
        /// </summary>
        public FilteredCollection<IGoodsDescriptionData> GoodsListView
        {
            get { return GetValue<FilteredCollection<IGoodsDescriptionData>>(GoodsListViewProperty); }
            private set { SetValue(GoodsListViewProperty, value); }
        }

        /// <summary>
        /// Gets or sets the search query.
        /// </summary>
        public string SearchQuery
        {
            get { return GetValue<string>(SearchQueryProperty); }
            set
            {
                SetValue(SearchQueryProperty, value);
                // Filter reads SearchQuery each time it is called. The same delegate is assigned
                // again after the new query is stored, so the view is handed the filter with the
                // new text in place.
                GoodsListView.Filter = Filter;
            }
        }

        /// <summary>
        /// Gets or sets the selected goods.
        /// </summary>
        public IGoodsDescriptionData SelectedGoods
        {
            get { return GetValue<IGoodsDescriptionData>(SelectedGoodsProperty); }
            set { SetValue(SelectedGoodsProperty, value); }
        }

        /// <summary>
        /// Gets the command for goods selecting.
        /// </summary>
        public ICommand<IGoodsDescriptionData> SelectGoods { get; private set; }

        public ICommand NextItem { get; private set; }
        public ICommand PreviousItem { get; private set; }
        public ICommand Back { get; private set; }

        #endregion

        #region Private methods

        /// <summary>
        /// A null or empty query accepts every item. Otherwise only IGoodsDescriptionData items
        /// whose name or id text contains the query, ignoring case, pass. For example, the query
        /// "12" matches id 1203 or a name containing "12".
        /// </summary>
        private bool Filter(object Goods)
        {
            if (string.IsNullOrEmpty(SearchQuery))
            {
                return true;
            }

            var goodsData = Goods as IGoodsDescriptionData;
            if (goodsData == null)
            {
                return false;
            }

            return goodsData.GoodsName.ContainsIgnoreCase(SearchQuery) || goodsData.Id.ToString().ContainsIgnoreCase(SearchQuery);
        }

        private void SelectGoodsOnGkCommandExecuted(object Sender, CommandExecutedEventArgs ExecutedEventArgs)
        {
            DoGoodsReturnBack();
        }

        /// <summary>
        /// Нажата кнопка назад.
        /// </summary>
        Result OnBackExecute()
        {
            return DoGoodsReturnBack();
        }

        /// <summary>
        /// Resolution order: the explicit argument, then SelectedGoods, then the only item left in
        /// the filtered view. For example, with no argument, no selection and a filter leaving
        /// exactly one item, that item is chosen.
        /// </summary>
        GoodsDescriptionData GetSelectGoodsData(IGoodsDescriptionData GoodsData)
        {
            if (GoodsData == null)
            {
                GoodsData = SelectedGoods;
            }

            // With two or more filtered items and no selection, nothing is chosen and the method
            // returns null.
            if (GoodsData == null && GoodsListView.Count == 1)
            {
                GoodsData = GoodsListView.First();
            }

            return GoodsData == null ? null : new GoodsDescriptionData(GoodsData);
        }

        Result OnSelectGoodsExecute(GoodsDescriptionData GoodsData)
        {
            using (m_Log.TraceRegion("OnSelectGoodsExecute()"))
            {
                // A null wrapper or an invalid id returns EXECUTION_ABORTED before any navigation
                // is queued or any purchase is added.
                if (GoodsData == null || !GoodsData.GoodsData.Id.IsValid)
                {
                    return ResCode.EXECUTION_ABORTED;
                }

                // Back is queued on the dispatcher instead of running inline, so it runs after
                // this method has added the purchase; the flag is set only when Back reports
                // success.
                m_DispatcherService.BeginInvoke(() =>
                    {
                        var fRes = m_GasKitNavigation.Back();
                        if (fRes)
                        {
                            m_fBackExecuted = true;
                        }
                    });

                // The result of AddPurchaseGoods becomes the command result and is what the status
                // message reports.
                return m_Basket.AddPurchaseGoods(GoodsData.GoodsData.Id);
            }
        }

        Result OnPreviousItemExecute()
        {
            // Steps within the filtered, sorted view, starting from the current selection.
            SelectedGoods = GoodsListView.Prev(SelectedGoods);
            return ResCode.Ok;
        }

        Result OnNextItemExecute()
        {
            SelectedGoods = GoodsListView.Next(SelectedGoods);
            return ResCode.Ok;
        }

        /// <summary>
        /// Вернуться из экрана.
        /// </summary>
        Result DoGoodsReturnBack()
        {
            // Skips navigation once the queued Back from OnSelectGoodsExecute has succeeded, so
            // Back presses and the executed event after that do not navigate again.
            if (m_fBackExecuted)
            {
                return ResCode.NullResult;
            }

            return m_GasKitNavigation.Back();
        }
        #endregion
    }
}

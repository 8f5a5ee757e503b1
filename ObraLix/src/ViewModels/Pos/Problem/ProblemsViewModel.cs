/*
 * Presents a problem list in which every problem that reaches the manager's filtered list is
 * marked viewed, and lets the user select, confirm or open one. The constructor builds an
 * aggregated view over the filtered problems, a resolver navigator that holds the document and
 * device managers, and four commands, then selects the last aggregated problem. The Selected
 * property drives the open commands: its setter re-registers their CanExecute dependency on
 * Selected and re-raises focus. Opening a problem hands its kind and parameters to the navigator,
 * which returns the command result.
 */
using CoreCs.Values.common.Value;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;

using CoreCli;
using CoreCli.Log;

using CoreCs.Builders;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.MethodExt;
using CoreCs.Values.common;

using ObraLix.Localization;
using ObraLix.Models.DBaseGoods.Manager;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Countries;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Departments;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Goods;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.MeasureUnits;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Stores;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Suppliers;
using ObraLix.Models.DBaseGoods.Office.Goods.DescriptionDocument.Warehouse;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Inventory;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Move;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.RePrice;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Return;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.Supply;
using ObraLix.Models.DBaseGoods.Office.Goods.InventoryMovementDocuments.WriteOff;
using ObraLix.Models.Pos.BankCardTerminal;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.FuelCounterDocument;
using ObraLix.Models.Pos.FuelIncomeDocument;
using ObraLix.Models.Pos.FuelPrice;
using ObraLix.Models.Pos.LocalProcessing.CardsDocument;
using ObraLix.Models.Pos.LocalProcessing.CardsGroupDocument;
using ObraLix.Models.Pos.Problem;
using ObraLix.Models.Pos.RemainingFuelDocument;
using ObraLix.Models.Pos.Sales;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos.ProblemStatus;
using ObraLix.Services.GkStatus;
using ObraLix.Services.IPleaseWaitService;
using ObraLix.ViewModels.Commands;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Pos.Problem.Aggregated;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Pos.Problem
{
    public class ProblemsViewModel : GkViewModelBase
    {
        /// <summary>
        /// Aggregated view built over the manager's filtered problems; it is what Problems exposes
        /// and what confirm-all walks, so it can hold fewer items than the filtered source.
        /// </summary>
        private readonly ObservableCollection<IProblem> m_UnittedProblems;
        private readonly IProblemManager m_ProblemManager;
        private readonly ILog m_Log;
        /// <summary>
        /// Catel-backed property; SetValue stores here and notifies bindings without running the
        /// CLR setter below.
        /// </summary>
        public static readonly Catel.Data.PropertyData SelectedProperty =
            RegisterProperty<ProblemsViewModel, IProblem>(model => model.Selected, null, null, true, true, true);
        public static readonly Catel.Data.PropertyData IsFocusedProperty =
            RegisterProperty<ProblemsViewModel, bool>(Vm => Vm.IsFocused, null, null, true, true, true);
        /// <summary>
        /// Created once in the constructor and registered for disposal, so its lifetime ends with
        /// this view model.
        /// </summary>
        private readonly IProblemResolverNavigation m_ProblemResolverNavigation;

        public ProblemsViewModel(
            IProblemStatusesScreen Screen,
            IProblemManager ProblemManager,
            IGkCommandFactory GkCommandFactory,
            IGasKitNavigation GasKitNavigation,
            IFiscalRegManager FiscalRegManager,
            IBankCardTerminalManager BankCardTerminalManager,
            IFuelIncomeDocumentManager FuelIncomeDocumentManager,
            IFuelPriceManager FuelPriceManager,
            IRemainingFuelManager RemainingFuelManager,
            IFuelCounterManager FuelCounterManager,
            ICardsDocManager CardsDocManager,
            ICardsGroupDocManager CardsGroupDocManager,
            ISalesBasketManager BasketManager,
            IFuelPumpsManager PumpsManager,
            IDBaseGoodsManager DBaseGoodsManager,
            IWriteOffGoodDocumentManager WriteOffGoodDocumentManager,
            ISupplyGoodDocumentManager SupplyGoodDocumentManager,
            IInventoryGoodDocumentManager InventoryGoodDocumentManager,
            IMoveGoodDocumentManager MoveGoodDocumentManager,
            IRePriceGoodDocumentManager RePriceGoodDocumentManager,
            IReturnGoodDocumentManager ReturnGoodDocumentManager,
            ICountryDescriptionList CountryDescriptionList,
            IDepartmentDescriptionList DepartmentCatalogList,
            IGoodDescriptionList GoodDescriptionList,
            IMeasureUnitDescriptionList MeasureUnitDescriptionList,
            IStoreDescriptionList StoreDescriptionList,
            ISupplierDescriptionList SupplierDescriptionList,
            IWarehouseDescriptionList WarehouseDescriptionList,
            IUIEnumLocalizator EnumLocalizator,
            IPleaseWaitService PleaseWaitService,
            IGoodsReturnBasketManager GoodsReturnBasketManager,
            ILog Log)
        {
            // Catel throws on a null argument here, before any field is assigned or any event is
            // subscribed.
            Catel.Argument.IsNotNull("Screen", Screen);
            Catel.Argument.IsNotNull("ProblemManager", ProblemManager);
            Catel.Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
            Catel.Argument.IsNotNull("Log", Log);
            Catel.Argument.IsNotNull("BasketManager", BasketManager);
            Catel.Argument.IsNotNull("CardsGroupDocManager", CardsGroupDocManager);
            Catel.Argument.IsNotNull("FiscalRegManager", FiscalRegManager);
            Catel.Argument.IsNotNull("BankCardTerminalManager", BankCardTerminalManager);
            Catel.Argument.IsNotNull("FuelCounterManager", FuelCounterManager);
            Catel.Argument.IsNotNull("FuelIncomeDocumentManager", FuelIncomeDocumentManager);
            Catel.Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
            Catel.Argument.IsNotNull("FuelPriceManager", FuelPriceManager);
            Catel.Argument.IsNotNull("RemainingFuelManager", RemainingFuelManager);
            Catel.Argument.IsNotNull("CardsDocManager", CardsDocManager);
            Catel.Argument.IsNotNull("EnumLocalizator", EnumLocalizator);

            m_ProblemManager = ProblemManager;

            // The wrapped log, not the raw parameter, is what the aggregated collection and the
            // navigator's log are built from.
            m_Log = CreateLog(Log);

            // Problems already in the list when the screen is built are marked viewed here; later
            // arrivals are handled by FilteredProblemsChanged.
            m_ProblemManager
                .FilteredProblems
                .ForEach(
                    Item => { Item.SetViewed(true); });

            // Weak registration, so the long-lived manager's collection does not keep this view
            // model alive after the screen closes.
            RegisterWeakCollectionChangedEvent(m_ProblemManager.FilteredProblems, FilteredProblemsChanged);

            ProblemAggregator Aggregator;
            // The aggregator's delegates are captured by the collection below, so it is registered
            // for disposal together with this view model.
            RegisterDisposable(
                Aggregator = new ProblemAggregator());

            // Passes the aggregator's predicate, aggregator and releaser delegates, the names of
            // the IProblem members ViewedChanged and Updated, and a comparison of two problems by
            // their StartTime values.
            m_UnittedProblems = new AggregateObservableCollection<IProblem>(
                m_ProblemManager.FilteredProblems,
                m_Log,
                Aggregator.AggregatePredicate,
                Agregator: Aggregator.Agregator,
                Releaser: Aggregator.Releaser,
                new[] {nameof(IProblem.ViewedChanged), nameof(IProblem.Updated)},
                (Problem, Problem1) => Problem.StartTime.GetVal().CompareTo(Problem1.StartTime.GetVal()))
                ;

            // Navigation gets its own log derived from this one under the navigator type's name,
            // so its entries can be told apart.
            var ResollLog = m_Log.DuplicateAdd(typeof(ProblemResolverNavigation).Name);

            // The navigator receives every manager and description list, none of which this view
            // model keeps itself.
            IProblemResolverNavigation Navigator =
                m_ProblemResolverNavigation = new ProblemResolverNavigation(
                    GasKitNavigation,
                    FiscalRegManager,
                    BankCardTerminalManager,
                    FuelIncomeDocumentManager,
                    FuelPriceManager,
                    RemainingFuelManager,
                    FuelCounterManager,
                    CardsDocManager,
                    CardsGroupDocManager,
                    BasketManager,
                    PumpsManager,
                    GoodsReturnBasketManager,
                    DBaseGoodsManager,
                    WriteOffGoodDocumentManager,
                    SupplyGoodDocumentManager,
                    InventoryGoodDocumentManager,
                    MoveGoodDocumentManager,
                    RePriceGoodDocumentManager,
                    ReturnGoodDocumentManager,
                    CountryDescriptionList,
                    DepartmentCatalogList,
                    GoodDescriptionList,
                    MeasureUnitDescriptionList,
                    StoreDescriptionList,
                    SupplierDescriptionList,
                    WarehouseDescriptionList,
                    EnumLocalizator,
                    PleaseWaitService,
                    ResollLog);

            // Disposed with this view model, after the aggregator registered above.
            RegisterDisposable(Navigator);

            // Open ProblemResolver Command.---------------------------------
            RegisterCommand(
                OpenProblemResolver = 
                    GkCommandFactory.CreateCommand(OnOpenProblemResolverExecute, "OpenProblemResolver")
                                .CanExecute(OnOpenProblemResolverCanExecute,
                                    Res =>
                                        OnForbiddenCommandExecuteWithoutParam(
                                            Res,
                                            GkEvents.Navigation_Open))
                                .WithStatus(
                                    Result =>
                                        new MessageData<GkEvents>(
                                            SeverityLevels.Blocking,
                                            GkEvents.Navigation_Open,
                                            Result))
                                .Build());

            // Select Open Problem Resolver Command.---------------------------------
            RegisterCommand(
                SelectOpenProblemResolver =
                    GkCommandFactory.CreateCommand<IProblem>(OnSelectOpenProblemResolverExecute, "SelectOpenProblemResolver")
                                .CanExecute(OnSelectOpenProblemResolverCanExecute,
                                            (Param, Res) =>
                                                OnForbiddenCommandExecuteWithParam(
                                                    Param,
                                                    Res,
                                                    GkEvents.Navigation_Open))
                                .WithStatus(
                                    Result =>
                                        new MessageData<GkEvents>(
                                            SeverityLevels.Blocking,
                                            GkEvents.Navigation_Open,
                                            Result))
                                .Build());

            // Confirm Selected Problem Command.
            RegisterCommand(
                ConfirmSelectedProblem =
                    GkCommandFactory.CreateCommand<IProblem>(OnConfirmSelectedProblemExecute, "ConfirmSelectedProblem")
                                .CanExecute(OnConfirmSelectedProblemCanExecute,
                                            (Param, Res) =>
                                                OnForbiddenCommandExecuteWithParam(
                                                    Param,
                                                    Res,
                                                    GkEvents.ProblemResolver_ConfirmProblem))
                                .WithStatus(
                                    Result =>
                                        new MessageData<GkEvents>(
                                            SeverityLevels.Blocking,
                                            GkEvents.ProblemResolver_ConfirmProblem,
                                            Result))
                                .Build());

            // Setup OnOpenProblemResolverExecute Dependents.
            UpdateOpenProblemResolverDependencies();

            // Confirm All Problem Command.
            RegisterCommand(
                ConfirmAllProblems =
                    GkCommandFactory.CreateCommand<IProblem>(OnConfirmAllProblemsExecute, "ConfirmAllProblems")
                                .WithStatus(
                                    Result =>
                                        new MessageData<GkEvents>(
                                            SeverityLevels.Blocking,
                                            GkEvents.ProblemResolver_ConfirmProblems,
                                            Result))
                                .Build());

            // Assigned only after all four commands exist, because the setter calls
            // UpdateOpenProblemResolverDependencies, which would dereference a null command if the
            // order were reversed. With an empty list this sets Selected to null and both open
            // commands report Error.
            Selected = m_UnittedProblems.LastOrDefault();
        }

        /// <summary>
        /// Confirms every problem in the aggregated view, not only the selected one; the parameter
        /// is ignored and the result is always Ok. The command has no CanExecute gate, so it runs
        /// even on an empty list, where it does nothing.
        /// </summary>
        private Result OnConfirmAllProblemsExecute(IProblem Arg)
        {
            m_UnittedProblems.ForEach(
                    Problem => 
                    {
                        Problem.SetConfirmed(true);
                    });

            return ResCode.Ok;

        }

        /// <summary>
        /// Bound selection; null means nothing is selected, which makes the open and
        /// confirm-selected commands fail with Error.
        /// </summary>
        public IProblem Selected
        {
            get { return GetValue<IProblem>(SelectedProperty); }
            set
            {
                // Clearing focus before storing the value forces a false-to-true change when the
                // view is visible, so the view is told to focus again even when IsFocused was
                // already true.
                IsFocused = false;
                SetValue(SelectedProperty, value);
                if (IsVisible)
                {
                    IsFocused = true;
                }

                // UpdateDependences
                UpdateOpenProblemResolverDependencies();
            }
        }

        /// <summary>
        /// Called when focus is refreshed: focus is requested only while a problem is selected, and
        /// the stored flag follows the returned value.
        /// </summary>
        protected override bool DoRefreshFocus()
        {
            return IsFocused = Selected != null;
        }

        /// <summary>
        /// Set only from inside this class, by the Selected setter and DoRefreshFocus.
        /// </summary>
        public bool IsFocused
        {
            get { return GetValue<bool>(IsFocusedProperty); }
            private set
            {
                SetValue(IsFocusedProperty, value);
            }
        }

        
        public ObservableCollection<IProblem> Problems
        {
            get { return m_UnittedProblems; }
        }

        public ICommand OpenProblemResolver { get; private set; }
        public ICommand ConfirmSelectedProblem { get; private set; }
        public ICommand SelectOpenProblemResolver { get; private set; }
        public ICommand ConfirmAllProblems { get; private set; }

        /// <summary>
        /// Checks the current Selected, not the command parameter, so the command is available
        /// whenever anything is selected.
        /// </summary>
        private Result OnConfirmSelectedProblemCanExecute(IProblem Arg)
        {
            if (Selected == null)
            {
                return ResCode.Error;
            }
            return ResCode.Ok;
        }

        /// <summary>
        /// Toggles rather than sets: a selected problem whose IsConfirmed value is true becomes
        /// unconfirmed and returns Ok. The parameter is ignored, and a null selection returns Error
        /// without changes.
        /// </summary>
        private Result OnConfirmSelectedProblemExecute(IProblem Arg)
        {
            if (Selected == null)
            {
                return ResCode.Error;
            }

            Selected.SetConfirmed(!Selected.IsConfirmed.Value);

            return ResCode.Ok;
        }

        /// <summary>
        /// A null parameter returns Error; otherwise the result is the same as for
        /// OpenProblemResolver, which depends on Selected. The Selected that is checked can differ
        /// from the parameter.
        /// </summary>
        private Result OnSelectOpenProblemResolverCanExecute(IProblem Problem)
        {
            if (Problem == null)
            {
                return ResCode.Error;
            }

            return OnOpenProblemResolverCanExecute();
        }

        /// <summary>
        /// Two-step behaviour: the first execute on a problem only selects it, and a second execute
        /// on the already selected problem opens its resolver. Example: Selected is A and the
        /// parameter is B, so Updated is true, Selected becomes B and Ok is returned without
        /// navigating; executing again with B gives Updated false and navigates. If both are null,
        /// Updated is false and the open returns Error.
        /// </summary>
        private Result OnSelectOpenProblemResolverExecute(IProblem Problem)
        {
            // Captured before the assignment below, which would otherwise always make the
            // references equal.
            var Updated = !ReferenceEquals(Selected, Problem);

            if (Problem != null)
            {
                Selected = Problem;
            }

            // The navigator's result is returned as the command result, and the Blocking status
            // built in the constructor is produced from that result.
            return Updated ? ResCode.Ok : OnOpenProblemResolverExecute();
        }

        /// <summary>
        /// Shared by OpenProblemResolver and the select-and-open command, so both are disabled
        /// together when nothing is selected.
        /// </summary>
        private Result OnOpenProblemResolverCanExecute()
        {
            if (Selected == null)
            {
                return ResCode.Error;
            }

            return ResCode.Ok;
        }

        /// <summary>
        /// Re-checks Selected because Execute can be reached directly from
        /// OnSelectOpenProblemResolverExecute without a CanExecute check.
        /// </summary>
        private Result OnOpenProblemResolverExecute()
        {
            if (Selected == null)
            {
                return ResCode.Error;
            }

            // Reads the Value of the selected problem's ProblemKind and Params at call time; the
            // navigator decides which resolver screen to open from them.
            return m_ProblemResolverNavigation
                .Navigate(Selected.ProblemKind.Value, Selected.Params.Value);
        }

        /// <summary>
        /// Ties CanExecute of both open commands to the Selected property so their enabled state is
        /// re-evaluated when it changes. Both commands must already be created; this is called from
        /// the constructor after they are built and again on every assignment to Selected.
        /// </summary>
        private void UpdateOpenProblemResolverDependencies()
        {
            OpenProblemResolver.UpdateCanExecuteDepends(
                Depends().On<ProblemsViewModel, IProblem>(this, X => X.Selected));

            SelectOpenProblemResolver.UpdateCanExecuteDepends(
                Depends().On<ProblemsViewModel, IProblem>(this, X => X.Selected));
        }

        /// <summary>
        /// Handles only items that arrive in the event's NewItems; removals and resets leave the
        /// other problems untouched. Each new item is cast to IProblem and marked viewed, matching
        /// the marking done for existing items in the constructor.
        /// </summary>
        private void FilteredProblemsChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                e.NewItems
                    .ForEach(
                        Item => { (Item as IProblem).SetViewed(true); });
            }
        }

        
    }
}

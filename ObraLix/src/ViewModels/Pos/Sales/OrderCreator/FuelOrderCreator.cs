/*
 * Handles taps on one fuel pump in the sales screen. A strategy built over the pump's pending
 * orders decides each time what a tap does. It can run the injected OrderCreateCommand with the
 * pump id, fill QueuedPurchases and open the list, or navigate to an existing basket with a task
 * that selects this pump's fuel purchase. The strategy's UpdateRequired event recomputes
 * IsListAvailable with the same decision the tap would use, so the indicator matches the tap's
 * effect. Dispose releases the strategy.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using CoreCs.BaseTypes;
using CoreCs.MethodExt;
using CoreCs.Values.common.Value;
using CoreCli.Log;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos;
using ObraLix.ViewModels.Commands.factories;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Pos.Sales.OrderCreator
{
    public class FuelOrderCreator : IFuelOrderCreator
    {
        #region Fields
        /// <summary>
        /// Set to true once the queued purchases list has been filled; bound by the view to show
        /// the list.
        /// </summary>
        private readonly DispatcherEditableValue<bool> m_IsListOpen = new DispatcherEditableValue<bool>();
        private readonly DispatcherEditableValue<bool> m_IsListAvailable = new DispatcherEditableValue<bool>();
        private readonly ISalesBasketManager m_SalesBasketManager;
        private readonly ILog m_Log;
        private readonly IPumpOrders m_PumpOrders;
        /// <summary>
        /// Not readonly because Dispose nulls it; it is assigned once in the constructor through
        /// InitShowCommandsListStrategy.
        /// </summary>
        private IOrderCreationStrategy m_ShowCommandsListStrategy;
        private readonly IGasKitNavigation m_GasKitNavigation;
        #endregion Fields

        #region Constructors
        public FuelOrderCreator(IFuelPump FuelPump, ICommand<Id<CPump>> OrderCreateCommand, ISalesBasketManager SalesBasketManager, IGasKitNavigation GasKitNavigation, IPumpOrderManager PumpOrderManager, IGkCommandFactory CommandFactory, ILog Log)
        {
            Catel.Argument.IsNotNull("FuelPump", FuelPump);
            Catel.Argument.IsNotNull("OrderCreateCommand", OrderCreateCommand);
            Catel.Argument.IsNotNull("SalesBasketManager", SalesBasketManager);
            Catel.Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
            Catel.Argument.IsNotNull("PumpOrderManager", PumpOrderManager);
            Catel.Argument.IsNotNull("CommandFactory", CommandFactory);
            Catel.Argument.IsNotNull("Log", Log);
            m_Log = Log;

            this.FuelPump = FuelPump;
            m_GasKitNavigation = GasKitNavigation;
            m_SalesBasketManager = SalesBasketManager;
            // this.Id reads FuelPump.Id, so FuelPump must be assigned first; moving this call
            // above that line would fail on a null pump.
            m_PumpOrders = PumpOrderManager.GetPurchasesOnPump(this.Id);

            this.OrderCreateCommand = OrderCreateCommand;
            CreateBasket = CommandFactory.CreateCommand(OnCreateBasketExecute, "CreateBasket").Build();
            QueuedPurchases = new ObservableCollection<IFuelPurchase>();

            // The strategy gets its own log obtained via DuplicateAdd with the tag
            // OrderCreationStrategy, next to the pump orders and the pump.
            InitShowCommandsListStrategy(new ShowListWhenTwoOrMoreOrdersOrOneAtTheEndWithTakenNozzle(m_PumpOrders, FuelPump, Log.DuplicateAdd("OrderCreationStrategy")));
        }
        #endregion // Constructors

        #region Properties

        public Id<CPump> Id
        {
            get { return FuelPump.Id; }
        }

        /// <summary>
        /// Now the true if purchases on pump are queued and list command will be executed
        /// </summary>
        public IValue<bool> IsListOpen 
        {
            get { return m_IsListOpen; }
        }

        /// <summary>
        /// UI presemtation property. 
        /// Displayes symbol (arrow) depending to IsListAvailable
        /// </summary>
        public IValue<bool> IsListAvailable 
        {
            get
            {
                return m_IsListAvailable;
            }
        }

        /// <summary>
        /// Creates order i.e. emit OrderCreate event
        /// </summary>
        public ICommand<Id<CPump>> OrderCreateCommand { get; private set; }

        /// <summary>
        /// Order preocessed on FuelPump
        /// </summary>
        public IFuelPump FuelPump { get; private set; }

        public ObservableCollection<IFuelPurchase> QueuedPurchases { get; private set; }
        public ICommand CreateBasket { get; private set; }

        
        #endregion // Properties

        #region Commands
        private CoreCli.Result OnCreateBasketExecute()
        {
            // The strategy is asked again on every tap, so the outcome follows the current state
            // of orders on the pump.
            var action = m_ShowCommandsListStrategy.OnCreateAction();

            if (m_Log.IsTrace())
            {
                m_Log.Trace("OnCreateBasketExecute() - Pump_{0} action: {1}.", FuelPump.Num.Value, action);
            }

            switch (action)
            {
                case OnCreateOrderActions.CreateOrder:
                    // CreateOrder and OpenAdditionalCommands both break out of the switch and
                    // report Succeed.
                    DoCreateBasket();
                    break;
                case OnCreateOrderActions.OpenAdditionalCommands:
                    ShowWaitingOrdersList(GetPurchasesOnPump());
                    break;
                case OnCreateOrderActions.OpenBasket:
                    // The strategy also names which basket to open; the id is looked up in the
                    // sales basket manager.
                    var basketId = m_ShowCommandsListStrategy.BasketToOpen();
                    var basketForOpen = m_SalesBasketManager.FindItem(basketId);
                    if (basketForOpen == null)
                    {
                        if (m_Log.IsWarning())
                        {
                            m_Log.Warning("OnCreateBasketExecute() - OpenBasket failed: basket {0} not found.", basketId);
                        }
                        // A basket id that no longer resolves is logged as a warning and reported
                        // as Pos_Basket_NotFound without navigating.
                        return GkResults.Pos_Basket_NotFound;
                    }
                    // The navigation result is returned as the command result; the task passes
                    // this pump's id so the basket view can select its fuel purchase.
                    return m_GasKitNavigation.Window.Pos.Basket(basketForOpen, new SelectFuelPurchaseByPumpTask(Id));

                default:
                    // Any action value not handled above fails with
                    // Pos_OrderOnPump_CommandCreatingNotImplemented instead of being ignored.
                    return GkResults.Pos_OrderOnPump_CommandCreatingNotImplemented;
            }

            return CoreCli.Result.Succeed;
        }
        #endregion

        #region Methods

        private void DoCreateBasket()
        {
            OrderCreateCommand.Execute(this.Id);
        }

        private void ShowWaitingOrdersList(IList<IFuelPurchase> QueuedOnPumpPurchases)
        {
            if (m_Log.IsTrace())
            {
                m_Log.Trace("ShowWaitingOrdersList() - {0} active baskets found with purchase on pump. Building list to show.", QueuedOnPumpPurchases.Count);
            }

            DoShowActiveOrdersOnPump(QueuedOnPumpPurchases);
        }

        private void DoShowActiveOrdersOnPump(IList<IFuelPurchase> QueuedOnPumpPurchases)
        {
            // Cleared first so the list shows only the current snapshot, never entries left from
            // an earlier tap.
            QueuedPurchases.Clear();

            QueuedOnPumpPurchases.ForEach(Basket => QueuedPurchases.Add(Basket));

            // Raised only after the collection is filled, so the view opens on complete contents.
            m_IsListOpen.Value = true;
        }

        private IList<IFuelPurchase> GetPurchasesOnPump()
        {
            // ToList copies the purchases, so later changes to the pump orders do not alter the
            // list being shown.
            return m_PumpOrders.Purchases.ToList();
        }

        private void InitShowCommandsListStrategy(IOrderCreationStrategy ShowCommandsListStrategy)
        {
            m_ShowCommandsListStrategy = ShowCommandsListStrategy;
            // The subscription keeps IsListAvailable current whenever the strategy reports a
            // change, not only at construction.
            ShowCommandsListStrategy.UpdateRequired += ShowCommandsListStrategyOnUpdateRequired;

            // Computes the initial value, since UpdateRequired may not fire before the view first
            // reads IsListAvailable.
            UpdateIsListAvailable();
        }

        private void ShowCommandsListStrategyOnUpdateRequired(object Sender, System.EventArgs Args)
        {
            UpdateIsListAvailable();
        }

        private void UpdateIsListAvailable()
        {
            var action = m_ShowCommandsListStrategy.OnCreateAction();

            // True only when a tap would open the list; for example, if the strategy returns
            // OpenBasket, the arrow is hidden.
            bool isAvailable = action == OnCreateOrderActions.OpenAdditionalCommands;
            m_IsListAvailable.Value = isAvailable;
        }
        #endregion // Methods
        
        public void Dispose()
        {
            // The strategy is owned by this creator; DisposeAndNull disposes it and clears the
            // field.
            DisposableHelper.DisposeAndNull(ref m_ShowCommandsListStrategy);
            IsDisposed = true;
        }

        public bool IsDisposed { get; private set; }
    }
}

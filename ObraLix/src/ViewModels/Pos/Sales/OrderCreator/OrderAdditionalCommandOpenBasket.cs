/*
 * Exposes one purchase's basket as an extra order command. The view reads the pump number, fuel
 * kind name and colour, work place text, full-tank flag and expected order from it, and executing
 * it navigates to that basket. The constructor checks its arguments and fills the order value
 * once. It then registers a listener and mappers whose callbacks keep the cached fuel kind, pump,
 * work place text and order in step with the purchase and basket. The public properties read only
 * these cached values or the purchase itself.
 */
using System.Windows.Media;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Events.impl;
using CoreCs.Units.common.v2;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.Sys;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos;
using ObraLix.ViewModels.Commands.factories;

namespace ObraLix.ViewModels.Pos.Sales.OrderCreator
{
    public sealed class OrderAdditionalCommandOpenBasket : OrderAdditionalCommandBase
    {
        #region Fields

        private readonly IBasket m_Basket;
        private readonly IFuelPurchase m_Purchase;
        private readonly IGasKitNavigation m_GasKitNavigation;
        private readonly ILog m_Log;
        /// <summary>
        /// Each of the four values below caches something derived from the purchase or basket. The
        /// constructor's listener and mapper callbacks write them, and the public properties read
        /// them.
        /// </summary>
        private readonly DispatcherEditableValue<IFuelKind> m_FuelKind = new DispatcherEditableValue<IFuelKind>();
        private readonly DispatcherEditableValue<IMeasurable> m_Order = new DispatcherEditableValue<IMeasurable>();
        private readonly DispatcherEditableValue<string> m_WorkPlaceId = new DispatcherEditableValue<string>();
        private readonly DispatcherEditableValue<IFuelPump> m_FuelPump = new DispatcherEditableValue<IFuelPump>();

        #endregion //Fields

        #region Constructors

        public OrderAdditionalCommandOpenBasket(IBasket Basket, IFuelPurchase Purchase, bool BindHotkeyHint, IFuelKindsManager FuelKindsManager,
                                                IFuelPumpsManager FuelPumpsManager, IConfigurationInfoManager ConfigurationInfoManager,
                                                IGasKitNavigation GasKitNavigation, IGkCommandFactory GkCommandFactory, ILog Log)
            : base(BindHotkeyHint)
        {
            // Every reference argument is checked before any field is set, so a null dependency
            // fails here rather than later inside a callback.
            Catel.Argument.IsNotNull("FuelPumpsManager", FuelPumpsManager);
            Catel.Argument.IsNotNull("Basket", Basket);
            Catel.Argument.IsNotNull("Purchase", Purchase);
            Catel.Argument.IsNotNull("FuelKindsManager", FuelKindsManager);
            Catel.Argument.IsNotNull("ConfigurationInfoManager", ConfigurationInfoManager);
            Catel.Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
            Catel.Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
            Catel.Argument.IsNotNull("Log", Log);

            m_Purchase = Purchase;
            m_Basket = Basket;
            m_GasKitNavigation = GasKitNavigation;
            m_Log = Log;

            // Runs before the listener exists, so Order already matches the current input mode
            // when the view first reads it. After this, only the listener below refreshes it.
            UpdateOrder();

            // The factory wraps OnExecute. The built command is stored in Command and also
            // registered with the base class.
            RegisterCommand(Command = GkCommandFactory.CreateCommand(OnExecute, "DoOpenBasketCommand")
                                                      .Build());

            // Reruns UpdateOrder whenever IsFuelUserInputBySum changes, which switches Order
            // between the expected sum and the expected volume.
            var newListener = new EventsListener(m_Log, Depends().On(Purchase.IsFuelUserInputBySum));
            newListener.EventRaised += OnSumMoneyOrderModeChanged;
            RegisterDisposable(newListener);

            // Given the purchase's fuel kind id value, FuelKindsManager and NullFuelKind.Instance
            // as the placeholder object. It hands each resolved kind to OnFuelKindChanged.
            RegisterDisposable(new ItemsCollectionBasedItemMapper<IFuelKind, CFuelKind>(Purchase.FuelKindIdVal, NullFuelKind.Instance, OnFuelKindChanged,
                                                                                        FuelKindsManager));
            // Resolves the basket's owning work place against the configured work places. The
            // callback stores the work place's UserComment, so WorkPlaceId carries that comment
            // text and not an identifier.
            RegisterDisposable(new ObservableCollectionItemIdMapper<IWorkPlaceInfo, CWorkPlace>(Basket.OwnerWorkPlace, NullWorkPlaceInfo.Instance,
                                                                                                Info => m_WorkPlaceId.Value = Info.UserComment,
                                                                                                ConfigurationInfoManager.WorkPlaces));
            // Works like the fuel kind mapper, but for the purchase's pump id against
            // FuelPumpsManager, reporting to OnFuelPumpChanged.
            RegisterDisposable(new ItemsCollectionBasedItemMapper<IFuelPump, CPump>(Purchase.PumpIdVal, NullFuelPump.Instance, OnFuelPumpChanged, FuelPumpsManager));
        }

        #endregion

        #region IOrderAdditionalCommand Members

        public Id<CBasket> BasketId { get { return m_Basket.Id; } }

        public IValue<string> WorkPlaceId
        {
            get { return m_WorkPlaceId; }
        }

        /// <summary>
        /// Returns the Num value of whichever pump is cached at the moment. A pump change yields a
        /// different IValue, which is why OnFuelPumpChanged raises PropertyChanged for PumpNum.
        /// </summary>
        public IValue<Num<CPump>> PumpNum
        {
            get { return m_FuelPump.Value.Num; }
        }

        public IValue<string> FuelKindName
        {
            get { return m_FuelKind.Value.ShortNameObj; }
        }

        public IValue<Color> FuelKindColor
        {
            get { return m_FuelKind.Value.ColorObj; }
        }

        public IValue<IFuelKind> FuelKind
        {
            get { return m_FuelKind; }
        }

        public IValue<IMeasurable> Order
        {
            get { return m_Order; }
        }

        public IValue<bool> IsFullTank
        {
            get { return m_Purchase.IsOrderModeByFullTVal; }
        }

        #endregion //IOrderAdditionalCommand Members

        #region Private Methods

        private void OnSumMoneyOrderModeChanged(object Sender, System.EventArgs Args)
        {
            UpdateOrder();
        }

        /// <summary>
        /// Assigns the whole display object chosen by the current input mode, not a bare number.
        /// For example, when IsFuelUserInputBySum is true, Order holds
        /// DisplayExpectedOrderSumMoney.
        /// </summary>
        private void UpdateOrder()
        {
            if (m_Purchase.IsFuelUserInputBySum.Value)
            {
                // The IsTrace check skips building the trace call when tracing is off.
                if(Logs.IsTrace(m_Log))
                    Logs.Trace(m_Log, "Using DisplayExpectedOrderSumMoney");
                m_Order.Value = m_Purchase.DisplayExpectedOrderSumMoney;
            }
            else
            {
                if(Logs.IsTrace(m_Log))
                    Logs.Trace(m_Log, "Using DisplayExpectedOrderVolume");
                m_Order.Value = m_Purchase.DisplayExpectedOrderVolume;
            }
        }

        /// <summary>
        /// FuelKindName and FuelKindColor both read through m_FuelKind, so both are announced after
        /// the cached kind is replaced.
        /// </summary>
        private void OnFuelKindChanged(IFuelKind FuelKind)
        {
            m_FuelKind.Value = FuelKind;
            RaisePropertyChanged("FuelKindName");
            RaisePropertyChanged("FuelKindColor");
        }

        private void OnFuelPumpChanged(IFuelPump FuelPump)
        {
            m_FuelPump.Value = FuelPump;
            RaisePropertyChanged("PumpNum");
        }

        /// <summary>
        /// RaiseInvoked runs first. The current screen then only decides which trace line is
        /// written, and every branch returns the result of opening m_Basket with a task that
        /// selects the fuel purchase by the purchase's pump id.
        /// </summary>
        private Result OnExecute()
        {
            RaiseInvoked();
            // The as cast gives null for a screen that is not a basket screen, and also when there
            // is no current screen.
            var currentBasketScreen = m_GasKitNavigation.CurrentScreen.Value as IBasketScreen;
            if (currentBasketScreen == null)
            {
                if(Logs.IsTrace(m_Log))
                    Logs.Trace(m_Log, "CurrentScreen is not IBasketScreen. Open basket {0}.", m_Basket.Id);

                return m_GasKitNavigation.Window.Pos.Basket(m_Basket, new SelectFuelPurchaseByPumpTask(m_Purchase.PumpId));
            }

            // Baskets are compared by reference, so a different object carrying the same id still
            // counts as another basket.
            if (!ReferenceEquals(currentBasketScreen.Basket, m_Basket))
            {
                if(Logs.IsTrace(m_Log))
                    Logs.Trace(m_Log, "CurrentScreen is IBasketScreen with another basket {0}. Open basket {1}.", 
                               GetBasketIdSafe(currentBasketScreen.Basket), 
                               GetBasketIdSafe(m_Basket));

                return m_GasKitNavigation.Window.Pos.Basket(m_Basket, new SelectFuelPurchaseByPumpTask(m_Purchase.PumpId));
            }

            if(Logs.IsTrace(m_Log))
                Logs.Trace(m_Log, "CurrentScreen is IBasketScreen with same basket. Do not open basket {0}.", GetBasketIdSafe(m_Basket));

            return m_GasKitNavigation.Window.Pos.Basket(m_Basket, new SelectFuelPurchaseByPumpTask(m_Purchase.PumpId));
        }

        /// <summary>
        /// Lets the trace lines name a basket even when a screen has none. A null basket gives a
        /// default-constructed Id&lt;CBasket&gt; instead of throwing.
        /// </summary>
        private static Id<CBasket> GetBasketIdSafe(IBasket Basket)
        {
            return Basket != null ? Basket.Id : new Id<CBasket>();
        }

        #endregion //Private Methods
    }
}

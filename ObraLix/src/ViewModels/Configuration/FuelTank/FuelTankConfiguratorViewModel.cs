/*
 * Configures fuel tanks through the generic items configurator base, and also exposes three
 * trade-level settings tied to fuel tanks. The constructor registers a mapper that is handed
 * TradeSetter. Whenever that callback runs with an ITrade, two boolean value editors and a
 * selectable list of control policies are rebuilt against that trade, and each writes changes back
 * through the trade's Set methods. The three properties are Catel-registered, so replacing them
 * through SetValue notifies bound views.
 */
namespace ObraLix.ViewModels.Configuration.FuelTank
{
    using Catel;
    using Catel.Data;
    using Catel.MVVM;

    using CoreCs.Collections;
    using CoreCs.Services;
    using CoreCs.Values.common.ValueEditor;

    using VelveTo.Configurator;

    using ObraLix.Models.Common;
    using ObraLix.Models.Configuration.Trade;
    using ObraLix.Screens.Configuration.FuelTank;
    using ObraLix.Screens.Navigation;
    using ObraLix.ViewModels.Commands.factories;

    public class FuelTankConfiguratorViewModel : ItemsConfiguratorViewModel<Models.Configuration.FuelTank.IFuelTank, CoreCs.BaseTypes.CFuelTank>
    {
        private readonly IValueEditorFactory m_ValueEditorFactory;

        private readonly IItemsCollectionViewFactory m_AsyncItemsCollectionViewFactory;

        private readonly ITradeConfigurator m_TradeConfigurator;

        public FuelTankConfiguratorViewModel(
            IFuelTankConfiguratorScreen Screen,
            IGasKitNavigation GasKitNavigation,
            IValueEditorFactory ValueEditorFactory,
            IItemsCollectionViewFactory AsyncItemsCollectionViewFactory,
            ITradeConfigurator TradeConfigurator,
            IGkCommandFactory GkCommandFactory,
            IDispatcherService DispatcherService)
            : base(Screen, GasKitNavigation, GkCommandFactory, DispatcherService)
        {
            // All seven arguments are validated. Three of them are kept in fields because
            // TradeSetter runs after the constructor returns and needs them.
            Argument.IsNotNull("Screen", Screen);
            Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
            Argument.IsNotNull("ValueEditorFactory", ValueEditorFactory);
            Argument.IsNotNull("AsyncItemsCollectionViewFactory", AsyncItemsCollectionViewFactory);
            Argument.IsNotNull("TradeConfigurator", TradeConfigurator);
            Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
            Argument.IsNotNull("DispatcherService", DispatcherService);

            m_ValueEditorFactory = ValueEditorFactory;
            m_AsyncItemsCollectionViewFactory = AsyncItemsCollectionViewFactory;
            m_TradeConfigurator = TradeConfigurator;

            // The mapper receives an Id of 1u, NullTrade.Instance, the TradeSetter callback and
            // the trade configurator. Registering it as disposable ties its lifetime to this view
            // model.
            RegisterDisposable(new ItemsCollectionBasedItemMapper<ITrade, CoreCs.BaseTypes.CMisc>(new CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CMisc>(1u), NullTrade.Instance, TradeSetter, m_TradeConfigurator));
        }

        /// <summary>
        /// Catel property registration. The setter is private, so only the trade callback replaces
        /// this editor.
        /// </summary>
        public static readonly PropertyData ProhibitSaleFuelWhileIncomeProperty = RegisterProperty<FuelTankConfiguratorViewModel, IValueEditor<bool?>>(model => model.ProhibitSaleFuelWhileIncome, null, null, false);

        public IValueEditor<bool?> ProhibitSaleFuelWhileIncome
        {
            get
            {
                return GetValue<IValueEditor<bool?>>(ProhibitSaleFuelWhileIncomeProperty);
            }
            private set
            {
                SetValue(ProhibitSaleFuelWhileIncomeProperty, value);
            }
        }

        /// <summary>
        /// Holds a collection view over the policy kinds the current trade allows, together with
        /// its current selection.
        /// </summary>
        public static readonly PropertyData FuelTankControlPolicyKindsProperty =
            RegisterProperty<FuelTankConfiguratorViewModel, IItemsCollectionView<TFuelTankControlPolicy?>>(model => model.FuelTankControlPolicyKinds, null, null, false);

        public IItemsCollectionView<TFuelTankControlPolicy?> FuelTankControlPolicyKinds
        {
            get
            {
                return GetValue<IItemsCollectionView<TFuelTankControlPolicy?>>(FuelTankControlPolicyKindsProperty);
            }
            private set
            {
                SetValue(FuelTankControlPolicyKindsProperty, value);
            }
        }

        public static readonly PropertyData UseTankBookValueOnShiftBeginProperty = RegisterProperty<FuelTankConfiguratorViewModel, IValueEditor<bool?>>(model => model.UseTankBookValueOnShiftBegin, null, null, false);

        public IValueEditor<bool?> UseTankBookValueOnShiftBegin
        {
            get
            {
                return GetValue<IValueEditor<bool?>>(UseTankBookValueOnShiftBeginProperty);
            }
            private set
            {
                SetValue(UseTankBookValueOnShiftBeginProperty, value);
            }
        }

        /// <summary>
        /// Rebuilds every trade-dependent editor from scratch, so each call drops the previous
        /// trade's editors and binds to the new one. The lambdas capture this Trade argument, not a
        /// field.
        /// </summary>
        private void TradeSetter(ITrade Trade)
        {
            ProhibitSaleFuelWhileIncome = m_ValueEditorFactory
                .Create(
                    Trade.ProhibitSaleFuelWhileIncome,
                    param => Trade.SetProhibitSaleFuelWhileIncome(param),
                    "FuelTank_SetProhibitSaleFuelWhileIncome")
                .Async()
                .Build();
            // Follows the same pattern as above: the editor is seeded with the trade's current
            // flag, written back through its setter and keyed by a string name.
            UseTankBookValueOnShiftBegin = m_ValueEditorFactory
                .Create(
                    Trade.UseTankBookValueOnShiftBegin,
                    param => Trade.SetUseTankBookValueOnShiftBegin(param),
                    "FuelTank_SetUseTankBookValueOnShiftBegin")
                .Async()
                .Build();

            // Runs last, after both boolean editors. The order carries no dependency, since each
            // step reads only the trade.
            InitFuelTankControlPolicyKinds(Trade);
        }

        private void InitFuelTankControlPolicyKinds(ITrade Trade)
        {
            // Items come from AppropriateFuelTankControlPolicyKinds and the initial selection from
            // FuelTankControlPolicy. The identity selector passes each policy through unchanged,
            // and picking one calls SetFuelTankControlPolicy.
            FuelTankControlPolicyKinds = m_AsyncItemsCollectionViewFactory
                .Create(
                    Trade.AppropriateFuelTankControlPolicyKinds,
                    Trade.FuelTankControlPolicy,
                    ControlPolicy => ControlPolicy,
                    ControlPolicy => Trade.SetFuelTankControlPolicy(ControlPolicy),
                    "Trade_SetFuelTankControlPolicy")
                .Async()
                .Build();
        }
    }
}

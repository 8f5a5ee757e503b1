/*
 * A screen for legacy pumps that keeps one pump marked as selected and tells the basket manager
 * about the open basket when it closes. The constructor checks its dependencies and wraps
 * NotifyCurrentOpennedBasket in a named executor. On open, the pump manager is resumed, and the
 * pump passed under the Pump parameter, if any, is looked up by Id and selected. On close, the
 * executor runs with a default basket id.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Tasks.Executor;
using VelveTo.Authorization;
using ObraLix.Models.Common;
using ObraLix.Models.Pos.Fuel;
using ObraLix.Models.Pos.LegacySales;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using Catel;
using LibCommonCs;
using LibCommonCs.Observable;
using CoreCli.Log;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Pos.LegacySales {
    public class LegacySalesScreen : GkScreenBase, ILegacySalesScreen {
        private ILegacyPump m_Selected;
        private readonly ISalesBasketManager m_BasketManager;
        private readonly IExecutor<Id<CBasket>,Result> m_NotifyActiveBasketExecutor;

        public LegacySalesScreen(
            ISalesBasketManager BasketManager,
            ILegacyPumpManager LegacyPumpManager, 
            IUserPermission ScreenAccessPermission,
            IGasKitUiSettings GasKitUiSettings,
            IGasKitNavigation GasKitNavigation,
            IAsyncExecutorFactory ExecutorFactory,
            ILog Log
        ) : base(UiScreens.screen_OPERATOR_LEGACY_SALES, ScreenAccessPermission, Log) {

            // Catel's Argument.IsNotNull throws on a null argument, so construction fails before
            // any field is set.
            Argument.IsNotNull("ScreenAccessPermission", ScreenAccessPermission);
            Argument.IsNotNull("LegacyPumpManager", LegacyPumpManager);
            Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
            Argument.IsNotNull("BasketManager", BasketManager);
            Argument.IsNotNull("GasKitUiSettings", GasKitUiSettings);
            Argument.IsNotNull("ExecutorFactory", ExecutorFactory);

            m_BasketManager = BasketManager;

            // The notify call goes through this executor rather than straight to the basket
            // manager; OnClose is its one caller here, passing default(Id<CBasket>).
            m_NotifyActiveBasketExecutor = ExecutorFactory.Create<Id<CBasket>>(NotifyActiveBasketId, "NotifyActiveBasket");


            this.LegacyPumpManager = LegacyPumpManager;
            this.GasKitUiSettings = GasKitUiSettings;

            SetCanOpen(Res.Ok);
        }

        private Result NotifyActiveBasketId(Id<CBasket> BasketId) => m_BasketManager.NotifyCurrentOpennedBasket(BasketId);

        protected override void OnClose() {
            m_NotifyActiveBasketExecutor.Run(default(Id<CBasket>));

        }

        protected override void OnOpen() {

            LegacyPumpManager.Resume();

            // Without a Pump parameter the current selection is kept as it is.
            if (SelectedFuelPump == null) return;

            Selected = LegacyPumpManager.FindItem(SelectedFuelPump.Id);
        }

        public ILegacyPumpManager LegacyPumpManager { get; private set; }

        public IGasKitUiSettings GasKitUiSettings { get; private set; }

        public override bool CanCache { get { return true; } }

        public ILegacyPump Selected {
            get { return m_Selected; }
            // The flag is cleared on the previous pump before it is set on the new one, so
            // reselecting the same pump leaves it marked, and assigning null just clears the old
            // flag.
            set {
                if (m_Selected != null) m_Selected.SetIsSelected(false);

                m_Selected = value;

                if (value != null) value.SetIsSelected(true);
            }
        }

        [ScreenParam(Navigation.Pos.LegacySales.Params.Pump)]
        protected IFuelPump SelectedFuelPump { get; set; }

        public void StoreSelectedFuelPump(ILegacyPump LegacyPump) {
            // Null is ignored, so this method never clears the selection.
            if(LegacyPump == null) return;
            Selected = LegacyPump;
        }
    }
}

/*
 * Base screen for basket views. The constructor checks its main dependencies for null, keeps the
 * basket manager, navigation and status service in protected fields for subclasses, and marks the
 * screen as openable straight away. Its title controller holds a back-reference to the screen, the
 * screen reports itself cacheable, and closing does nothing at this level.
 */
using Catel;
using CoreCli;
using CoreCli.Log;
using CoreCs.Tasks.Executor;
using VelveTo.Authorization;
using ObraLix.Models.Pos.Sales;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using ObraLix.Screens.Pos.Helpers;
using ObraLix.Services.GkStatus;
using LibCsServices.ScreenNavigation;
using LibCsServices.ScreenNavigation.impl;

namespace ObraLix.Screens.Pos.impl
{
    public class BasketScreenTitle : ScreenTitleBase, IBasketScreenTitle
    {
        /// <summary>
        /// Keeps the owning screen so title code can reach its state.
        /// </summary>
        public BasketScreenTitle(IBasketScreenBase BasketScreen)
        {
            this.BasketScreen = BasketScreen;
        }

        public IBasketScreenBase BasketScreen { get; private set; }
    }

    public class BasketScreenBase : ScreenWithNavigation, IBasketScreenBase
    {
        #region Constructor

        public BasketScreenBase(ISalesBasketManager BasketManager, UiScreens UiScreen, IGasKitNavigation GasKitNavigation,
            IUserPermission ScreenAccessPermission, IGasKitStatusService GasKitStatusService,
            IActiveBasketNotifierFactory ActiveBasketNotifierFactory, IAsyncExecutorFactory ExecutorFactory, ILog Log)
            : base(GasKitNavigation, UiScreen, ScreenAccessPermission, Log)
        {
            Argument.IsNotNull("BasketManager", BasketManager);
            Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
            Argument.IsNotNull("GasKitStatusService", GasKitStatusService);
            Argument.IsNotNull("ExecutorFactory", ExecutorFactory);
            Argument.IsNotNull("Log", Log);

            m_BasketManager = BasketManager;
            m_GasKitNavigation = GasKitNavigation;
            m_GasKitStatusService = GasKitStatusService;
            // An Ok result marks the screen as openable from the moment it is built.
            SetCanOpen((Result)ResCode.Ok);
        }

        #endregion

        #region Public Props

        /// <summary>
        /// Not assigned in this class, so it stays null unless a subclass sets it.
        /// </summary>
        public IBasket Basket { get; protected set; }

        /// <summary>
        /// Marked as a screen parameter named NewBasketState; nothing in this class assigns it.
        /// </summary>
        [ScreenParam("NewBasketState", false)]
        public INewBasketState NewBasketState { get; private set; }

        /// <summary>
        /// Always true here, so every basket screen reports itself cacheable unless a subclass
        /// overrides this.
        /// </summary>
        public override bool CanCache
        {
            get { return true; }
        }

        #endregion

        #region Protected Methods

        protected override IScreenTitleController CreateTitle()
        {
            return new BasketScreenTitle(this);
        }

        protected override void OnClose()
        {
        }

        #endregion

        #region Protected Fields Definitions

        protected readonly ISalesBasketManager m_BasketManager;
        protected readonly IGasKitNavigation m_GasKitNavigation;
        protected readonly IGasKitStatusService m_GasKitStatusService;

        #endregion
    }
}

/*
 * Defines three concrete pay-mode handlers for the basket, goods-return and legacy sales screens.
 * They differ only in the pay-mode selection action and the control tag they pass to the shared
 * base, which does all the trigger registration.
 */
using VelveTo.Configurator;
using ObraLix.Services.KeyboardNavigation;
using LibCsServices.KeyboardNavigation;

namespace GasKitUI.KeyboardNavigation.Handlers
{
    internal class PayModeControlNavigationHandler : PayModeControlNavigationHandlerBase
    {
        /// <summary>
        /// The tag string is passed unchanged to the base constructor.
        /// </summary>
        public PayModeControlNavigationHandler(IGasKitHotKeysManager HotKeysManager, CoreCli.Log.ILog Log)
            : base(
                HotKeysManager,
                TUserActions.UABasketScreenPayModeSelection,
                "Gk9",
                Log)
        {
        }
    }

    /// <summary>
    /// Same shape as the basket handler, but it uses the goods-return action and tag, so the same
    /// toggle trigger answers a different action.
    /// </summary>
    internal class GoodsReturnPayModeControlNavigationHandler : PayModeControlNavigationHandlerBase
    {
        public GoodsReturnPayModeControlNavigationHandler(IGasKitHotKeysManager HotKeysManager, CoreCli.Log.ILog Log)
            : base(
                HotKeysManager,
                TUserActions.UAGoodsReturnScreenPayModeSelection,
                "GoodsReturn",
                Log)
        {
        }
    }

    /// <summary>
    /// The legacy sales screen gets its own action and tag in the same way.
    /// </summary>
    internal class LegacyPayModeControlNavigationHandler : PayModeControlNavigationHandlerBase
    {
        public LegacyPayModeControlNavigationHandler(IGasKitHotKeysManager HotKeysManager, CoreCli.Log.ILog Log)
            : base(
                HotKeysManager,
                TUserActions.UALegacySalesScreenPayModeSelection,
                "Legacy",
                Log)
        {
        }
    }
}

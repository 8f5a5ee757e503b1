/*
 * Defines three concrete pay-mode popup handlers that add no behaviour of their own. Each one only
 * chooses, for the shared base, which pay-mode hot-key list to register, which user action closes
 * the popup and which tag identifies the control.
 */
using CoreCs.BaseTypes;

using CoreCli.Log;

using VelveTo.Configurator;

using GasKitUI.Views.Pos.Sales.Basket;

using ObraLix.Services.KeyboardNavigation;
using ObraLix.ViewModels;
using ObraLix.ViewModels.Pos.Sales.Basket;


namespace GasKitUI.KeyboardNavigation.Handlers
{
    using LibCsServices.KeyboardNavigation;

    using PopupContentViewModelBase = LibCsMvvm.ViewModels.PopupContentViewModelBase;

    internal class PayModeControlPopupHandler : PayModeControlPopupHandlerBase
    {
        public PayModeControlPopupHandler(IGasKitHotKeysManager HotKeysManager, ILog Log)
            : base(HotKeysManager,
                HotKeysManager.CommonPayModes,
                TUserActions.CommandAccept,
                "Gk9",
                Log
                )
        {
        }
    }

    internal class LegacyPayModeControlPopupHandler : PayModeControlPopupHandlerBase
    {
        /// <summary>
        /// Unlike the other two handlers, this one takes the legacy pay-mode list and closes on the
        /// fleet legacy accept action.
        /// </summary>
        public LegacyPayModeControlPopupHandler(IGasKitHotKeysManager HotKeysManager, ILog Log)
            : base(HotKeysManager,
                HotKeysManager.LegacyPayModes,
                TUserActions.FleetLegacyAccept,
                "Legacy",
                Log
                )
        {
        }
    }

    internal class GoodsReturnPayModeControlPopupHandler : PayModeControlPopupHandlerBase
    {
        /// <summary>
        /// Shares the common pay-mode list with the first handler; only the close action and the
        /// control tag differ.
        /// </summary>
        public GoodsReturnPayModeControlPopupHandler(IGasKitHotKeysManager HotKeysManager, ILog Log)
            : base(HotKeysManager,
                HotKeysManager.CommonPayModes,
                TUserActions.GoodsReturnAccept,
                "GoodsReturn",
                Log
                )
        {
        }
    }
}

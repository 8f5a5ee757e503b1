/*
 * Defines the goods session screen as a navigable screen guarded by an access permission, and
 * keeps a settable status selection that starts as StatusKinds.Unknown.
 */
using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using ObraLix.ViewModels.Pos.GngSession;
using LibCsServices.ScreenNavigation;
using JetBrains.Annotations;

namespace ObraLix.Screens.Pos.SolroZoGoodsSession
{
    public class SolroZoGoodsSessionScreen : ScreenWithNavigation, ISolroZoGoodsSessionScreen
    {
        public SolroZoGoodsSessionScreen([NotNull] IUserPermission Permission, [NotNull] IGasKitNavigation GasKitNavigation, [NotNull] ILog Log)
            : base(GasKitNavigation, UiScreens.screen_OPERATOR_GASNETGOODSSESSION, Permission, Log)
        {
            // Selected stays Unknown until code bound to the screen assigns it.
            Selected = StatusKinds.Unknown;
        }

        public StatusKinds Selected { get; set; }
    }
}

/*
 * Defines the test filling screen on GkScreenBase, guarded by the supplied access permission, and
 * marks it at construction as able to open and to close.
 */
using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Common;
using ObraLix.Screens.Navigation;
using LibCsServices.ScreenNavigation;
using JetBrains.Annotations;

namespace ObraLix.Screens.Pos.Pumps
{
    public class TestFillingScreen : GkScreenBase, ITestFillingScreen
    {
        public TestFillingScreen([NotNull] IGasKitNavigation GasKitNavigation, [NotNull] IUserPermission ScreenAccessPermission, [NotNull] ILog Log)
            : base(UiScreens.screen_OPERATOR_TEST_FILLING, ScreenAccessPermission, Log)
        {
            // Both flags start at Ok, so nothing in this class blocks opening or closing the
            // screen.
            SetCanOpen(CoreCli.ResCode.Ok);
            CanClose = CoreCli.ResCode.Ok;
        }
    }
}

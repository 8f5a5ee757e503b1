/*
 * Declares the problem statuses screen, which hands its screen identifier, an access permission
 * and a log to the base class.
 */
using CoreCli.Log;
using VelveTo.Authorization;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Common;
using LibCommonCs.Observable;
using LibCsServices.ScreenNavigation;

namespace ObraLix.Screens.Pos.ProblemStatus
{
    public class ProblemStatusesScreen : GkScreenBase, IProblemStatusesScreen
    {
        #region Constructor

        public ProblemStatusesScreen(IUserPermission ScreenAccessPermission, ILog Log)
            : base(UiScreens.screen_OPERATOR_PROBLEMSTATUSES, ScreenAccessPermission, Log)
        {
            // Runs right after base construction, so the screen reports itself openable without
            // further checks here.
            SetCanOpen(CoreResult.OK);
        }

        #endregion
    }
}

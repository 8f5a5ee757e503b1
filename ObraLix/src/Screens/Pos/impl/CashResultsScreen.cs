/*
 * Screen of a user's results taken from fiscal registers. It needs the fiscal register manager and
 * the screen access permission and starts in WaitForInit. SelectedFiscalReg is bound to the
 * "SelectedFiscalReg" screen parameter and, unlike the manager property, has a public setter.
 */
namespace ObraLix.Screens.Pos.impl
{
    using CoreCli;
    using VelveTo.Authorization;
    using ObraLix.Models.Pos.FiscalReg;
    using ObraLix.Models.TheChief;
    using ObraLix.Screens.Common;
    using CoreCli.Log;
    using LibCsServices.ScreenNavigation;
    using ResCode = CoreCli.ResCode;

    /// <summary>
    /// Окно снятых математических итогов пользователя
    /// </summary>
    public class CashResultsScreen : GkScreenBase, ICashResultsScreen
    {
        public CashResultsScreen(IUserPermission ScreenAccessPermission, IFiscalRegManager FiscalRegManager, ILog Log)
            : base(UiScreens.screen_OPERATOR_CASHRESULTS, ScreenAccessPermission, Log)
        {
            // Checked before storing, so FiscalRegManager, whose setter is private, is non-null
            // after construction.
            Catel.Argument.IsNotNull("FiscalRegManager", FiscalRegManager);

            this.FiscalRegManager = FiscalRegManager;
            SetCanOpen(new Result(ResCode.WaitForInit));
        }

        /// <summary>
        /// Менеджер фискальных регистраторов
        /// </summary>
        public IFiscalRegManager FiscalRegManager { get; private set; }

        /// <summary>
        /// Выбранный фискальный регистратор
        /// </summary>
        [ScreenParam("SelectedFiscalReg", false)]
        public IFiscalReg SelectedFiscalReg { get; set; }
    }
}

/*
 * List screen for bank card terminals. It requires a terminal manager, starts in WaitForInit, and
 * keeps the terminal last given to SetCurrent as Current, which is null until the first call.
 */
namespace ObraLix.Screens.Pos.impl
{
    using CoreCli;
    using VelveTo.Authorization;
    using ObraLix.Models.Pos.BankCardTerminal;
    using ObraLix.Models.TheChief;
    using ObraLix.Screens.Common;
    using CoreCli.Log;
    using LibCsServices.ScreenNavigation;
    using ResCode = CoreCli.ResCode;

    /// <summary>
    /// Список банковских терминалов
    /// </summary>
    public class BankCardTerminalsScreen : GkScreenBase, IBankCardTerminalsScreen
    {
        /// <summary>
        /// Unlike the report and card screens, this one passes ScreenAccessPermission to the base
        /// constructor along with its screen identifier.
        /// </summary>
        public BankCardTerminalsScreen(IBankCardTerminalManager BankCardTerminalManager, IUserPermission ScreenAccessPermission, ILog Log) : base(UiScreens.screen_OPERATOR_BANKCARDTERMINALS, ScreenAccessPermission, Log)
        {
            // The check keeps BankCardTerminalManager non-null for the life of the screen, since
            // its setter is private and only the constructor assigns it.
            Catel.Argument.IsNotNull("BankCardTerminalManager", BankCardTerminalManager);

            this.BankCardTerminalManager = BankCardTerminalManager;
            SetCanOpen(new Result(ResCode.WaitForInit));
        }

        /// <summary>
        /// Менеджер для обработки банковских карточек
        /// </summary>
        public IBankCardTerminalManager BankCardTerminalManager { get; private set; }

        /// <summary>
        /// Текущий терминал
        /// </summary>
        public IBankCardTerminal Current { get; private set; }

        /// <summary>
        /// Установить текущий терминал
        /// </summary>
        public void SetCurrent(IBankCardTerminal NewCurrent)
        {
            // Any value is stored as it is, null included, replacing the previous terminal.
            Current = NewCurrent;
        }
    }
}

/*
 * Screen for a bank card terminal's card: the terminal is stored in a Catel-registered property
 * and exposed as a screen parameter, and the screen starts in a not-yet-openable state.
 */
namespace ObraLix.Screens.Pos.impl
{
    using System;
    using Catel.Data;
    using CoreCli;
    using VelveTo.Authorization;
    using ObraLix.Models.Pos.BankCardTerminal;
    using ObraLix.Screens.Common;
    using CoreCli.Log;
    using LibCsServices.ScreenNavigation;
    using ResCode = CoreCli.ResCode;

    /// <summary>
    /// Окно карточки банковского терминала
    /// </summary>
    public class BankCardTerminalScreen : GkScreenBase, IBankCardTerminalScreen
    {
        /// <summary>
        /// Catel property data backing BankCardTerminal; the getter and setter below read and write
        /// the value through it.
        /// </summary>
        public static readonly PropertyData BankCardTerminalProperty = RegisterProperty<BankCardTerminalScreen, IBankCardTerminal>(Model => Model.BankCardTerminal, default(Func<IBankCardTerminal>));

        public BankCardTerminalScreen(ILog Log) : base(UiScreens.screen_OPERATOR_BANKCARDTERMINAL, Log)
        {
            // Construction marks the screen as not openable yet, with result code WaitForInit.
            SetCanOpen(new Result(ResCode.WaitForInit));
        }

        /// <summary>
        /// Карточка банковского терминала
        /// </summary>
        [ScreenParam("BankCardTerminal", true)]
        public IBankCardTerminal BankCardTerminal
        {
            get { return GetValue<IBankCardTerminal>(BankCardTerminalProperty); }
            // The setter is private, so code outside this class can only read the terminal.
            private set { SetValue(BankCardTerminalProperty, value); }
        }
    }
}

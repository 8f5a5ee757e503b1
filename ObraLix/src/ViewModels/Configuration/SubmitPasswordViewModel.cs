/*
 * Backs a password entry screen. The Submit command hands the entered password to the screen's
 * submit executor, and the outcome is handled later when the executor calls back. The shared flag
 * m_CanSubmit is cleared when a run starts and set again in the callback. The command's
 * availability depends on that flag, so a second submit cannot start while one is pending. On
 * failure the result is shown, the password is cleared and the focus flag is pulsed; on success
 * navigation goes back.
 */
using CoreCli;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;
using ObraLix.Screens.Configuration;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Configuration
{
    public class SubmitPasswordViewModel : GkViewModelBase
    {
        public static readonly Catel.Data.PropertyData IsPasswordFocusedProperty =
                RegisterProperty("IsPasswordFocused", typeof(bool), null, null, true);
        public static readonly Catel.Data.PropertyData PasswordProperty =
            RegisterProperty<SubmitPasswordWithCommentViewModel, string>(Model => Model.Password, null, null, false);

        private readonly IMessageService m_MessageService;
        private readonly IGasKitNavigation m_GasKitNavigation;
        private readonly IExecutor<string, Result> m_SubmitExecutor;

        /// <summary>
        /// Starts true, so the command is available at once. Only OnSubmitExecute clears it, and
        /// only OnSubmitExecuted sets it again.
        /// </summary>
        private readonly DispatcherEditableValue<bool> m_CanSubmit = new DispatcherEditableValue<bool>(true);

        public SubmitPasswordViewModel(ISubmitPasswordScreen SubmitPasswordScreen,
            IGkCommandFactory GkCommandFactory, IGasKitNavigation GasKitNavigation,
            IMessageService MessageService)
        {
            Catel.Argument.IsNotNull(nameof(SubmitPasswordScreen), SubmitPasswordScreen);
            Catel.Argument.IsNotNull(nameof(GasKitNavigation), GasKitNavigation);
            Catel.Argument.IsNotNull(nameof(GkCommandFactory), GkCommandFactory);
            Catel.Argument.IsNotNull($"{nameof(SubmitPasswordScreen)}.{nameof(SubmitPasswordScreen.SubmitExecutor)}",
                SubmitPasswordScreen.SubmitExecutor);
            Catel.Argument.IsNotNull(nameof(MessageService), MessageService);

            m_SubmitExecutor = SubmitPasswordScreen.SubmitExecutor;
            m_GasKitNavigation = GasKitNavigation;
            m_MessageService = MessageService;

            
            // CanExecute is re-evaluated whenever m_CanSubmit changes. A refused attempt is
            // reported through OnForbiddenCommandExecuteWithoutParam with the
            // Configurator_EnterPassword event.
            RegisterCommand(Submit = GkCommandFactory
                .CreateCommand(OnSubmitExecute, nameof(Submit))
                .CanExecute(SubmitCanExecute,
                    Result=>OnForbiddenCommandExecuteWithoutParam(Result,GkEvents.Configurator_EnterPassword),this.Depends()
                    .On(m_CanSubmit))
                .Build());
        }

        private Result SubmitCanExecute()
        {
            return m_CanSubmit.Value ? new Result(ResCode.Ok) : new Result(ResCode.Failed);
        }

        public string Password
        {
            get { return GetValue<string>(PasswordProperty); }
            set { SetValue(PasswordProperty, value); }
        }

        public bool IsPasswordFocused
        {
            get { return GetValue<bool>(IsPasswordFocusedProperty); }
            private set { SetValue(IsPasswordFocusedProperty, value); }
        }

        public IValue<bool> CanSubmit => m_CanSubmit;

        public ICommand Submit { get; private set; }

        /// <summary>
        /// Returns Ok as soon as the run has started. The real outcome arrives later in
        /// OnSubmitExecuted, so this result says nothing about whether the password was accepted.
        /// </summary>
        private Result OnSubmitExecute()
        {
            m_CanSubmit.Value = false;
            m_SubmitExecutor.Run(Password, OnSubmitExecuted, true);
            return new Result(ResCode.Ok);
        }

        private void OnSubmitExecuted(object Sender, TaskExecutedEventArgs<string, Result> Args)
        {
            // Re-enabled before branching, so the user can submit again after either outcome.
            m_CanSubmit.Value = true;

            if (!Args.Result)
            {
                m_MessageService.ShowResult(Args.Result);
                // A Result that converts to false means the submit failed. Clearing Password makes
                // the user type it again.
                Password = "";
                // Setting true and then false raises two change notifications and leaves the value
                // false, so every later failure can pulse the focus again.
                IsPasswordFocused = true;
                IsPasswordFocused = false;
            }
            else
            {
                m_GasKitNavigation.Back();
            }
        }
    }
}

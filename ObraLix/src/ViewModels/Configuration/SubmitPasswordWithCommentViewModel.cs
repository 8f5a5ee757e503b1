/*
 * Backs a screen where a password and a comment are submitted together, and also offers a Back
 * command. Submit is an asynchronous command: when it runs, a SubmitData snapshot of Password and
 * Comment is taken, and OnSubmitExecute passes it to the screen's Submit. The outcome is then
 * queued on the dispatcher, and OnSubmitted updates the bound properties there. On failure the
 * message is shown, the password is cleared and the focus flag is pulsed; on success navigation
 * goes back.
 */
using CoreCli;
using CoreCli.Log;
using CoreCs.Services;
using ObraLix.Screens.Configuration;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Commands.factories;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Configuration
{
    public class SubmitPasswordWithCommentViewModel : GkViewModelBase
    {
        public static readonly Catel.Data.PropertyData IsPasswordFocusedProperty =
                RegisterProperty("IsPasswordFocused", typeof(bool), null, null, true);
        public static readonly Catel.Data.PropertyData CommentProperty =
                RegisterProperty<SubmitPasswordWithCommentViewModel, string>(Model => Model.Comment, null, null, false);
        public static readonly Catel.Data.PropertyData PasswordProperty =
            RegisterProperty<SubmitPasswordWithCommentViewModel, string>(Model => Model.Password, null, null, false);

        private readonly ISubmitPasswordWithCommentScreen m_Screen;
        private readonly IMessageService m_MessageService;
        private readonly IDispatcherService m_DispatcherService;
        private readonly IGasKitNavigation m_GasKitNavigation;
        private readonly ILog m_Log;

        public SubmitPasswordWithCommentViewModel(ISubmitPasswordWithCommentScreen Screen, IMessageService MessageService, 
            IDispatcherService DispatcherService,  IGasKitNavigation GasKitNavigation, 
            IGkCommandFactory GkCommandFactory, ILog Log)
        {
            Catel.Argument.IsNotNull(nameof(Screen), Screen);
            Catel.Argument.IsNotNull(nameof(MessageService), MessageService);
            Catel.Argument.IsNotNull(nameof(DispatcherService), DispatcherService);
            Catel.Argument.IsNotNull(nameof(GasKitNavigation), GasKitNavigation);
            Catel.Argument.IsNotNull(nameof(GkCommandFactory), GkCommandFactory);
            Catel.Argument.IsNotNull(nameof(Log), Log);

            m_Screen = Screen;
            m_DispatcherService = DispatcherService;
            m_GasKitNavigation = GasKitNavigation;
            m_Log = Log;
            m_MessageService = MessageService;

            // The first delegate copies Password and Comment into a SubmitData each time it is
            // invoked, so later edits in the view do not change the pair being submitted.
            RegisterCommand(Submit = GkCommandFactory.CreateAsyncCommand(()=>new SubmitData(Password, Comment), 
                OnSubmitExecute, "SubmitWithPassword")
                .Build());
            // The status delegate wraps the Result of Back in a Blocking message tagged
            // Navigation_Back.
            RegisterCommand(Back = GkCommandFactory.CreateCommand(OnBackExecute, "Back")
                .WithStatus(Result=>new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Navigation_Back, Result))
                .Build());
        }

        public string Comment
        {
            get { return GetValue<string>(CommentProperty); }
            set { SetValue(CommentProperty, value); }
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

        public ICommand Submit { get; private set; }

        public ICommand Back { get; private set; }

        private Result OnBackExecute()
        {
            return m_GasKitNavigation.Back();
        }

        /// <summary>
        /// Execute the Submit command, passing the Data, returning a Result
        /// </summary>
        /// <param name="Data">Data to use for the command execution</param>
        /// <returns>
        /// Result of the command execution
        /// </returns>
        private Result OnSubmitExecute(SubmitData Data)
        {
            // Runs inside the asynchronous command. The reaction that touches bound properties is
            // queued with BeginInvoke rather than done here, while the same result is still
            // returned to the command.
            Result res = m_Screen.Submit(Data.Password, Data.Comment);
            m_DispatcherService.BeginInvoke(()=>OnSubmitted(res));
            return res;
        }

        private void OnSubmitted(Result Result)
        {
            // A Result that converts to false means the submit was refused. Clearing Password
            // forces it to be typed again, while Comment is kept.
            if (!Result)
            {
                m_MessageService.ShowResult(Result);
                Password = "";
                // Setting true and then false raises two notifications and ends false, so the
                // focus can be pulsed again on the next failure.
                IsPasswordFocused = true;
                IsPasswordFocused = false;
            }
            else
            {
                m_GasKitNavigation.Back();
            }
        }

        /// <summary>
        /// A value type whose setters are private, so a snapshot cannot be changed once it is
        /// built.
        /// </summary>
        private struct SubmitData
        {
            public SubmitData(string Password, string Comment):this()
            {
                this.Password = Password;
                this.Comment = Comment;
            }

            public string Password { get; private set; }

            public string Comment { get; private set; }
        }
    }
}

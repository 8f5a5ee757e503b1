/*
 * View model for the session dialog: it shows the name of the current session's author, tracks
 * whether the logged-in user is that author, and offers commands to exit, log out, start a new
 * editing session, continue the current one, or view without editing. The user mapper resolves the
 * session author against the configurator's user list and writes the author's name into UserName.
 * An events listener watches both the logged-in user id and the session author, so IsSameUser is
 * recomputed whenever either changes. The start and continue handlers first call StartEditing and
 * then hide the current blocked modal screen through the dispatcher. Each command except Exit
 * reports its Result as a blocking GkEvents status message.
 */
using System;
using Catel.Data;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Events.impl;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Manager;
using ObraLix.Models.Configuration.User;
using ObraLix.Models.Sys;
using ObraLix.Models.TheChief;
using ObraLix.Screens.Configuration.SessionDialog;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Sys;
using LibCsMvvm.Commands;
using LibCsServices.ScreenNavigation;
using IUser = ObraLix.Models.Configuration.User.IUser;
using NullUser = ObraLix.Models.Configuration.User.NullUser;

namespace ObraLix.ViewModels.Configuration.SessionDialog
{
    public class SessionDialogViewModel : GkViewModelBase
    {
        /// <summary>
        /// Catel-registered property behind UserName; GetValue/SetValue handle storage and change
        /// notification.
        /// </summary>
        public static readonly PropertyData UserNameProperty = RegisterProperty("UserName", typeof(IValue<string>));

        private readonly IConfigurationManager m_ConfigurationManager;
        private readonly IAppManager           m_AppManager;

        private readonly IDispatcherService m_DispatcherService;

        private readonly IUserInfo m_UserInfo;

        private readonly SessionDialogType         m_SessionDialogType;
        private readonly IGasKitNavigation         m_GasKitNavigation;
        private readonly IGasKit                   m_GasKit;
        private          ObservableCollectionItemIdMapper<IUser, CUser> m_UserMapper;

        private bool m_IsSameUser;
        private bool m_FocusDefaultButton;

        public SessionDialogViewModel(SessionDialogType SessionDialogType,
                                      IGkCommandFactory GkCommandFactory, IGasKit GasKit,
                                      IUserConfigurator UserConfigurator,
                                      IConfigurationManager ConfigurationManager, IAppManager AppManager,
                                      IDispatcherService DispatcherService, IUserInfo UserInfo,
                                      IGasKitNavigation GasKitNavigation, ILog Log)
        {
            Catel.Argument.IsNotNull("GasKit", GasKit);
            Catel.Argument.IsNotNull("UserConfigurator", UserConfigurator);
            Catel.Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
            Catel.Argument.IsNotNull("ConfigurationManager", ConfigurationManager);
            Catel.Argument.IsNotNull("SessionDialogType", SessionDialogType);
            Catel.Argument.IsNotNull("AppManager", AppManager);
            Catel.Argument.IsNotNull("GasKitNavigation", GasKitNavigation);
            Catel.Argument.IsNotNull("DispatcherService", DispatcherService);
            Catel.Argument.IsNotNull("UserInfo", UserInfo);

            m_SessionDialogType   = SessionDialogType;
            m_GasKit              = GasKit;
            m_ConfigurationManager = ConfigurationManager;
            m_AppManager          = AppManager;
            m_GasKitNavigation    = GasKitNavigation;
            m_DispatcherService = DispatcherService;
            m_UserInfo = UserInfo;

            // Built from the session author value, NullUser.Instance, UserSetter and the
            // configurator's items; UserSetter is the only writer of UserName, and registering the
            // mapper as disposable ties its lifetime to this view model.
            m_UserMapper = new ObservableCollectionItemIdMapper<IUser, CUser>(m_ConfigurationManager.CurrentSessionAutor,
                                                                              NullUser.Instance, UserSetter, UserConfigurator.Items);
            RegisterDisposable(m_UserMapper);

            // Exit is a plain synchronous command with no status message, unlike the other four.
            RegisterCommand(ExitCommand = GkCommandFactory.CreateCommand(OnExitExecute, "Exit").Build());
            // For async commands, WithStatus turns the handler's Result into a Blocking message
            // tagged with the command's own event, here Configurator_ChangeUser.
            RegisterCommand(
                ChangeUserCommand = GkCommandFactory.CreateAsyncCommand(OnChangeUserExecute, "ChangeUser")
                                .WithStatus(Result => new MessageData<GkEvents>(Services.GkStatus.SeverityLevels.Blocking,
                                                                           GkEvents.Configurator_ChangeUser,
                                                                           Result)).Build());
            RegisterCommand(
                StartNewSessionCommand = GkCommandFactory.CreateAsyncCommand(OnStartNewSessionExecute, "StartNewSession")
                                      .WithStatus(Result => new MessageData<GkEvents>(Services.GkStatus.SeverityLevels.Blocking,
                                                                                      GkEvents.Configurator_StartNewSession,
                                                                                      Result)).Build());
            // EditSessionCommand runs the continue handler and is built under the name
            // "ContinueSession".
            RegisterCommand(
                EditSessionCommand = GkCommandFactory.CreateAsyncCommand(OnContinueSessionExecute, "ContinueSession")
                                                     .WithStatus(Result => new MessageData<GkEvents>(Services.GkStatus.SeverityLevels.Blocking,
                                                                                                     GkEvents.Configurator_EditSession,
                                                                                                     Result)).Build());

            // Viewing without configuration is synchronous and only hides the dialog; it never
            // calls StartEditing.
            RegisterCommand(
                ViewWithoutConfigCommand = GkCommandFactory.CreateCommand(OnViewWithoutConfigCommandExecute, "ViewWithoutConfig").WithStatus(Result => new MessageData<GkEvents>(Services.GkStatus.SeverityLevels.Blocking,
                                                                                                                                                                           GkEvents.Configurator_ViewSessionWithoutEdit,
                                                                                                                                                                           Result)).Build());

            // Any event from either subscription recomputes IsSameUser; the listener is disposed
            // with the view model.
            var EventsListener = new EventsListener(Log);
            RegisterDisposable(EventsListener);
            EventsListener.Subscribe(UserInfo.UserId);
            EventsListener.Subscribe(m_ConfigurationManager.CurrentSessionAutor);
            EventsListener.EventRaised += (Sender, Args) => UpdateIsSameUser();

            // Evaluated once here so IsSameUser is correct before either watched value raises an
            // event.
            UpdateIsSameUser();
        }

        public bool IsSameUser
        {
            get { return m_IsSameUser; }
            // Raises a change notification on every assignment, even when the value is unchanged.
            private set
            {
                m_IsSameUser = value;
                RaisePropertyChanged("IsSameUser");
            }
        }

        public bool FocusDefaultButton
        {
            get { return m_FocusDefaultButton; }
            private set
            {
                m_FocusDefaultButton = value;
                RaisePropertyChanged("FocusDefaultButton");
            }
        }

        public IValue<string> UserName
        {
            get { return GetValue<IValue<string>>(UserNameProperty); }
            private set { SetValue(UserNameProperty, value); }
        }

        public ICommand ChangeUserCommand { get; private set; }
        public ICommand ExitCommand { get; private set; }
        public ICommand StartNewSessionCommand { get; private set; }
        public ICommand EditSessionCommand { get; private set; }
        public ICommand ViewWithoutConfigCommand { get; private set; }

        /// <summary>
        /// Sets FocusDefaultButton and returns it, so this always returns true and re-raises the
        /// notification on each call.
        /// </summary>
        protected override bool DoRefreshFocus() { return FocusDefaultButton = true; }

        /// <summary>
        /// Differs from OnStartNewSessionExecute only in passing false rather than true to
        /// StartEditing.
        /// </summary>
        private Result OnContinueSessionExecute()
        {
            m_ConfigurationManager.StartEditing(false);

            // Hiding runs through the dispatcher, and Hide's Result becomes the command result
            // reported in the status message.
            return m_DispatcherService.InvokeWithResult(() => HideCurrentDialog());
        }

        private Result HideCurrentDialog()
        {
            // Hides whatever modal screen navigation currently holds, treated as an
            // IBlockedModalScreen.
            return (m_GasKitNavigation.CurrentModalScreen.GetVal() as IBlockedModalScreen).Hide();             
        }

        /// <summary>
        /// Called directly rather than through the dispatcher, since this handler belongs to a
        /// synchronous command.
        /// </summary>
        private Result OnViewWithoutConfigCommandExecute() { return HideCurrentDialog(); }

        private Result OnStartNewSessionExecute()
        {
            m_ConfigurationManager.StartEditing(true);

            return m_DispatcherService.InvokeWithResult(() => HideCurrentDialog());
        }

        private Result OnExitExecute()
        {
            // The result is always Ok, whatever StopApp does.
            m_AppManager.StopApp(false);

            return ResCode.Ok;
        }

        /// <summary>
        /// Logout's Result is returned directly for the status message; the dialog is not hidden
        /// here.
        /// </summary>
        private Result OnChangeUserExecute() { return m_GasKit.Logout(); }


        /// <summary>
        /// Receives the user the mapper resolved, which may be NullUser.Instance, and publishes its
        /// FullName.
        /// </summary>
        private void UserSetter(IUser User1) { UserName = User1.FullName; }

        /// <summary>
        /// Compares the logged-in user's id value with the session author value using Equals; for
        /// example, when both hold the same id, IsSameUser becomes true, and it flips to false
        /// after the next event once they differ. The returned bool is not used by callers here.
        /// </summary>
        private bool UpdateIsSameUser()
        {
            return IsSameUser = m_UserInfo.UserId.Value.Equals(m_ConfigurationManager.CurrentSessionAutor.Value);
        }
    }
}

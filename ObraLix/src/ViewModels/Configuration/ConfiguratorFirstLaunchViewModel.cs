/*
 * View model for the first-launch configurator screen, which collects a login name and password
 * and hands them to the configuration manager as the current user's credentials. The Submit
 * command reads both bound properties when it runs, packs them into a LoginData, and passes it to
 * OnSubmitExecute. That method pushes a global please-wait lock before the call and pops it again
 * only if the call fails. After a successful submit the lock stays in place until OnClosed removes
 * it. The Exit command stops the application instead. The m_IsGlobalLockPushed flag keeps pushes
 * and pops paired.
 */
using System;
using System.Threading.Tasks;

using CoreCli.Log;
using CoreCs.Services;

using Catel.Data;

using LibCsMvvm.Commands;

using ObraLix.Screens.Configuration;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.Services.IPleaseWaitService;
using ObraLix.Services.Windows;
using ObraLix.Models.Configuration.Manager;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Sys;

namespace ObraLix.ViewModels.Configuration
	{
	public partial class ConfiguratorFirstLaunchViewModel: GkViewModelBase
		{
		private readonly IConfiguratorFirstLaunchScreen m_Screen;
		private readonly ILocalizedMessageService m_MessageService;
		private readonly IConfigurationManager m_ConfigurationManager;
		private readonly IAppManager m_AppManager;
		private readonly IPositionService m_PositionService;
		private readonly IDispatcherService m_DispatcherService;
		private readonly IPleaseWaitService m_PleaseWaitService;

		private readonly ILog m_Log;

		/// <summary>
		/// Catel registrations backing UserPassword and UserLoginName; the Submit command reads
		/// both only at the moment it executes.
		/// </summary>
		public static readonly PropertyData UserPasswordProperty = RegisterProperty ("UserPassword", typeof (String));
		public static readonly PropertyData UserLoginNameProperty = RegisterProperty ("UserLoginName", typeof (String));

		public ConfiguratorFirstLaunchViewModel (IConfiguratorFirstLaunchScreen Screen, IGkCommandFactory GkCommandFactory,
				ILocalizedMessageService MessageService, IConfigurationManager ConfigurationManager,
				IAppManager AppManager, IPositionService PositionService, IDispatcherService DispatcherService,
				IPleaseWaitService PleaseWaitService, ILog Log)
			{
			Catel.Argument.IsNotNull ("Screen", Screen);
			Catel.Argument.IsNotNull ("GkCommandFactory", GkCommandFactory);
			Catel.Argument.IsNotNull ("MessageService", MessageService);
			Catel.Argument.IsNotNull ("PositionService", PositionService);
			Catel.Argument.IsNotNull ("ConfigurationManager", ConfigurationManager);
			Catel.Argument.IsNotNull ("AppManager", AppManager);
			Catel.Argument.IsNotNull ("DispatcherService", DispatcherService);
			Catel.Argument.IsNotNull ("PleaseWaitService", PleaseWaitService);
			Catel.Argument.IsNotNull ("Log", Log);

			m_Screen = Screen;
			m_MessageService = MessageService;
			m_PositionService = PositionService;
			m_ConfigurationManager = ConfigurationManager;
			m_AppManager = AppManager;
			m_DispatcherService = DispatcherService;
			m_PleaseWaitService = PleaseWaitService;
			m_Log = Log;

			// The first lambda takes the current login name and password into a LoginData for
			// OnSubmitExecute, and WithStatus turns the returned result into a Blocking message
			// tagged GkEvents.Configurator_Submit.
			RegisterCommand (Submit = GkCommandFactory.CreateAsyncCommand<LoginData> (
				() => new LoginData (UserLoginName, UserPassword), OnSubmitExecute, "Submit")
				.WithStatus (Result => new MessageData<GkEvents> (SeverityLevels.Blocking, GkEvents.Configurator_Submit, Result))
				.Build ());

			// Exit reports Canceled rather than a good result once the stop request has been made.
			RegisterCommand (ButtonExit = GkCommandFactory.CreateCommand (OnButtonExitExecute, "Exit")
				.Build ());
			}

		public String UserLoginName
			{
			get {return GetValue<String>(UserLoginNameProperty);}
			set {SetValue(UserLoginNameProperty, value);}
			}

		public String UserPassword
			{
			get {return GetValue<String>(UserPasswordProperty);}
			set {SetValue(UserPasswordProperty, value);}
			}

		public ICommand Submit {get; private set;}
		public ICommand ButtonExit {get; set;}

		/// <summary>
		/// Releases the lock that a successful submit leaves pushed, before the base close logic
		/// runs.
		/// </summary>
		protected override void OnClosed (Boolean? Result)
			{
			RemoveScreenLock ();

			base.OnClosed (Result);
			}

		/// <summary>
		/// The foreground request is made before base initialization runs.
		/// </summary>
		protected override Task Initialize ()
			{
			//it's always foreground
			m_PositionService.SetForeground ();

			return base.Initialize ();
			}

		/// <summary>
		/// The lock goes on before the credential call so the UI stays blocked while it runs. A
		/// failing result takes the lock off so the user can try again. A good result keeps it on
		/// until OnClosed.
		/// </summary>
		private CoreCli.Result OnSubmitExecute (LoginData Data)
			{
			// the screen stays locked until the first administrator is set and the screen closes
			LockScreen ();

			var Result = m_ConfigurationManager.SetCurrentUserCredentials (Data.Name, Data.Password);
			if (!Result.IsGood ())
				RemoveScreenLock ();

			return Result;
			}

		private CoreCli.Result OnButtonExitExecute ()
			{
			m_AppManager.StopApp (false);

			return CoreCli.ResCode.Canceled;
			}

		/// <summary>
		/// Immutable pair holding the name and password as they were when Submit executed.
		/// </summary>
		private struct LoginData
			{
			public String Name {get; private set;}
			public String Password {get; private set;}

			/// <summary>
			/// Calling this() first lets the struct constructor assign through the auto-property
			/// setters.
			/// </summary>
			public LoginData(String Name, String Password)
				: this ()
				{
				this.Name = Name;
				this.Password = Password;
				}
			}

		/// <summary>
		/// Does nothing if a global lock is already held, so at most one Global push is
		/// outstanding. The flag is set only after the dispatcher Invoke returns.
		/// </summary>
		private void LockScreen ()
			{
			if (m_IsGlobalLockPushed)
                return;

			m_DispatcherService.Invoke (() =>
				{
				m_PleaseWaitService.Push (PleaseWaitStatus.Global);
				});

			m_IsGlobalLockPushed = true;
			}

		/// <summary>
		/// Counterpart of LockScreen: it does nothing when no push is held, so OnClosed can call it
		/// whether or not a submit locked the screen.
		/// </summary>
		private void RemoveScreenLock ()
			{
			if (!m_IsGlobalLockPushed)
                return;

			m_DispatcherService.Invoke (() =>
				{
				m_PleaseWaitService.Pop (PleaseWaitStatus.Global);
				});

			m_IsGlobalLockPushed = false;
			}

		/// <summary>
		/// Shared by LockScreen and RemoveScreenLock; true while this view model holds a Global
		/// please-wait push.
		/// </summary>
		private Boolean m_IsGlobalLockPushed;
		}
	}

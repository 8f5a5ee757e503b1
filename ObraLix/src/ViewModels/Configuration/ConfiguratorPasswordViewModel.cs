/*
 * Collects a configurator password and submits it to the screen. SubmitPassword is an asynchronous
 * command that takes the current Password, calls the screen's Submit, and reports the Result as a
 * blocking Configurator_Submit status message. The follow-up runs through the dispatcher. The
 * screen's optional callback gets the result first. Then success navigates back, and failure
 * clears the password so it can be typed again.
 */
namespace ObraLix.ViewModels.Configuration
{
	using CoreCs.Services;
	using ObraLix.Screens.Configuration;
	using ObraLix.Screens.Navigation;
	using ObraLix.Services.GkStatus;
	using LibCsMvvm.Commands;
	using ObraLix.ViewModels.Commands.factories;
	using CoreCli;
	using Catel.Data;

	#region Class: ConfiguratorPasswordViewModel

	public class ConfiguratorPasswordViewModel
		: GkViewModelBase
	{
		#region Private fields

		private readonly IConfiguratorPasswordScreen m_Screen;
		private readonly IDispatcherService m_DispatcherService;
		private readonly IGasKitNavigation m_GasKitNavigation;

		#endregion

		#region Constructors

		public ConfiguratorPasswordViewModel
		(
			IConfiguratorPasswordScreen Screen,
			IDispatcherService DispatcherService,
			IGasKitNavigation GasKitNavigation,
			IGkCommandFactory GkCommandFactory
		)
		{
			Catel.Argument.IsNotNull(
				"Screen", Screen
				);
			Catel.Argument.IsNotNull(
				"DispatcherService", DispatcherService
				);
			Catel.Argument.IsNotNull(
				"GasKitNavigation", GasKitNavigation
				);

			m_Screen = Screen;
			m_DispatcherService = DispatcherService;
			m_GasKitNavigation = GasKitNavigation;

			// The first lambda supplies the command argument, read as the Password value when the
			// command runs; WithStatus wraps every Result in a Blocking Configurator_Submit
			// message.
			RegisterCommand(
				SubmitPassword = GkCommandFactory.CreateAsyncCommand(
					() => Password,
					OnSubmitPasswordExecute,
					"SubmitPassword"
					).WithStatus(
					Result => new MessageData<GkEvents>(
						SeverityLevels.Blocking, GkEvents.Configurator_Submit, Result
						)).Build()
				);
		}

		#endregion

		#region Model properties

		public static readonly PropertyData PasswordProperty = RegisterProperty(
			"Password", typeof(string)
			);

		public string Password
		{
			get { return GetValue<string>(PasswordProperty); }
			set { SetValue(PasswordProperty, value); }
		}

		#endregion

		#region Public properties

		public ICommand SubmitPassword
		{
			get; private set;
		}

		#endregion

		#region Private methods

		/// <summary>
		/// Runs as the command's work. The Result goes back to the command for its status message
		/// and is also handed to the dispatcher for the follow-up.
		/// </summary>
		private Result OnSubmitPasswordExecute(string Password)
		{
			var res = m_Screen.Submit(Password);

			m_DispatcherService.Invoke(() => SubmitPasswordExecutorExecuted(res));

			return res;
		}

		/// <summary>
		/// The Result is used directly as a condition, so its conversion to bool decides success.
		/// The callback, if any, runs before Back or ClearPassword.
		/// </summary>
		private void SubmitPasswordExecutorExecuted(Result Result)
		{
			if (m_Screen.PasswordSubmittedCallBack != null)
				m_Screen.PasswordSubmittedCallBack(Result);

			if (Result)
			{
				m_GasKitNavigation.Back();
			}
			else
			{
				ClearPassword();
			}
		}


		private void ClearPassword()
		{
			Password = "";
		}

		#endregion
	}

	#endregion
}

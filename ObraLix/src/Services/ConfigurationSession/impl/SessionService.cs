/*
 * Decides whether configuration-session dialogs may be shown, and reacts when navigation enters
 * configuration mode by checking whether a configuration session may start. The constructor wraps
 * the manager's StartEditing in an executor and, unless this is a first launch, subscribes to
 * navigation mode changes. When the mode becomes Configuration, CurrentModeChanged handles the
 * start-permission result at once, or waits for it through a one-shot subscription if it is not
 * known yet. That result either starts editing through the executor or opens the matching session
 * dialog. The three public Show methods share one guard, and Dispose detaches both handlers.
 */
namespace ObraLix.Services.ConfigurationSession.impl
{
	using System;
	using ObraLix.Models.Configuration.Manager;
	using ObraLix.Screens.Navigation;
	using ObraLix.ViewModels.Configuration.SessionDialog;
	using CoreCs.Tasks.Executor;
	using CoreCli;

	#region Class: SessionService

	public class SessionService
		: ISessionService
		, IDisposable
	{
		private readonly IConfigurationManager m_ConfigurationManager;
		private readonly IGasKitNavigation m_GasKitNavigation;
		/// <summary>
		/// Executor over m_ConfigurationManager.StartEditing with a bool argument; it is run with
		/// true only when the start-permission result is CONFIG_UNLOCKED.
		/// </summary>
		private readonly IExecutor<bool, Result> m_StartEditingExecutor;

		#region Constructors

		public SessionService
		(
			IConfigurationManager ConfigurationManager,
			IGasKitNavigation GasKitNavigation,
			IAsyncExecutorFactory ExecutorFactory
		)
		{
			Catel.Argument.IsNotNull(
				"GasKitNavigation", GasKitNavigation
				);
			Catel.Argument.IsNotNull(
				"ConfigurationManager", ConfigurationManager
				);
			Catel.Argument.IsNotNull(
				"ExecutorFactory", ExecutorFactory
				);

			m_ConfigurationManager = ConfigurationManager;
			m_GasKitNavigation = GasKitNavigation;

			m_StartEditingExecutor = ExecutorFactory.Create<bool>(
				m_ConfigurationManager.StartEditing,
				"ConfigurationManager_StartEditing"
				);

			// IsFirstLaunch is read only once, here; on a first launch no mode handler is
			// attached, so for this instance's lifetime entering configuration mode never triggers
			// the start-session check.
			if (m_ConfigurationManager.IsFirstLaunch.Value)
				return;

			m_GasKitNavigation.CurrentMode.ValueChanged +=
				CurrentModeChanged;
		}
		#endregion

		#region Public methods

		public bool ShowLogoutSessionDialog()
		{
			return ShowSessionDialog(
				SessionDialogType.LogoutWithUnappliedSession
				);
		}

		public bool ShowCloseSessionDialog()
		{
			return ShowSessionDialog(
				SessionDialogType.CloseWithUnappliedSession
				);
		}

		public bool ShowOpenPosSessionDialog()
		{
			return ShowSessionDialog(
				 SessionDialogType.OpenPosWithUnappliedSession
				);
		}

		#endregion

		#region Private methods

		/// <summary>
		/// Returns false and shows nothing when any guard holds: first launch,
		/// CanCancelEditingConfiguration other than CONFIG_ALREADY_UNLOCKED, a mode other than
		/// Configuration, or a blocked modal screen on top. Otherwise it opens the dialog of the
		/// given type and returns true, so the result says whether the dialog was shown, not what
		/// the user picked.
		/// </summary>
		private bool ShowSessionDialog(SessionDialogType Type)
		{
			if
			(
				m_ConfigurationManager.IsFirstLaunch.Value ||
				m_ConfigurationManager.CanCancelEditingConfiguration.Value !=
				Result.CONFIG_ALREADY_UNLOCKED ||
				m_GasKitNavigation.CurrentMode.Value !=
					GasKitNavigationMode.Configuration ||
				m_GasKitNavigation.CurrentModalScreen.Value is
					LibCsServices.ScreenNavigation.IBlockedModalScreen
				)
			{
				return false;
			}

			// Any other open modal is hidden first so the session dialog takes its place; blocked
			// modals were already rejected above.
			if (m_GasKitNavigation.CurrentModalScreen.Value != null)
			{
				var hideModalRes = m_GasKitNavigation.HideModal();
			}

			var res = m_GasKitNavigation.Modal.Cfg.SessionDialog(Type);

			return true;
		}

		private void CurrentModeChanged
		(
			object sender,
			EventArgs e
		)
		{
			if (m_GasKitNavigation.CurrentMode.Value !=
				GasKitNavigationMode.Configuration)
			{
				return;
			}
			// No value yet means the result is still pending; removing the handler before adding
			// it keeps at most one subscription even if the mode changes several times before the
			// result arrives.
			if (!m_ConfigurationManager.CanStartConfigurationSession.Value.HasValue)
			{
				m_ConfigurationManager.CanStartConfigurationSession.ValueChanged -=
					CanStartConfigurationSessionChanged;
				m_ConfigurationManager.CanStartConfigurationSession.ValueChanged +=
					CanStartConfigurationSessionChanged;
				return;
			}
			ProcessResultCanStartConfigurationSession();
		}

		/// <summary>
		/// One-shot handler: it unsubscribes itself before processing, so later changes of the
		/// value do not run the check again.
		/// </summary>
		private void CanStartConfigurationSessionChanged(object sender, EventArgs e)
		{
			m_ConfigurationManager.CanStartConfigurationSession.ValueChanged -=
				CanStartConfigurationSessionChanged;
			ProcessResultCanStartConfigurationSession();
		}

		/// <summary>
		/// Maps the current result to an action: CONFIG_UNLOCKED starts editing, and each of the
		/// five other listed results opens its own dialog, e.g. CONFIG_PASSWORD_REQUIRED opens
		/// CanContinueConfig. Any other value does nothing.
		/// </summary>
		private void ProcessResultCanStartConfigurationSession()
		{
			if (m_ConfigurationManager.CanStartConfigurationSession.Value ==
					Result.CONFIG_UNLOCKED)
			{
				m_StartEditingExecutor.Run(true);
			}
			else if (m_ConfigurationManager.CanStartConfigurationSession.Value ==
					Result.CONFIG_NO_RIGHTS_TO_CONFIG)
			{
				m_GasKitNavigation.Modal.Cfg.SessionDialog(
					SessionDialogType.NoRightsToConfig
					);
			}
			else if (m_ConfigurationManager.CanStartConfigurationSession.Value ==
					Result.CONFIG_PASSWORD_REQUIRED)
			{
				m_GasKitNavigation.Modal.Cfg.SessionDialog(
					SessionDialogType.CanContinueConfig
					);
			}
			else if (m_ConfigurationManager.CanStartConfigurationSession.Value ==
					Result.CONFIG_NO_RIGHTS_TO_CONTINUE)
			{
				m_GasKitNavigation.Modal.Cfg.SessionDialog(
					SessionDialogType.NoRightsToContinue
					);
			}
			else if (m_ConfigurationManager.CanStartConfigurationSession.Value ==
					Result.CONFIG_CAPTURE_PASSWORD_REQUIRED)
			{
				m_GasKitNavigation.Modal.Cfg.SessionDialog(
					SessionDialogType.CanCaptureConfig
					);
			}
			else if (m_ConfigurationManager.CanStartConfigurationSession.Value ==
					Result.CONFIG_NO_RIGHTS_TO_CAPTURE)
			{
				m_GasKitNavigation.Modal.Cfg.SessionDialog(
					SessionDialogType.NoRightsToCapture
					);
			}
		}

		public void Dispose()
		{
			m_ConfigurationManager.CanStartConfigurationSession.ValueChanged -=
				CanStartConfigurationSessionChanged;
			m_GasKitNavigation.CurrentMode.ValueChanged -=
				CurrentModeChanged;
		}

		#endregion
	}

	#endregion
}

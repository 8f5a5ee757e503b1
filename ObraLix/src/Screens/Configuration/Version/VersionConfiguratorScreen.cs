/*
 * Applies a chosen configuration version once the user gives a password and a comment.
 * ApplyConfiguration stores the version object and number in fields, then opens a modal password
 * dialog with SubmitPasswordWithComment as its callback. That callback reads the stored fields,
 * applies the version, and posts the result through the dispatcher, which raises
 * ConfigurationApplied with a ResultEventArgs. Subscribers therefore get the result after the
 * dialog has its return value.
 */
using System;

using Catel;
using VelveTo.Authorization;
using CoreCli.Log;
using CoreCs.Services;
using CoreCs.Services.impl;
using ObraLix.Models.Configuration.Version;
using CoreCli;
using ObraLix.Screens.Configuration.Common.impl;
using ObraLix.Screens.Navigation;

namespace ObraLix.Screens.Configuration.Version {
	// -----------------------------------------------------------------------------------------------------
	public class ResultEventArgs : EventArgs {
		public ResultEventArgs ( Result Result ) {
			this.Result = Result;
		}

		public Result Result { get; private set; }
	}

	// -----------------------------------------------------------------------------------------------------
	public class VersionConfiguratorScreen : ConfiguratorAccessScreenBase, IVersionConfiguratorScreen {
		// -----------------------------------------------------------------------------------------------------
		public VersionConfiguratorScreen ( IVersionConfigurator VersionConfigurator, IGasKitNavigation GasKitNavigation,
		                                   IDispatcherService DispatcherService, ILog Log ) :
			base( VersionConfigurator, UiScreens.screen_CONFIGURATOR_VERSIONCONFIGURATOR, Log ) {
			Argument.IsNotNull( "DispatcherService", DispatcherService );
			Argument.IsNotNull( "GasKitNavigation", GasKitNavigation );
			m_GasKitNavigation = GasKitNavigation;
			m_DispatcherService = DispatcherService;
		}

		public event EventHandler<ResultEventArgs> ConfigurationApplied;

		/// <summary>
		/// The fields must be set before the dialog opens, because the callback reads them instead
		/// of taking them as arguments. A second call overwrites them.
		/// </summary>
		public Result ApplyConfiguration ( IVersion VersionObj, UInt32 Version ) {
			m_VersionObj = VersionObj;
			m_Version = Version;
			return m_GasKitNavigation.Modal.Cfg.SubmitPasswordWithComment( SubmitPasswordWithComment );
		}

		private Result SubmitPasswordWithComment ( String Password, String Comment ) {
			// If no version object was stored, for example because ApplyConfiguration received
			// null, the callback returns UnInitializedObject and no event is raised.
			if( m_VersionObj == null )
				return ResCode.UnInitializedObject;
			Result res = m_VersionObj.ApplyConfigVersion( m_Version, Password, Comment );
			// BeginInvoke queues the event on the dispatcher rather than raising it inline, so
			// this method returns res to the dialog first.
			m_DispatcherService.BeginInvoke( () => OnConfigurationApplied( res ) );
			return res;
		}

		private void OnConfigurationApplied ( Result Result ) {
			// With no subscribers the result is simply dropped.
			if( ConfigurationApplied != null )
				ConfigurationApplied( this, new ResultEventArgs( Result ) );
		}


		// -----------------------------------------------------------------------------------------------------
		private readonly IGasKitNavigation m_GasKitNavigation;
		private readonly IDispatcherService m_DispatcherService;
		private IVersion m_VersionObj;
		private UInt32 m_Version;
	}
}

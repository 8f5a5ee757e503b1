/*
 * Managed facade over the native modules agent. The constructor hands the agent pointer to
 * GkAgentBase and builds an update listener plus wrappers for module state, certificate guard,
 * auto-update and archives, each with its own derived log. State updates reach
 * AgentStateUpdateHandler, which routes them by TypeOfUpdate to one wrapper and then raises
 * StateChanged; section changes with id 1 go to the archive manager. Subscribe and UnSubscribe
 * attach the listener's version and download events to the auto-update manager. Managed disposal
 * runs Destroy before base cleanup.
 */
using System;
using Selsavio;
using CoreCli.Log;
using CoreCli;
using VelveTo.Native2Managed;
using VelveTo.ModulesAgent.CertificateGuard;
using VelveTo.Common;
using VelveTo.Common.impl;
using VelveTo.ModulesAgent.ModuleStateData;
using VelveTo.ModulesAgent.ModuleStateData.impl;
using VelveTo.ModulesAgent.CertificateGuard.impl;
using VelveTo.ModulesAgent.ArchiveManager.impl;
using VelveTo.ModulesAgent.ArchiveManager;

namespace VelveTo.ModulesAgent.impl
{
	internal class CModulesAgentCli : GkAgentBase<ModulesAgentUpdateArgs>, IGkModulesAgent
	{
		unsafe private IAgentGkModules *m_Agent;

		private ModulesAgentUpdateListener m_UpdateListener;

		private CGkModuleStateDataManagerCli m_GkModuleStateDataManager;
		private CCertificateGuardCli m_GkCertificateGuard;
		private CAutoUpdateManagerCli m_AutoUpdateManager;
		private CArchiveManagerCli m_ArchiveManager;

		public unsafe CModulesAgentCli( IAgentGkModules *Agent, IGkLog Log )
			: base( ( IAgentCommonInterface* )Agent, Log.Duplicate( "CModulesAgentCli" ) )
		{
			// Kept for direct native calls such as SetupUserInfo.
			m_Agent = Agent;
			m_UpdateListener = new ModulesAgentUpdateListener( Log.DuplicateAdd( "ModulesAgent.UpdateListener" ) );
			// Also stored in the inherited m_Listener, so the base class and this class share one
			// listener instance.
			m_Listener = m_UpdateListener;
			m_GkModuleStateDataManager = new CGkModuleStateDataManagerCli( Agent, Log.DuplicateAdd( "ModuleStateDataManager" ) );
			// The guard, auto-update and archive pointers are all derived from the same native
			// agent through Module1 accessors.
			m_GkCertificateGuard = new CCertificateGuardCli( Module1.GetModulesAgentCertificateGuardManager( Agent ), Log.DuplicateAdd( "CertificateGuard" ) );
			m_AutoUpdateManager = new CAutoUpdateManagerCli( Module1.GetModulesAgentAutoUpdateManager( Agent ), Log.DuplicateAdd( "AutoUpdateManager" ) );
			m_ArchiveManager = new CArchiveManagerCli( Module1.GetModulesAgentArchiveManager( Agent ), Log.DuplicateAdd( "ArchiveManager" ) );
		}

		public virtual unsafe void SetupUserInfo( CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUser> UserId, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CUserToken> UserToken, CoreCs.BaseTypes.Id<CoreCs.BaseTypes.CWorkPlace> WorkPlaceId )
		{
			// Only the raw Value of each typed id crosses into native code.
			Module1.ModulesAgentSetupUserInfo( m_Agent, UserId.Value, UserToken.Value, WorkPlaceId.Value );
		}

		/// <summary>
		/// The matching wrapper is notified before StateChanged is raised; update types not listed
		/// here skip the wrappers but still raise StateChanged.
		/// </summary>
		protected override void AgentStateUpdateHandler( object Sender, ModulesAgentUpdateArgs Args )
		{
			switch ( Args.TypeOfUpdate )
			{
				case UpdateType.ItemsChangedArgs:
					m_GkModuleStateDataManager.GkModuleStateDataUpdated( Args );
					break;

				case UpdateType.ActivationState:
					m_GkCertificateGuard.ActivationStateUpdated( Args.OldState, Args.NewState );
					break;

				case UpdateType.ActivationResult:
					m_GkCertificateGuard.ActivationResultReceived( Args.ActivationResult );
					break;
			}
			raise_StateChanged( this, Args );
		}


		#region For IDisposable
		/// <summary>
		/// On the managed path, base.Dispose(true) sits in finally, so base cleanup still runs if
		/// Destroy throws.
		/// </summary>
		protected override void Dispose( Boolean DisposeManaged )
		{
			if ( DisposeManaged )
			{
				try
				{
					Destroy();
					GC.SuppressFinalize( this );
				}
				finally
				{
					base.Dispose( true );
				}
			}
			else
			{
				try
				{
					( ( IDisposable )this ).Dispose();
				}
				finally
				{
					base.Dispose( false );
				}
			}
		}
		#endregion

		#region For IGkModulesAgent
		public virtual IGkModuleStateDataManager GetGkModuleStateDataManager()
		{
			return m_GkModuleStateDataManager;
		}

		public virtual IGkCertificateGuard GetCertificateGuard()
		{
			return m_GkCertificateGuard;
		}

		public virtual IGkAutoUpdateManager GetAutoUpdateManager()
		{
			return m_AutoUpdateManager;
		}

		public virtual IGkArchiveManager GetArchiveManager()
		{
			return m_ArchiveManager;
		}

		#endregion

		/// <summary>
		/// Unsubscribes first so no listener events are forwarded while the wrappers are being
		/// disposed. Nulling the archive field makes HandleArchivesSectionUpdate skip later section
		/// updates instead of reaching a disposed object.
		/// </summary>
		protected void Destroy()
		{
			UnSubscribe();

			if ( m_GkCertificateGuard != null )
			{
				m_GkCertificateGuard.Dispose();
			}
			m_GkCertificateGuard = null;
			if ( m_ArchiveManager != null )
			{
				m_ArchiveManager.Dispose();
			}
			m_ArchiveManager = null;
		}

		#region Events' subscribtion/unsubscribtion handlers

		/// <summary>
		/// Only section id 1 is routed, to the archive handler; any other id is ignored.
		/// </summary>
		protected override void AgentItemsChangedUpdateHandler(object Sender, SectionChangedEventArgs Args)
		{
			switch( Args.SectionId )
			{
				case 1:
					HandleArchivesSectionUpdate( Args );
					break;

				default:
					break;
			}
		}		

		protected override void AgentItemsListChangedUpdateHandler(object Sender, ItemsListChangedEventArgs Args)
		{
			ItemsListChangedData argsData = Args.Data;

			switch( argsData.DeviceListKind )
			{
				default:
					break;
			}
		}

		protected override void Subscribe()
		{
			base.Subscribe();

			// The listener's parameterless events are forwarded straight to the auto-update
			// manager's raise methods.
			m_UpdateListener.VersionActualInfoStateChanged += new EventHandler( m_AutoUpdateManager.RaiseVersionActualInfoStateChanged );
			m_UpdateListener.AutoUpdateDownloadStateChanged += new EventHandler( m_AutoUpdateManager.RaiseAutoUpdateDownloadStateChanged );
		}

		protected override void UnSubscribe()
		{
			base.UnSubscribe();

			// Removing a newly created delegate works because delegate equality compares target
			// and method, not instance.
			m_UpdateListener.VersionActualInfoStateChanged -= new EventHandler( m_AutoUpdateManager.RaiseVersionActualInfoStateChanged );
			m_UpdateListener.AutoUpdateDownloadStateChanged -= new EventHandler( m_AutoUpdateManager.RaiseAutoUpdateDownloadStateChanged );
		}
		#endregion

		private ItemsChangedEventArgs ToItemsChangedEventArgs( SectionChangedEventArgs Args )
		{
			// Copies only Added, Updated and Removed from the section arguments.
			return new ItemsChangedEventArgs( Args.Added, Args.Updated, Args.Removed );
		}

		private void HandleArchivesSectionUpdate( SectionChangedEventArgs Args )
		{
			if( m_ArchiveManager != null )
			{
				m_ArchiveManager.ArchivesSectionUpdated( ToItemsChangedEventArgs( Args ) );
			}
		}
	}
}

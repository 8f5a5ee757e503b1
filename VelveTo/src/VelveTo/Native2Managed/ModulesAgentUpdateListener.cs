/*
 * Receives numeric update kinds from the native agent in AgentStateUpdateNotify and turns them
 * into managed calls. Kinds 1001 to 1003 pass the raw data pointer and size unchanged to their
 * handlers. Kinds 1011 and 1012 raise payload-free events that CModulesAgentCli forwards to its
 * auto-update manager. Kind 1013 is accepted silently; any other kind only logs a warning.
 */
using System;
using VelveTo.ModulesAgent;
using CoreCli.Log;

namespace VelveTo.Native2Managed
{
	public partial class ModulesAgentUpdateListener : AgentUpdateListener<ModulesAgentUpdateArgs>
	{
		#region EventsAndTheirHandlers

		public virtual event EventHandler VersionActualInfoStateChanged;
		public virtual event EventHandler AutoUpdateDownloadStateChanged;

		#endregion

		public ModulesAgentUpdateListener( IGkLog Log )
			: base( Log )
		{
		}

		protected virtual void raise_VersionActualInfoStateChanged( object value0, EventArgs value1 )
		{
			EventHandler eh_Local = VersionActualInfoStateChanged;
			if ( eh_Local != null )
			{
				eh_Local( value0, value1 );
			}
		}

		protected virtual void raise_AutoUpdateDownloadStateChanged( object value0, EventArgs value1 )
		{
			EventHandler eh_Local = AutoUpdateDownloadStateChanged;
			if ( eh_Local != null )
			{
				eh_Local( value0, value1 );
			}
		}

		/// <summary>
		/// Every known kind except 1013 writes a trace entry before it is handled, so the log shows
		/// which branch ran.
		/// </summary>
		protected override unsafe void AgentStateUpdateNotify( int KindOfUpdate, Byte* Data, int DataSize )
		{
			switch ( KindOfUpdate )
			{
				case 1001 :
					m_Log.Trace( "AgentStateUpdateNotify: gcDBaseGoodsListChanged" );
					HandleModulesStateChanged( Data, DataSize );
					break;

				case 1002 :
					m_Log.Trace( "AgentStateUpdateNotify: gcDBaseGoodsListChanged" );
					HandleActivationStateChanged( Data, DataSize );
					break;

				case 1003 :
					m_Log.Trace( "AgentStateUpdateNotify: gcDBaseGoodsListChanged" );
					HandleGotActivationResult( Data, DataSize );
					break;

				case 1011 :
					m_Log.Trace( "AgentStateUpdateNotify: gcGkVersionActualInfoStateChanged" );
					HandleVersionActualInfoStateChanged();
					break;

				case 1012 :
					m_Log.Trace( "AgentStateUpdateNotify: gcGkAutoUpdateDownloadStateChanged" );
					HandleAutoUpdateDownloadStateChanged();
					break;

				case 1013 :
					break;
				
				default :
					m_Log.Warning( "ModulesAgentUpdateListener: UNKNOWN KindOfUpdate" );
					break;
			}
		}

		protected void HandleVersionActualInfoStateChanged()
		{
			// No payload travels with this notification, so EventArgs.Empty is used.
			raise_VersionActualInfoStateChanged( this, EventArgs.Empty );
		}

		protected void HandleAutoUpdateDownloadStateChanged()
		{
			// Like the version event, carries no data; subscribers must query the state they need.
			raise_AutoUpdateDownloadStateChanged( this, EventArgs.Empty );
		}
	}
}

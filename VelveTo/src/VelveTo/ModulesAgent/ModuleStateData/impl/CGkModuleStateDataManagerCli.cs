/*
 * Bridges the native modules agent to managed consumers of module state. It keeps the native agent
 * pointer and its own native modules-state list from Module1.NewModulesStateList, from which
 * GetGkModulesCount reads. CModulesAgentCli pushes item changes in through
 * GkModuleStateDataUpdated, which re-raises them as ItemsChanged. A single CGkModuleStateDataCli
 * instance is reused for every GetGkModule call. Both the finalizer and Dispose end in
 * ReleaseNative.
 */
using System;
using System.Runtime.InteropServices;
using CoreCs.BaseTypes;
using Selsavio;
using Selsavio.GkModulesAgent;
using CoreCli.Log;

namespace VelveTo.ModulesAgent.ModuleStateData.impl
{
    internal partial class CGkModuleStateDataManagerCli : IGkModuleStateDataManager, IDisposable
    {
		public virtual event EventHandler<ItemsChangedEventArgs> ItemsChanged;
		public virtual event EventHandler<ItemsListChangedEventArgs> ItemsListChanged;
		
		private IGkLog m_Log;

		/// <summary>
		/// Volatile, so a read on another thread sees the latest write without a lock; it starts
		/// false and EndUpdate clears it.
		/// </summary>
		private volatile bool m_IsInUpdateModeFlag;

		unsafe private IAgentGkModules *m_NativeGkModuleStateDataManager;
		unsafe private CGkModulesStateList *m_NativeModulesList;

		private CGkModuleStateDataCli m_GkModuleStateData;

        public unsafe CGkModuleStateDataManagerCli( IAgentGkModules *GkModuleStateDataManager, IGkLog Log )
		{
			m_Log = Log;
			
			m_NativeGkModuleStateDataManager = GkModuleStateDataManager;
			// Each manager gets its own native list; GetGkModulesCount and GetNativeModulesList
			// both read this pointer.
			m_NativeModulesList = Module1.NewModulesStateList();
			m_GkModuleStateData = new CGkModuleStateDataCli( this, Log );
			
			m_IsInUpdateModeFlag = false;
		}
        ~CGkModuleStateDataManagerCli()
        {
			Dispose( false );
        }

        /// <summary>
        /// DisposeManaged is ignored: finalizer and explicit Dispose both take the same
        /// ReleaseNative path.
        /// </summary>
        protected virtual void Dispose( bool DisposeManaged )
        {
            ReleaseNative();
        }        


        public void Dispose()
        {
            Dispose( true );
            // Suppressing finalization after an explicit Dispose keeps the finalizer from calling
            // ReleaseNative a second time.
            GC.SuppressFinalize( this );
        }
        
        #region State keepers' interface implementation
		
		public virtual void EndUpdate()
		{
			m_IsInUpdateModeFlag = false;
		}
		
		protected virtual void raise_ItemsChanged( object value0, ItemsChangedEventArgs value1 )
		{
			EventHandler<ItemsChangedEventArgs> eh_Local = ItemsChanged;
			if ( eh_Local != null )
			{
				eh_Local( value0, value1 );
			}
		}
		
		protected virtual void raise_ItemsListChanged( object value0, ItemsListChangedEventArgs value1 )
		{
			EventHandler<ItemsListChangedEventArgs> eh_Local = ItemsListChanged;
			if ( eh_Local != null )
			{
				eh_Local( value0, value1 );
			}
		}
		#endregion
		
		#region IGkModuleStateDataManager
		/// <summary>
		/// Called from CModulesAgentCli.AgentStateUpdateHandler for ItemsChangedArgs updates;
		/// subscribers see this manager as sender.
		/// </summary>
		public void GkModuleStateDataUpdated( ItemsChangedEventArgs ChangedItems )
		{
			raise_ItemsChanged( this, ChangedItems );
		}

        public virtual unsafe UInt32 GetGkModulesCount()
        {
			return m_NativeModulesList->Count();
        }

        /// <summary>
        /// Returns the same shared object on every call, so earlier results change too: after
        /// GetGkModule(A) then GetGkModule(B), both references report B from GetModuleId.
        /// </summary>
        public virtual IGkModuleStateData GetGkModule( Id< CModule > ModuleId )
        {
            m_GkModuleStateData.SetId( ModuleId );
            return m_GkModuleStateData;
        }
		
		public unsafe CGkModulesStateList *GetNativeModulesList()
		{
			return m_NativeModulesList;
		}
		#endregion

		private void SetUpdateModeFlag( Boolean fState )
		{
			m_IsInUpdateModeFlag = fState;
		}

		private Boolean IsInUpdateMode()
		{
			return m_IsInUpdateModeFlag;
		}

		unsafe private IAgentGkModules *GetNativeGkModuleStateDataManager()
		{
			return m_NativeGkModuleStateDataManager;
		}
    }
}

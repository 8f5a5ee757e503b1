/*
 * Wraps a native auto-update manager. The constructor builds one version-info object and one
 * download-data object; each holds the same native manager pointer and its own log. The getters
 * return those same instances on every call. Two state-change events notify managed subscribers,
 * and the public Raise methods are what fire them.
 */
using CoreCs.Types;
using VelveTo.ModulesAgent;
using System;

using Selsavio;
using Selsavio.GkModulesAgent;

namespace VelveTo.ModulesAgent.impl
{
    unsafe partial class CAutoUpdateManagerCli : IGkAutoUpdateManager
    {
        #region Constructor

        public CAutoUpdateManagerCli(Selsavio.GkModulesAgent.IGkModulesAgentGkAutoUpdateManager* Manager, CoreCli.Log.IGkLog Log)
        {
            m_Log = Log;
            m_NativeManager = Manager;

            // DuplicateAdd gives each child its own log derived from the manager's log, passing
            // the child's class name.
            m_VersionActualInfoData = new CVersionActualInfoDataCli(Manager, Log.DuplicateAdd("CVersionActualInfoDataCli"));
            m_AutoUpdateDownloadData = new CAutoUpdateDownloadDataCli(Manager, Log.DuplicateAdd("CAutoUpdateDownloadDataCli"));
        }

        #endregion

        #region IGkAutoUpdateManager Members

        public virtual event EventHandler VersionActualInfoStateChanged;

        public virtual event EventHandler AutoUpdateDownloadStateChanged;

        protected virtual void raise_VersionActualInfoStateChanged(object value0, EventArgs value1)
        {
            // The event is read into a local first, so the null check and the call use the same
            // delegate even if subscribers change concurrently.
            EventHandler
                eventHandler = VersionActualInfoStateChanged;

            if (eventHandler != null)
            {
                eventHandler(value0, value1);
            }
        }
        protected virtual void raise_AutoUpdateDownloadStateChanged(object value0, EventArgs value1)
        {
            EventHandler
                eventHandler = AutoUpdateDownloadStateChanged;

            if (eventHandler != null)
            {
                eventHandler(value0, value1);
            }
        }

        public virtual IGkVersionActualInfoData GetGkVersionActualInfoData()
        {
            return m_VersionActualInfoData;
        }

        public virtual IGkAutoUpdateDownloadData GetGkAutoUpdateDownloadData()
        {
            return m_AutoUpdateDownloadData;
        }

        #endregion

        #region Public Members

        public void RaiseVersionActualInfoStateChanged(object Sender, EventArgs Args)
        {
            // Sender and Args are ignored. Subscribers always receive this manager as sender and
            // EventArgs.Empty, whatever the caller passed.
            raise_VersionActualInfoStateChanged(this, EventArgs.Empty);
        }

        public void RaiseAutoUpdateDownloadStateChanged(object Sender, EventArgs Args)
        {
            // Follows the same rule as above: the caller's sender and arguments are dropped.
            raise_AutoUpdateDownloadStateChanged(this, EventArgs.Empty);
        }

        #endregion

        #region Private Members

        private CoreCli.Log.IGkLog                  m_Log;

        /// <summary>
        /// The same pointer is passed to both child objects, so all three address one native
        /// manager.
        /// </summary>
        private unsafe IGkModulesAgentGkAutoUpdateManager* m_NativeManager;
        private CVersionActualInfoDataCli m_VersionActualInfoData;
        private CAutoUpdateDownloadDataCli m_AutoUpdateDownloadData;

        #endregion
    }

    public unsafe partial class CVersionActualInfoDataCli : IGkVersionActualInfoData
    {
        #region Constructor

        public CVersionActualInfoDataCli(IGkModulesAgentGkAutoUpdateManager* Manager, CoreCli.Log.IGkLog Log)
        {
            m_Log = Log;
            // Stores the pointer passed in by CAutoUpdateManagerCli; this object keeps no other
            // state besides the log.
            m_NativeManager = Manager;
        }
        #endregion
        #region Private Members

        private CoreCli.Log.IGkLog                  m_Log;

        private IGkModulesAgentGkAutoUpdateManager* m_NativeManager;

        #endregion
    }

    public unsafe partial class CAutoUpdateDownloadDataCli : IGkAutoUpdateDownloadData
    {
        #region Constructor

        public CAutoUpdateDownloadDataCli(IGkModulesAgentGkAutoUpdateManager* Manager, CoreCli.Log.IGkLog Log)
        {
            m_Log = Log;
            // Like CVersionActualInfoDataCli, this object keeps only the shared native pointer and
            // its log.
            m_NativeManager = Manager;
        }
        #endregion
        #region Private Members

        private CoreCli.Log.IGkLog                  m_Log;

        private IGkModulesAgentGkAutoUpdateManager* m_NativeManager;

        #endregion
    }
}

/*
 * Top-level model for the modules agent, built on Catel's ModelBase. Construction checks the
 * required dependencies and subscribes to the lower-level agent's readiness event. Through the
 * four factories it then wraps that agent's module-state, certificate, auto-update and archive
 * managers, each with its own log from DuplicateAdd, and finally passes the user and workplace
 * identifiers to the agent. IsAgentReady mirrors the agent's readiness as a Catel property.
 * Dispose detaches the readiness handler, disposes the certificate, auto-update and archive
 * wrappers and raises Disposed, and it does nothing on later calls.
 */
using System;
using Catel;
using Catel.Data;
using Catel.Logging;
using Catel.MVVM;
using CoreCli.Log;
using ILog = CoreCli.Log.ILog;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.Sys;
using VelveTo;
using VelveTo.ModulesAgent;
using ObraLix.Models.ModulesAgent;
using ObraLix.Models.ModulesAgent.ArchiveManager;
using ObraLix.Models.ModulesAgent.ArchiveManager.factories;
using ObraLix.Models.ModulesAgent.AutoUpdateManager;
using ObraLix.Models.ModulesAgent.AutoUpdateManager.factories;
using ObraLix.Models.ModulesAgent.CertificateGuard;
using ObraLix.Models.ModulesAgent.CertificateGuard.factories;
using ObraLix.Models.ModulesAgent.ModuleStateData;
using ObraLix.Models.ModulesAgent.ModuleStateData.factories;
using ObraLix.Models.Sys;
using ObraLix.Models.TheChief;

namespace ObraLixImpl.Models.ModulesAgent.impl
{
    /// <summary>
    ///   Менеджер учета и обновления модулей ГК
    ///   сборок: Core, Client, Server
    ///   библиотек: LibCommonCs.dll, LibCommonLocCs.dll, LibCoreCs.dll, LibCsServices.KeyboardNavigation.dll, LibDevelopersCs.dll, LibCoreCli.dll, ...
    /// </summary>
    public class ModulesAgent : ModelBase, IModulesAgent
    {
        #region Константы

        /// <summary>
        /// Registered as a bool under the name IsAgentReady, so values written through SetValue go
        /// through Catel's property storage and change notification.
        /// </summary>
        public static readonly PropertyData IsReadyProperty = RegisterProperty("IsAgentReady", typeof(bool), null, null, true);

        #endregion

        #region События

        /// <summary>
        /// Raised once, at the end of the first Dispose, when IsDisposed is already true.
        /// </summary>
        public event EventHandler Disposed;


        #endregion

        #region Закрытые поля

        private readonly IGkModulesAgent m_GkAgent;
        private readonly IUserWorkPlaceInfo m_UserWorkPlaceInfo;
        private readonly IGasKitInfo m_GasKitInfo;

        private readonly IModuleStateDataManagerFactory m_ModuleStateDataManagerFactory;
        private readonly ICertificateGuardFactory m_CertificateGuardFactory;
        private readonly IAutoUpdateManagerFactory m_AutoUpdateManagerFactory;
        private readonly IDispatcherService m_Dispatcher;
        private readonly ILog m_Log;
        private readonly IArchiveManagerFactory m_ArchiveManagerFactory;

        #endregion

        #region Конструкторы

        public ModulesAgent(IGkModulesAgent GkAgent,
            IUserWorkPlaceInfo UserWorkPlaceInfo,
            IGasKitInfo GasKitInfo,
            IModuleStateDataManagerFactory ModuleStateDataManagerFactory,
            ICertificateGuardFactory CertificateGuardFactory,
            IAutoUpdateManagerFactory AutoUpdateManagerFactory,
            IArchiveManagerFactory ArchiveManagerFactory,
            IDispatcherService Dispatcher,
            ILog Log)
        {
            // UserWorkPlaceInfo and GasKitInfo are not checked here. Init reads UserId, UserToken
            // and WorkPlaceId from UserWorkPlaceInfo, so a null value there throws during
            // construction.
            Argument.IsNotNull("GkAgent", GkAgent);
            Argument.IsNotNull("Dispatcher", Dispatcher);
            Argument.IsNotNull("Log", Log);
            Argument.IsNotNull("ModuleStateDataManagerFactory", ModuleStateDataManagerFactory);
            Argument.IsNotNull("CertificateGuardFactory", CertificateGuardFactory);
            Argument.IsNotNull("AutoUpdateManagerFactory", AutoUpdateManagerFactory);
            Argument.IsNotNull("ArchiveManagerFactory", ArchiveManagerFactory);
            m_GkAgent = GkAgent;
            m_UserWorkPlaceInfo = UserWorkPlaceInfo;
            m_GasKitInfo = GasKitInfo;

            m_ModuleStateDataManagerFactory = ModuleStateDataManagerFactory;
            m_CertificateGuardFactory = CertificateGuardFactory;
            m_AutoUpdateManagerFactory = AutoUpdateManagerFactory;
            m_ArchiveManagerFactory = ArchiveManagerFactory;

            m_Dispatcher = Dispatcher;

            m_Log = Log;
	        Init();

        }
        #endregion

        #region Свойства

        public bool IsAgentReady
        {
            get { return GetValue<bool>(IsReadyProperty); }
            private set { SetValue(IsReadyProperty, value); }
        }

        public bool IsDisposing { get; private set; }
        public bool IsDisposed { get; private set; }

        public IModuleStateDataManager ModuleStateDataManager { get; private set; }
        public ICertificateGuard CertificateGuard { get; private set; }
        public IAutoUpdateManager AutoUpdateManager { get; private set; }
        public IArchiveManager ArchiveManager { get; private set; }

        #endregion

        #region Методы

        private void Init()
        {
	        // The readiness handler is attached before any wrapper is built or any user info is
	        // sent.
	        m_GkAgent.IsReadyChanged += GkAgentOnIsAgentReadyChanged;

	        ModuleStateDataManager = m_ModuleStateDataManagerFactory.CreateModuleStateDataManager(
		        m_GkAgent.GetGkModuleStateDataManager(),
		        m_Log.DuplicateAdd("ModuleStateDataManager"));

	        CertificateGuard = m_CertificateGuardFactory.CreateCertificateGuard(
		        m_GkAgent.GetCertificateGuard(),
		        m_GasKitInfo,
		        m_Dispatcher,
		        m_Log.DuplicateAdd("CertificateGuard"));

	        AutoUpdateManager = m_AutoUpdateManagerFactory.CreateAutoUpdateManager(
		        m_GkAgent.GetAutoUpdateManager(),
		        m_Dispatcher,
		        m_Log.DuplicateAdd("AutoUpdateManager"));

	        ArchiveManager = m_ArchiveManagerFactory.CreateArchiveManager(
		        m_GkAgent.GetArchiveManager(),
		        m_Log.DuplicateAdd("ArchiveManager"));

	        // Runs last, after all four wrappers exist.
	        m_GkAgent.SetupUserInfo(m_UserWorkPlaceInfo.UserId, m_UserWorkPlaceInfo.UserToken, m_UserWorkPlaceInfo.WorkPlaceId);
        }

        public void Dispose()
        {
            // Returns at once on a repeated call, or on a call made while disposal is underway, so
            // the handler is detached and the wrappers disposed only once.
            if (IsDisposing || IsDisposed) return;

            IsDisposing = true;

            m_GkAgent.IsReadyChanged -= GkAgentOnIsAgentReadyChanged;

            // Only these three wrappers are disposed here; the module-state wrapper detaches its
            // own handler through its Release method.
            CertificateGuard.Dispose();
            AutoUpdateManager.Dispose();
            ArchiveManager.Dispose();
            
            IsDisposing = false;
            IsDisposed = true;

            m_Log.Info("Disposed");
            if (Disposed != null) Disposed(this, EventArgs.Empty);
        }

        private void GkAgentOnIsAgentReadyChanged(object Sender, IsAgentReadyChangedEventArgs E)
        {
            // The value is read from the agent itself rather than from the event arguments, and
            // the setter stores it through SetValue.
            IsAgentReady = m_GkAgent.IsAgentReady();
        }

        #endregion
    }
}

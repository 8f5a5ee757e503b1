/*
 * Builds and owns one user session's set of managers. The constructor checks and stores its
 * collaborators, then Init reads the current user, token and workplace from the access manager.
 * Init then creates the configuration info manager, POS manager, modules agent, configuration
 * manager, goods database manager, goods Excel service and support manager, in that fixed order.
 * Login and user-change events from the access manager refresh the stored credentials. Dispose
 * unsubscribes and disposes each child. The kit is marked disposed only later, once all five
 * managers watched through their Disposed events report IsDisposed, and it then raises its own
 * Disposed event.
 */
using System;
using CoreCs.BaseTypes;
using Catel;
using Catel.Data;
using CoreCli;
using CoreCs.Services;
using CoreCs.Values.common.Value;
using VelveTo.Common;
using VelveTo.Configurator;
using VelveTo.DBaseGoods;
using ObraLix.Models.ModulesAgent.factories;
using ObraLixImpl.Models.Configuration.Manager.impl;
using ObraLixImpl.Models.DBaseGoods.Manager.impl;
using ObraLixImpl.Models.ModulesAgent.impl;
using ObraLixImpl.Models.Pos.Manager.impl;
using VelveTo.SalesManager;
using VelveTo.SupportManager;
using ObraLix.Models.Configuration.Manager.factories;
using ObraLix.Models.DBaseGoods.Manager.factories;
using ObraLix.Models.Pos.Common;
using ObraLix.Models.Pos.Manager.factories;
using ObraLix.Models.Support.Manager.factories;
using ObraLix.Models.TheChief;
using ObraLix.Services.GoodsExcelService.GoodsComon;
using ObraLix.Services.GoodsExcelService.GoodsComon.impl;
using ObraLix.Services.PhpReporterService;
using ObraLix.Services.StartingScreen;
using ObraLixImpl.Models.Pos.Common.impl;
using ObraLixImpl.Models.Support.Manager.impl;
using ObraLix.Models.AccessManager;
using ObraLix.Models.Sys;
using CoreCli.Log;
using CoreCs.Tasks.Executor;
using VelveTo.LogProvider;
using VelveTo.ModulesAgent;
using VelveTo.UiChief.FiscalRegConfig;
using LibCommonCs.Sys;
using ObraLix.Models.WorkPlaceManager;
using ObraLix.Models.Support.Manager;
using ObraLix.Models.Configuration.Manager;
using ObraLix.Models.DBaseGoods.Manager;
using ObraLix.Models.Pos.Manager;
using ObraLix.Models.ModulesAgent;

namespace ObraLixImpl.Models.Sys.impl
    {
        [Serializable]
        public sealed class GasKit : ModelBase, IGasKit
        {
            private readonly IAccessManager m_AccessManager;
            private readonly IGkAgentSalesManager m_GkAgentSalesManager;
            private readonly IGkAgentConfigurator m_GkAgentConfigurator;
            private readonly IGkDBaseGoodsAgent m_GkDBaseGoodsAgent;
            private readonly IGkAgentSupport m_GkAgentSupport;
            private readonly IGkFiscalRegConfigManager m_GkFiscalRegConfigManager;
            private readonly IPosManagerFactory m_PosManagerFactory;
            private readonly IDBaseGoodsManagerFactory m_DBaseGoodsManagerFactory;
            private readonly ISupportManagerFactory m_SupportManagerFactory;
            private readonly IConfigurationManagerFactory m_ConfigurationManagerFactory;
            private readonly IDispatcherService m_DispatcherService;
            private readonly IGkLogManager m_GkLogManager;
            private readonly IGkModulesAgent m_GkModulesAgent;
            private readonly IModulesAgentFactory m_ModulesAgentFactory;
            private readonly IAsyncExecutorFactory m_ExecutorFactory;

            private readonly IGasKitUiSettings m_GasKitUiSettings;

            private readonly IWorkPlaceManager m_WorkPlaceManager;
            /// <summary>
            /// Not readonly because it is assigned in CreateConfigurationInfoManager, which runs
            /// from Init rather than directly in the constructor body.
            /// </summary>
            private IConfigurationInfoManager m_ConfigurationInfoManager;

            private readonly CoreCli.Log.ILog m_Log;

            /// <summary>
            /// Editable holder for the user name, exposed outward only as IValue&lt;string&gt;
            /// through UserName. InitCredentials is its only writer in this class.
            /// </summary>
            private readonly DispatcherEditableValue<string> m_UserName = new DispatcherEditableValue<string>();
            
            /// <summary>
            /// These credentials are copied from the access manager by InitCredentials and handed
            /// to managers when they are created. They change again only on the LoggedIn and
            /// UserChanged events.
            /// </summary>
            private Id<CUser> m_UserId;
            private Id<CUserToken> m_UserToken;
            private Id<CWorkPlace> m_WorkPlaceId;

            private ISystemInfo m_SystemInfo;
            private readonly IGasKitInfo m_GasKitInfo;

            private readonly IPhpReporterService m_PhpReporterService;

            /// <summary>
            /// Serialises the completion check in OnManagerDestroyed, so that when several manager
            /// Disposed events race, only one of them can mark the kit disposed.
            /// </summary>
            private readonly object m_Lock = new object();


            public GasKit(IGkAgentSalesManager GkAgentSalesManager,
                IGkAgentConfigurator GkAgentConfigurator,
                IGkDBaseGoodsAgent GkDBaseGoodsAgent,
                IGkAgentSupport GkAgentSupport,
                IGkModulesAgent GkModulesAgent,
                IGkFiscalRegConfigManager GkFiscalRegConfigManager,
                IWorkPlaceManager WorkPlaceManager,
                IGkLogManager GkLogManager,
                IAccessManager AccessManager,
                IGasKitUiSettings GasKitUiSettings,
                ISystemInfo SystemInfo,
                IGasKitInfo GasKitInfo,
                IStartingScreenService StartingScreenService,
                IPhpReporterService PhpReporterService,
                IDispatcherService DispatcherService,
                IPosManagerFactory PosManagerFactory,
                IDBaseGoodsManagerFactory DBaseGoodsManagerFactory,
                ISupportManagerFactory SupportManagerFactory,
                IConfigurationManagerFactory ConfigurationManagerFactory,
                IModulesAgentFactory ModulesAgentFactory,
                IAsyncExecutorFactory ExecutorFactory,
                ILog Log
                )
            {
                // Collaborators are checked before any field is assigned, so a null one fails
                // construction before Init starts creating managers.
                Argument.IsNotNull("GkFiscalRegConfigManager", GkFiscalRegConfigManager);
                Argument.IsNotNull("SystemInfo", SystemInfo);
                
                Argument.IsNotNull("GkAgentConfigurator", GkAgentConfigurator);
                Argument.IsNotNull("GkAgentSalesManager", GkAgentSalesManager);
                Argument.IsNotNull("GkDBaseGoodsAgent", GkDBaseGoodsAgent);
                Argument.IsNotNull("GkAgentSupport", GkAgentSupport);
                Argument.IsNotNull("AccessManager", AccessManager);

                Argument.IsNotNull("PosManagerFactory", PosManagerFactory);
                Argument.IsNotNull("DBaseGoodsManagerFactory", DBaseGoodsManagerFactory);
                Argument.IsNotNull("SupportManagerFactory", SupportManagerFactory);
                Argument.IsNotNull("ConfigurationManagerFactory", ConfigurationManagerFactory);
                Argument.IsNotNull("GkLogManager", GkLogManager);
                Argument.IsNotNull("WorkPlaceManager", WorkPlaceManager);
                Argument.IsNotNull("StartingScreenService", StartingScreenService);

                Argument.IsNotNull("DispatcherService", DispatcherService);
                Argument.IsNotNull("GkModulesAgent", GkModulesAgent);
                Argument.IsNotNull("ModulesAgentFactory", ModulesAgentFactory);

                Argument.IsNotNull("GasKitUiSettings", GasKitUiSettings);

                Argument.IsNotNull("Log", Log);

                m_Log = Log;
                
                m_GkAgentSalesManager = GkAgentSalesManager;
                m_GkAgentConfigurator = GkAgentConfigurator;
                m_GkDBaseGoodsAgent = GkDBaseGoodsAgent;
                m_GkAgentSupport = GkAgentSupport;
                m_GkFiscalRegConfigManager = GkFiscalRegConfigManager;
                
                m_PosManagerFactory = PosManagerFactory;
                m_DBaseGoodsManagerFactory = DBaseGoodsManagerFactory;
                m_SupportManagerFactory = SupportManagerFactory;
                m_ConfigurationManagerFactory = ConfigurationManagerFactory;

                m_DispatcherService = DispatcherService;
                m_AccessManager = AccessManager;
                m_GkModulesAgent = GkModulesAgent;

                m_GasKitUiSettings = GasKitUiSettings;
                m_SystemInfo = SystemInfo;
                m_GasKitInfo = GasKitInfo;
                
                m_PhpReporterService = PhpReporterService;
              
                m_GkLogManager = GkLogManager;
                m_ModulesAgentFactory = ModulesAgentFactory;
                m_ExecutorFactory = ExecutorFactory;

                m_WorkPlaceManager = WorkPlaceManager;

                // Init runs last, after every field is assigned, because each Create method reads
                // those fields.
                Init();
            }

            /// <summary>
            /// The manager properties are set by Init. Dispose and OnManagerDestroyed use them
            /// without null checks, so each factory call in Init must return an object.
            /// </summary>
            public IPosManager PosManager { get; private set; }

            public IConfigurationManager ConfigurationManager { get; private set; }

            public IDBaseGoodsManager DBaseGoodsManager { get; private set; }

            public ISupportManager SupportManager { get; private set; }

            public IGoodsExcelService GoodsExcelService { get; private set; }

            public IModulesAgent ModulesAgent { get; private set; }

            public IGasKitUiSettings GasKitUiSettings { get { return m_GasKitUiSettings; } }

            public IValue<string> UserName
            {
                get { return m_UserName; }
            }

            /// <summary>
            /// IsDisposing is true from the start of Dispose until all watched managers have
            /// reported disposal. At that point IsDisposed becomes true and IsDisposing returns to
            /// false.
            /// </summary>
            public bool IsDisposing { get; private set; }
            public bool IsDisposed { get; private set; }

            private void Init()
            {
                Logs.Trace(m_Log, "Init() - begin");

                // Credentials are read first because the POS manager, configuration manager and
                // modules agent receive them as arguments.
                InitCredentials();
                // Subscribed after the first read so later logins or user changes overwrite the
                // stored credentials. Managers already created keep the values they were given
                // when they were built.
                m_AccessManager.LoggedIn += AccessManagerOnLoggedIn;
                m_AccessManager.UserChanged += AccessManagerOnUserChanged;

                // The configuration info manager must exist before CreateSalesManager, which
                // passes it to the POS manager factory.
                CreateConfigurationInfoManager();
                
                CreateSalesManager();
                
                CreateModulesAgent();
                CreateConfiguratorManager();
                // Must precede CreateGoodsExcelService, which takes this manager's
                // OfficeGoodsManager.
                CreateDBaseGoodsManager();
                CreateGoodsExcelService();
                CreateSupportManager();

                Logs.Trace(m_Log, "Init() - end");
            }

            public Result Logout()
            {
                // Logs off with the token last read by InitCredentials, so after a UserChanged
                // event it uses the new user's token.
                return m_AccessManager.UserLogOff(m_UserToken);
            }

            public void Dispose()
            {
                Logs.Info(m_Log, "Dispose() - begin");

                // A repeated Dispose, or one made while disposal is still in progress, returns
                // here without touching the children again.
                if (IsDisposing || IsDisposed)
                {
                    return;
                }

                // IsDisposed is deliberately left false here. Only OnManagerDestroyed sets it,
                // after the children confirm they are disposed.
                IsDisposing = true;
                Logs.Info(m_Log, "IsDestroying = true");

                // Unsubscribing first stops login events from rewriting credentials while the
                // children are being torn down.
                m_AccessManager.LoggedIn -= AccessManagerOnLoggedIn;
                m_AccessManager.UserChanged -= AccessManagerOnUserChanged;

                // Five of these children report back through their Disposed events into
                // OnManagerDestroyed. The configuration info manager and goods Excel service are
                // disposed here but not waited for.
                PosManager.Dispose();
                ConfigurationManager.Dispose();
                DBaseGoodsManager.Dispose();
                SupportManager.Dispose();
                ModulesAgent.Dispose();
                m_ConfigurationInfoManager.Dispose();
                GoodsExcelService.Dispose();

                Logs.Trace(m_Log, "Dispose() - end");
            }

            private void AccessManagerOnUserChanged(object Sender, UserUpdateEventArgs UpdateEventArgs)
            {
                InitCredentials();
            }

            private void AccessManagerOnLoggedIn(object Sender, EventArgs Args)
            {
                Logs.Trace(m_Log, "AccessManagerOnLoggedIn()");
                InitCredentials();
            }

            /// <summary>
            /// Reads each value with GetVal and overwrites the previous credentials. Only the user
            /// name is pushed to observers, through m_UserName.
            /// </summary>
            private void InitCredentials()
            {
                Logs.Trace(m_Log, "InitCredentials()");

                m_UserId = m_AccessManager.UserId.GetVal();
                m_UserToken = m_AccessManager.UserToken.GetVal();
                m_WorkPlaceId = m_AccessManager.WorkPlaceId.GetVal();
                m_UserName.Value = m_AccessManager.UserName.GetVal();

                Logs.Trace(m_Log, "UserId: {0}", m_UserId);
                // The token itself is kept out of the log; only the fact that it was read is
                // logged.
                Logs.Trace(m_Log, "UserToken received");
                Logs.Trace(m_Log, "WorkPlaceId: {0}", m_WorkPlaceId);
            }

            private void CreateModulesAgent()
            {
                // The modules agent receives a UserWorkPlaceInfo built from the credentials that
                // were current when Init ran.
                ModulesAgent = m_ModulesAgentFactory.CreateModulesAgent(
                    m_GkModulesAgent,
                    new UserWorkPlaceInfo(m_UserId, m_UserToken, m_WorkPlaceId),
                    m_GasKitInfo,
                    m_DispatcherService,
                    m_Log.DuplicateAdd("ModulesAgent"));

                // Each watched manager hooks its Disposed event to OnManagerDestroyed, which is
                // how the kit learns that disposal has finished.
                ModulesAgent.Disposed += OnManagerDestroyed;
            }

            private void CreateConfiguratorManager()
            {
                Logs.Trace(m_Log, "CreateConfiguratorManager()");

                // Of the credentials, the configuration manager receives only the user token.
                ConfigurationManager = m_ConfigurationManagerFactory.CreateConfigurationManager(m_UserToken,m_GkAgentConfigurator, m_GkLogManager,
                    m_DispatcherService, m_Log.DuplicateAdd("ConfigurationManager"));

                ConfigurationManager.Disposed += OnManagerDestroyed;
            }

            private void CreateConfigurationInfoManager()
            {
                Logs.Trace(m_Log, "CreateConfigurationInfoManager()");
                
                m_ConfigurationInfoManager = new ConfigurationInfoManager(this.m_AccessManager, m_WorkPlaceManager);
            }

            private void CreateSalesManager()
            {
                Logs.Trace(m_Log, "CreateSalesManager()");

                PosManager = m_PosManagerFactory.CreateSalesManager(m_UserId, m_UserToken, m_WorkPlaceId, m_GkAgentSalesManager, m_GkFiscalRegConfigManager,
                    m_ConfigurationInfoManager, m_SystemInfo, 
                    m_PhpReporterService, m_GasKitUiSettings, m_Log.DuplicateAdd("PosManager"));

                PosManager.Disposed += OnManagerDestroyed;
            }

            private void CreateDBaseGoodsManager()
            {
                Logs.Trace(m_Log, "CreateDBaseGoodsManager()");

                DBaseGoodsManager = m_DBaseGoodsManagerFactory.CreateSalesManager(m_GkDBaseGoodsAgent, m_PhpReporterService, m_Log.DuplicateAdd("DBaseGoodsManager"));
                // The Disposed handler is attached before StartAgent runs.
                DBaseGoodsManager.Disposed += OnManagerDestroyed;
                DBaseGoodsManager.StartAgent();
            }

            private void CreateGoodsExcelService()
            {

                // Needs DBaseGoodsManager to exist already. No Disposed handler is attached here,
                // so this service's disposal does not count toward IsDisposed.
                GoodsExcelService = new GoodsExcelService(
                    m_ExecutorFactory,
                    m_DispatcherService, 
                    this.DBaseGoodsManager.OfficeGoodsManager, 
                    this.m_SystemInfo
                    );
            }

            private void CreateSupportManager()
            {
                Logs.Trace(m_Log, "CreateSupportManager()");

                SupportManager = m_SupportManagerFactory.CreateSupportManager(m_GkAgentSupport, m_Log.DuplicateAdd("SupportManager"));
                SupportManager.Disposed += OnManagerDestroyed;
            }

            private void OnManagerDestroyed(object Sender, EventArgs E)
            {
                lock (m_Lock)
                {
                    // Once disposal has been recorded, later manager events return here, so the
                    // kit's Disposed event is raised at most once.
                    if (IsDisposed) return;

                    // Completion requires all five watched managers to report IsDisposed. For
                    // example, with four disposed and ModulesAgent still alive, the call returns
                    // and the kit waits for ModulesAgent's own event.
                    if (!(PosManager.IsDisposed && DBaseGoodsManager.IsDisposed && ConfigurationManager.IsDisposed && SupportManager.IsDisposed && ModulesAgent.IsDisposed))
                    {
                        return;
                    }

                    IsDisposing = false;
                    IsDisposed = true;

                    Logs.Info(m_Log, "Managers disposed");
                }
                // Raised outside the lock, so subscribers run without m_Lock held.
                OnWasDestroyed();
            }

            public event EventHandler Disposed;

            private void OnWasDestroyed()
            {
                // Copying the delegate first keeps the null check and the call on the same handler
                // list, even if a subscriber detaches in between.
                var handler = Disposed;
                if (handler != null) handler(this, EventArgs.Empty);
            }
        }
    }

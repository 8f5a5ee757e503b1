/*
 * A view model for a sales-server module's state screen. Each bound property hands the view an
 * object owned by the module state data, which is taken from the screen once, at construction. The
 * constructor checks its dependencies, stores them and then builds the one command. That command
 * runs the GIS MT offline initialization through the fiscal registration manager. It is enabled or
 * blocked by the module's IsCanGisMtOfflineInit value and reports its outcome as a blocking status
 * message.
 */
using System;
using CoreCli.Log;
using CoreCs.Services;
using System.Collections.ObjectModel;
using CoreCs.Values.common;
using CoreCs.Values.common.Value;
using CoreCli;
using ObraLix.Models.ModulesAgent.ModuleStateData;
using ObraLix.Screens.Pos;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.Models.Pos.FiscalReg;
using ObraLix.Services.GkStatus;
using ObraLix.Services.IPleaseWaitService;
using LibCsMvvm.Commands;
using VelveTo.ModulesAgent.ModuleStateData;

namespace ObraLix.ViewModels.Pos.ModulesStateData.SalesServer
{
    public class ModuleStateDataSalesServerViewModel : GkViewModelBase
    {
        private readonly IModulesStateDataSalesServerScreen m_Screen;
        /// <summary>
        /// Read once from Screen.ModuleStateData in the constructor. If the screen later exposes a
        /// different object, this view model keeps using the first one.
        /// </summary>
        private readonly IModuleStateData m_Module;
        private readonly IFiscalRegManager m_FiscalRegManager;

        private readonly IGkCommandFactory m_GkCommandFactory;
        private readonly IPleaseWaitService m_PleaseWaitService;
        private readonly IDispatcherService m_DispatcherService;

        #region ILog

        private readonly ILog m_Log;

        #endregion

        public ModuleStateDataSalesServerViewModel(IModulesStateDataSalesServerScreen Screen, 
                                                   IFiscalRegManager FiscalRegManager,
                                                   IGkCommandFactory GkCommandFactory,
                                                   IPleaseWaitService PleaseWaitService,
                                                   IDispatcherService DispatcherService,
                                                   ILog Log)
        {
            Catel.Argument.IsNotNull("Screen", Screen);
            Catel.Argument.IsNotNull("FiscalRegManager", FiscalRegManager);
            Catel.Argument.IsNotNull("GkCommandFactory", GkCommandFactory);
            Catel.Argument.IsNotNull("PleaseWaitService", PleaseWaitService);
            Catel.Argument.IsNotNull("DispatcherService", DispatcherService);

            // The incoming Log is wrapped by the base class's CreateLog, and only the result is
            // kept.
            m_Log = CreateLog(Log);

            m_Screen = Screen;
            // The screen must already hold its module state data at this point, because every
            // bound property below dereferences m_Module.
            m_Module = m_Screen.ModuleStateData;
            m_FiscalRegManager = FiscalRegManager;

            m_GkCommandFactory = GkCommandFactory;
            m_PleaseWaitService = PleaseWaitService;
            m_DispatcherService = DispatcherService;

            // Runs last, so the command lambdas can use m_Module and m_FiscalRegManager, which are
            // already assigned above.
            Init();
        }

        private void Init()
        {
            InitCommands();
        }

        #region binded to view

        /// <summary>
        /// These getters return the module's IValue instances as they are, rather than their
        /// current values. The view therefore binds to whatever those instances hold.
        /// </summary>
        public IValue<string> NetAddress { get { return m_Module.NetAddress; } }
        public IValue<string> ComputerNetInfo { get { return m_Module.ComputerNetInfo; } }

        public IValue<string> ModuleAppFileVersion { get { return m_Module.ModuleAppFileVersion; } }
        public IValue<string> ModuleAppProductVersion { get { return m_Module.ModuleAppProductVersion; } }
        public IValue<string> ModuleComment { get { return m_Module.ModuleComment; } }

        public IValue<Boolean?> IsSalesParamsValid { get { return m_Module.IsSalesParamsValid; } }

        public ObservableCollection<IMobilePayTransportStateData> MobilePayTransportStates { get { return m_Module.MobilePayTransportStates; } }

        public IValue<TGkGisMtProcessorOnlineStatus?> GisMtProcessorOnlineStatus { get { return m_Module.GisMtProcessorOnlineStatus; } }
        public IValue<DateTime?> GisMtFailOnlineOperationTime { get { return m_Module.GisMtFailOnlineOperationTime; } }
        public IValue<String> GisMtFailOnlineOperationCdnUrl { get { return m_Module.GisMtFailOnlineOperationCdnUrl; } }
        public IValue<Result?> GisMtFailOnlineOperationResult { get { return m_Module.GisMtFailOnlineOperationResult; } }
        public IValue<Result?> GisMtOnlineCheckResult { get { return m_Module.GisMtOnlineCheckResult; } }
        public IValue<String> GisMtOnlineErrorMessage { get { return m_Module.GisMtOnlineErrorMessage; } }

        public IValue<TGkGisMtProcessorOfflineStatus?> GisMtProcessorOfflineStatus { get { return m_Module.GisMtProcessorOfflineStatus; } }

        public IValue<DateTime?> GisMtOfflineOperationTime { get { return m_Module.GisMtOfflineOperationTime; } }
        public IValue<Result?> GisMtOfflineOperationResult { get { return m_Module.GisMtOfflineOperationResult; } }
        public IValue<Result?> GisMtOfflineCheckResult { get { return m_Module.GisMtOfflineCheckResult; } }
        public IValue<String> GisMtOfflineErrorMessage { get { return m_Module.GisMtOfflineErrorMessage; } }
        #endregion

        #region Commands

        #region Commands

        #region GisMtOfflineInit

        /// <summary>
        /// Assigned only inside InitCommands, in the same expression that registers it.
        /// </summary>
        public ICommand GisMtOfflineInit { get; private set; }

        /// <summary>
        /// Does not check the permission itself. It returns the manager's Result unchanged, and the
        /// WithStatus mapping in InitCommands turns that Result into a blocking message.
        /// </summary>
        private Result OnGisMtOfflineInitExecute(Result IsCanGisMtOfflineInit)
        {
            Result wRes = m_FiscalRegManager.GisMtOfflineInit();    //Выполняем оффлайновый запрос

            return wRes;
        }

        /// <summary>
        /// Returns the permission Result as received, so the decision to enable the command rests
        /// entirely on the module's IsCanGisMtOfflineInit value.
        /// </summary>
        private Result OnGisMtOfflineInitCanExecute(Result IsCanGisMtOfflineInit)
        {
            return IsCanGisMtOfflineInit;
        }

        #endregion

        private void InitCommands()
        {
            // The first lambda reads IsCanGisMtOfflineInit and falls back to GK_CanNotUseModule
            // when the value is empty. Its Result type matches the Result parameter of both
            // handlers below. A forbidden attempt goes to OnForbiddenCommandExecuteWithParam with
            // the same GkEvents entry that WithStatus uses. Depends().On ties the command's state
            // to IsCanGisMtOfflineInit, and the string names the command for the factory.
            RegisterCommand(
                GisMtOfflineInit =
                    m_GkCommandFactory.CreateAsyncCommand<Result>
                    (
                        () => m_Module.IsCanGisMtOfflineInit.GetVal((Result) ResCode.GK_CanNotUseModule), //GetCanExecute
                        OnGisMtOfflineInitExecute,                                                                  //Execute
                        "ModuleStateDataSalesServer_GisMtOfflineInit"
                    )
                    .CanExecute(
                        OnGisMtOfflineInitCanExecute,
                        (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.ModuleStateDataSalesServer_GisMtOfflineInit),
                        Depends().On(m_Module.IsCanGisMtOfflineInit)
                    ).WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.ModuleStateDataSalesServer_GisMtOfflineInit, Result))
                    .Build()
            );
        }

        #endregion

        #endregion

    }
}

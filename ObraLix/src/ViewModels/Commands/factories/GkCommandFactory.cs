/*
 * Creates builders for sync and async commands, with or without a command parameter, and creates
 * screen navigation commands. Each builder gets the dispatcher, status service, localized message
 * service and log, and async ones also get the executor factory. The constructor rejects null for
 * four of its own dependencies, and the base class receives the rest. The screen navigation
 * service is not a constructor argument: it is set and cleared through separate calls, so a
 * navigation command uses whatever service is held when it is created.
 */
using CoreCli.Log;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Events;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.Manager;
using ObraLix.Screens.Navigation;
using ObraLix.Services;
using ObraLix.Services.GkStatus;
using ObraLix.Services.Message;
using ObraLix.ViewModels.Common;
using LibCsMvvm.Commands;
using LibCsMvvm.Commands.impl;
using LibCsServices.ScreenNavigation;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ObraLix.Models.Common;
using LibCsServices.KeyboardNavigation;

namespace ObraLix.ViewModels.Commands.factories
{
    [ExcludeFromCodeCoverage]
    public class GkCommandFactory : CommandFactoryBase<IGkCommandBuilder, IGkAsyncCommandBuilder>, IGkCommandFactoryController
    {
        //=====================================================================================
        // IGkCommandFactory
        //=====================================================================================
        public ICommandFactory CommandFactory
        {
            // The private setter is used only in the constructor, so the factory passed in stays
            // for the object's lifetime.
            get;
            private set;
        }

        //=====================================================================================
        // Variables
        //=====================================================================================
        private IScreenNavigationService m_ScreenNavigationService;
        /// <summary>
        /// Protected so derived factories can reach the status and message services that the
        /// private fields hold.
        /// </summary>
        protected IGasKitStatusService GasKitStatusService
        {
            get { return m_GasKitStatusService; }
        }
        protected ILocalizedMessageService LocalizedMessageService
        {
            get { return m_LocalizedMessageService; }
        }
        private readonly IGasKitStatusService m_GasKitStatusService;
        private readonly ILocalizedMessageService m_LocalizedMessageService;
        private readonly IMessageService m_MessageService;

        //=====================================================================================
        // Methods
        //=====================================================================================
        public GkCommandFactory(IDispatcherService DispatcherService, IAsyncExecutorFactory ExecutorFactory, IGasKitStatusService GasKitStatusService, ILocalizedMessageService LocalizedMessageService,
            IMessageService MessageService, ICommandFactory CommandFactory, ILog Log) : base(DispatcherService, ExecutorFactory, Log)
        {
            // Catel.Argument.IsNotNull throws ArgumentNullException when the named argument is
            // null, so construction stops before any field is set.
            Catel.Argument.IsNotNull(() => GasKitStatusService);
            Catel.Argument.IsNotNull(() => LocalizedMessageService);
            Catel.Argument.IsNotNull(() => CommandFactory);
            Catel.Argument.IsNotNull(() => MessageService);
            this.CommandFactory = CommandFactory;
            m_GasKitStatusService = GasKitStatusService;
            m_LocalizedMessageService = LocalizedMessageService;
            m_MessageService = MessageService;
        }

        public override IGkCommandBuilder CreateCommand(Func<Result> Execute, string Tag)
        {
            // A null Tag falls back to the Execute delegate's method name. Here that delegate must
            // then be non-null, or a NullReferenceException is thrown.
            return new GkCommandBuilder(Execute, Tag ?? Execute.Method.Name, DispatcherService, GasKitStatusService, LocalizedMessageService, Log);
        }

        public override IGkAsyncCommandBuilder CreateAsyncCommand(Func<Result> Execute, string Tag)
        {
            // Unlike the sync overload, no fallback is applied, so a null Tag is passed through as
            // is.
            return new GkAsyncCommandBuilder(Execute, Tag, DispatcherService, AsyncExecutorFactory, GasKitStatusService, LocalizedMessageService, Log);
        }

        public IGkCommandBuilder<TParam> CreateCommand<TParam>(Func<TParam, Result> Execute, string Tag = null)
        {
            return new GkCommandBuilder<TParam>(Execute, Tag ?? Execute.Method.Name, DispatcherService, GasKitStatusService, LocalizedMessageService, Log);
        }

        public IGkAsyncCommandBuilder<TParamData> CreateAsyncCommand<TParamData>(Func<TParamData> DataFactory, Func<TParamData, Result> Execute,
            string Tag)
        {
            // The only builder here that also receives m_MessageService. DataFactory takes no
            // input and produces the data that Execute then runs on.
            return new GkAsyncCommandBuilder<TParamData>(Execute, DataFactory, Tag ?? Execute.Method.Name, DispatcherService, AsyncExecutorFactory, GasKitStatusService,
                LocalizedMessageService, m_MessageService, Log);
        }

        public IGkAsyncCommandBuilder<TParam, TParamData> CreateAsyncCommand<TParam, TParamData>(Func<TParam, TParamData> DataFactory, Func<TParamData, Result> Execute,
            string Tag)
        {
            // DataFactory turns the command parameter into the data Execute receives, so TParam
            // and TParamData can differ.
            return new GkAsyncCommandBuilder<TParam, TParamData>(Execute, DataFactory, Tag, DispatcherService, AsyncExecutorFactory, GasKitStatusService,
                LocalizedMessageService, Log);
        }

        public IGkAsyncCommandBuilder<TParamData, TParamData> CreateAsyncCommand<TParamData>(Func<TParamData, Result> Execute, string Tag)
        {
            // ParamToData makes the parameter the data. For example, with TParamData string, the
            // command parameter "x" reaches Execute as "x" unchanged.
            return new GkAsyncCommandBuilder<TParamData, TParamData>(Execute, ParamToData, Tag, DispatcherService, AsyncExecutorFactory, GasKitStatusService, LocalizedMessageService,
                Log);
        }

        public ICommand CreateNavigationCommand(string Path)
        {
            // Every navigation command from this factory carries a FocusState entry set to Empty
            // in its navigation parameters.
            var pairs = new Dictionary<string, object>
            {
                { "FocusState", ObraLix.Services.FocusService.impl.FocusState.Empty },
            };
            // Reads m_ScreenNavigationService at this call, so it is null here if
            // SetScreenNavigationService was never called or ResetScreenNavigationService ran
            // after it.
            return NavigationCommand.Create(DispatcherService, m_ScreenNavigationService, Path, pairs, Log);
        }

        public void SetScreenNavigationService(IScreenNavigationService ScreenNavigationService)
        {
            // A null service is rejected here, so the field becomes null again only through
            // ResetScreenNavigationService.
            Catel.Argument.IsNotNull(() => ScreenNavigationService);
            m_ScreenNavigationService = ScreenNavigationService;
        }

        public void ResetScreenNavigationService()
        {
            m_ScreenNavigationService = null;
        }

        /// <summary>
        /// Identity mapping that serves as the DataFactory when the parameter type and the data
        /// type are the same.
        /// </summary>
        protected static T ParamToData<T>(T Param)
        {
            return Param;
        }
    }
}

/*
 * Hands out a fresh item editor command builder for each request. It holds the six services it
 * received at construction and passes them, with the caller's configurator, editor-opening
 * function and tag, into the new builder. It keeps no other state, so builders from separate calls
 * share only those services. One overload builds a plain builder, and the other adds a TParam type
 * that must be a class.
 */
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.Manager;
using ObraLix.Models.Common;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Commands.ItemEditorCommands.New.factories;
using CoreCli.Log;
using System;
using CoreCli;

namespace ObraLix.ViewModels.Commands.ItemEditorCommands.factories
{
    internal class ItemEditorCommandFactory : IItemEditorCommandFactory
    {
        private readonly ILog m_Log;
        private readonly ITransactionControl m_TransactionControl;
        private readonly IDispatcherService m_DispatcherService;
        private readonly IGasKitNavigation m_GasKitNavigation;
        private readonly IGasKitStatusService m_GasKitStatusService;
        private readonly IAsyncExecutorFactory m_ExecutorFactory;

        public ItemEditorCommandFactory(ITransactionControl TransactionControl, IDispatcherService DispatcherService,
            IGasKitNavigation GasKitNavigation, IGasKitStatusService GasKitStatusService, IAsyncExecutorFactory ExecutorFactory, ILog Log)
        {
            m_TransactionControl = TransactionControl;
            m_DispatcherService = DispatcherService;
            m_GasKitNavigation = GasKitNavigation;
            m_GasKitStatusService = GasKitStatusService;
            m_ExecutorFactory = ExecutorFactory;
            m_Log = Log;
        }

        public IItemEditorCommandBuilder<TItem, TId> Create<TItem, TId>(IConfigurator<TItem, TId> ItemConfigurator, Func<TItem, Result> OpenEditorFunc, string Tag)
            where TItem : class, IUpdatableModel<TId>
            where TId : struct
        {
            // A null Tag is replaced with the name of the method behind OpenEditorFunc. With a
            // null Tag, a null OpenEditorFunc throws NullReferenceException here.
            return new ItemEditorCommandBuilder<TItem, TId>(m_TransactionControl, m_DispatcherService, m_GasKitNavigation, m_GasKitStatusService, m_ExecutorFactory, ItemConfigurator, OpenEditorFunc,
                Tag ?? OpenEditorFunc.Method.Name, m_Log);
        }

        public IItemEditorCommandBuilder<TItem, TId, TParam> Create<TItem, TId, TParam>(IConfigurator<TItem, TId> ItemConfigurator, Func<TItem, Result> OpenEditorFunc, string Tag)
            where TItem : class, IUpdatableModel<TId>
                    where TId : struct
                    where TParam : class
        {
            // Unlike the overload above, Tag is passed on unchanged, so a null tag reaches the
            // builder as null.
            return new ItemEditorCommandBuilder<TItem, TId, TParam>(m_TransactionControl, m_DispatcherService, m_GasKitNavigation, m_GasKitStatusService, m_ExecutorFactory, ItemConfigurator, OpenEditorFunc,
                Tag, m_Log);
        }
    }
}

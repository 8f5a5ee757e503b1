/*
 * Collects the settings for an item-editor command and turns them into an ItemEditorCommand for a
 * given parameter type. The fluent methods store delegates in fields: how to get the item from the
 * parameter, a can-execute check with its reaction and refresh dependencies, and an exception
 * handler. BuildItem then hands these, together with the state kept by the base builder, to the
 * command's constructor. Every setting must be made before the build, because BuildItem reads the
 * fields only at that moment.
 */
using CoreCli.Log;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Events;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.Manager;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using LibCsMvvm.Commands;
using LibCsMvvm.Commands.impl;
using System;

namespace ObraLix.ViewModels.Commands.ItemEditorCommands.New.factories
{
    /// <summary>
    /// TItem must be an updatable model keyed by the value-type TId, and the command parameter
    /// TParam must be a reference type.
    /// </summary>
    internal class ItemEditorCommandBuilder<TItem, TId, TParam> : ItemEditorCommandBuilderBase<IItemEditorCommandBuilder<TItem, TId, TParam>, ICommand<TParam>, TItem, TId>,
        IItemEditorCommandBuilder<TItem, TId, TParam>
                where TItem : class, IUpdatableModel<TId>
            where TId : struct
            where TParam : class
    {
        //=====================================================================================
        // Variables
        //=====================================================================================
        private Func<TParam, TItem> m_GetItemFunc;
        /// <summary>
        /// Set only through CanExecute, together with the reaction on a forbidden run and the
        /// refresh dependencies, so the three always come from the same call.
        /// </summary>
        private Func<TParam, Result> m_CanExecuteFunction;
        private Func<TParam, Result> m_ConfirmExecuteFunction;
        private Action<TParam, Result> m_ReactionOnForbiddenExecute;
        /// <summary>
        /// Optional; it stays null when CanExecute is called without dependencies.
        /// </summary>
        private IEventInfoCollection m_CanExecuteUpdateDependencies;
        private Func<Exception, CommandExceptionSource, Result> m_ExceptionHandler;

        public ItemEditorCommandBuilder(ITransactionControl TransactionControl, IDispatcherService DispatcherService, IGasKitNavigation GasKitNavigation, IGasKitStatusService GasKitStatusService,
            IAsyncExecutorFactory ExecutorFactory, IConfigurator<TItem, TId> ItemConfigurator, Func<TItem, Result> OpenEditorFunc, string Tag, ILog Log) : base(TransactionControl,
            DispatcherService, GasKitNavigation, GasKitStatusService,
            ExecutorFactory, ItemConfigurator, OpenEditorFunc, Tag, Log)
        {
        }

        //=====================================================================================
        // CommandBuilderBase
        //=====================================================================================
        protected override ICommand<TParam> BuildItem()
        {
            // Reads every field as it stands now, so changing a setting after the build has no
            // effect on the command already made; the base builder supplies the transaction,
            // navigation, editing and id state.
            return new ItemEditorCommand<TItem, TId, TParam>(m_TransactionControl, m_DispatcherService, m_GasKitNavigation, m_GasKitStatusService, m_ExecutorFactory, m_ItemConfigurator,
                m_ValueId, m_Id, m_GetItemFunc, null, m_OpenEditorFunc, m_CheckCanEdit, m_EditingModel, m_SetItemIdFunc, m_SetItemFunc, m_Tag, m_Log,
                m_CanExecuteFunction, m_ConfirmExecuteFunction, m_ReactionOnForbiddenExecute, m_CanExecuteUpdateDependencies, m_ExceptionHandler);
        }

        public IItemEditorCommandBuilder<TItem, TId, TParam> OpenItem(Func<TParam, TItem> GetItemFunc)
        {
            // The getter is not stored directly but through a lambda passed to the base
            // SetOpenItem, which decides when that assignment runs.
            return SetOpenItem(() =>
            {
                m_GetItemFunc = GetItemFunc;
            });
        }

        /// <summary>
        /// Each call overwrites all three settings, so calling it again without dependencies resets
        /// them to null.
        /// </summary>
        public IItemEditorCommandBuilder<TItem, TId, TParam> CanExecute(Func<TParam, Result> CanExecuteFunction, Action<TParam, Result> ReactionOnForbiddenExecute,
            IEventInfoCollection CanExecuteUpdateDependencies = null)
        {
            m_CanExecuteUpdateDependencies = CanExecuteUpdateDependencies;
            m_ReactionOnForbiddenExecute = ReactionOnForbiddenExecute;
            m_CanExecuteFunction = CanExecuteFunction;
            return this;
        }

        /// <summary>
        /// Only one handler is kept; the last call wins.
        /// </summary>
        public IItemEditorCommandBuilder<TItem, TId, TParam> HandleException(Func<Exception, CommandExceptionSource, Result> ExceptionHandler)
        {
            m_ExceptionHandler = ExceptionHandler;
            return this;
        }
    }
}

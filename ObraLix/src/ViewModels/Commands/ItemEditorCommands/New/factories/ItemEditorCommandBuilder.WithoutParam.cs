using System;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Events;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using LibCsMvvm.Commands;
using LibCsMvvm.Commands.impl;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.Manager;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;

namespace ObraLix.ViewModels.Commands.ItemEditorCommands.New.factories
{
    ///<summary>ItemEditorCommand builder</summary>
    ///<remarks>
    ///This builder is defined internal, so you will most likely create a service similar to the
    ///GkUiCommandService, which you then will use in your viewmodels. This command builder contains all the
    ///required options to construct an ItemEditorcommand, and some optional options.
    ///</remarks>
    internal class ItemEditorCommandBuilder<TItem, TId> : ItemEditorCommandBuilderBase<
        IItemEditorCommandBuilder<TItem, TId>, ICommand, TItem, TId>, IItemEditorCommandBuilder<TItem, TId>
        where TItem : class, IUpdatableModel<TId>
        where TId : struct
    {
        private Func<TItem> m_GetItemFunc;

        ///<summary>ItemEditorCommand builder constructor</summary>
        ///<param name="ItemConfigurator">ItemConfigurator</param>
        ///<param name="DispatcherService">The dispatcher service</param> 
        ///<param name="OpenEditorFunc">Open editor function</param>
        ///<param name="TransactionControl">Transaction control</param>
        ///<param name="GasKitNavigation">GasKit navigation</param>
        ///<param name="GasKitStatusService">GasKit status service</param>
        ///<param name="ExecutorFactory">Asynchronous executor factory</param>
        ///<param name="Tag">Tag as debug info</param>
        ///<param name="Log">Log</param>
        public ItemEditorCommandBuilder(
            ITransactionControl TransactionControl,
            IDispatcherService DispatcherService,
            IGasKitNavigation GasKitNavigation,
            IGasKitStatusService GasKitStatusService,
            IAsyncExecutorFactory ExecutorFactory,
            IConfigurator<TItem, TId> ItemConfigurator,
            Func<TItem, CoreCli.Result> OpenEditorFunc,
            string Tag,
            ILog Log)
            : base(TransactionControl, DispatcherService, GasKitNavigation, GasKitStatusService, ExecutorFactory,
                ItemConfigurator, OpenEditorFunc, Tag, Log)
        {
        }

        ///<summary>Sets the GetItemFunc, which will be called to get the edit item</summary>
        ///<param name="GetItemFunc">Function to get the item to edit</param>
        ///<remarks>If the command is located on a Tile, the param of the executetype will be the parent object in
        ///the collection of the tile, and the Getitemfunc will get run when the command is executed.</remarks>
        public IItemEditorCommandBuilder<TItem, TId> OpenItem(Func<TItem> GetItemFunc)
        {
            return SetOpenItem(() => { m_GetItemFunc = GetItemFunc; });
        }

        private readonly CoreCs.Events.impl.EventInfoBuilder m_DependsOn = new CoreCs.Events.impl.EventInfoBuilder();

        public IItemEditorCommandBuilder<TItem, TId> DependsOn<TValue>(CoreCs.Values.common.Value.IValue<TValue> Value)
        {
            m_DependsOn.On(Value);
            return this;
        }

        public IItemEditorCommandBuilder<TItem, TId> DependsOn<TObj, TProp>(TObj Obj,
            System.Linq.Expressions.Expression<Func<TObj, TProp>> PropertyNameExpression)
            where TObj : System.ComponentModel.INotifyPropertyChanged
        {
            m_DependsOn.On(Obj, PropertyNameExpression);
            return this;
        }

        protected override ICommand BuildItem()
        {
            var command = CreateItemEditorCommand();
            if (m_DependsOn.GetCollection().Count > 0)
                command.AddCanExecuteDepends(m_DependsOn);
            return command;
        }

        private ICommand CreateItemEditorCommand()
        {
            return new ItemEditorCommand<TItem, TId>(
                m_TransactionControl,
                m_DispatcherService,
                m_GasKitNavigation,
                m_GasKitStatusService,
                m_ExecutorFactory,
                m_ItemConfigurator,
                m_ValueId,
                m_Id,
                null,
                m_GetItemFunc,
                m_OpenEditorFunc,
                m_CheckCanEdit,
                m_EditingModel,
                m_SetItemIdFunc,
                m_SetItemFunc,
                m_Tag,
                m_Log,
                m_CanExecuteFunction,
                m_ConfirmExecuteFunction,
                m_ReactionOnForbiddenExecute,
                m_CanExecuteUpdateDependencies,
                m_ExceptionHandler);
        }

        #region Overrides of ItemEditorCommandBuilderBase<IItemEditorCommandBuilder<TItem,TId>,TItem,TId>

        private Func<CoreCli.Result> m_CanExecuteFunction;
        private Func<CoreCli.Result> m_ConfirmExecuteFunction;
        private Action<CoreCli.Result> m_ReactionOnForbiddenExecute;
        private IEventInfoCollection m_CanExecuteUpdateDependencies;
        private Func<Exception, CommandExceptionSource, CoreCli.Result> m_ExceptionHandler;

        ///<summary>Sets all delegates controlling command execution</summary>
        ///<param name="CanExecuteFunction">Function called when checking can execute</param>
        ///<param name="ReactionOnForbiddenExecute">Callback for when CanExecuteFunction returns failure</param>
        ///<param name="CanExecuteUpdateDependencies">Dependencies which will cause an implicit check can execute</param>
        public IItemEditorCommandBuilder<TItem, TId> CanExecute(Func<CoreCli.Result> CanExecuteFunction,
            Action<CoreCli.Result> ReactionOnForbiddenExecute, IEventInfoCollection
                CanExecuteUpdateDependencies = null)
        {
            m_CanExecuteUpdateDependencies = CanExecuteUpdateDependencies;
            m_ReactionOnForbiddenExecute = ReactionOnForbiddenExecute;
            m_CanExecuteFunction = CanExecuteFunction;
            return this;
        }

        ///<summary>Set Exception handler</summary>
        ///<param name="ExceptionHandler">Function to execute when exception is encountered, returns success code
        ///resulting from exception</param>
        public IItemEditorCommandBuilder<TItem, TId> HandleException(
            Func<Exception, CommandExceptionSource, CoreCli.Result> ExceptionHandler)
        {
            m_ExceptionHandler = ExceptionHandler;
            return this;
        }

        #endregion
    }
}

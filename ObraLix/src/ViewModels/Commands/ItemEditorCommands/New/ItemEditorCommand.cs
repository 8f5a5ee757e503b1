/*
 * Opens an editor for a configurator item, either an existing one or one it first adds to the
 * configurator. If any way to locate an item is supplied (fixed id, id value or one of the getter
 * functions), executing opens that item; otherwise it adds a new item, asking for a configurator
 * password first when one is needed. Adding runs on an executor under a transaction, reports the
 * new item and id to optional callbacks, stores the id and then opens the editor on the
 * dispatcher. Availability is computed by an access check that wraps the caller's own checks and
 * is refreshed through subscriptions made in the constructor.
 */
using System;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Events;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCli;
using LibCsMvvm.Commands;
using LibCsMvvm.Commands.impl;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.Manager;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using CoreCs.Values.common.Value;

namespace ObraLix.ViewModels.Commands.ItemEditorCommands.New
{
    ///<summary>Command to handle opening of editor</summary>
    ///<typeparam name="TItem">Configurator type</typeparam>
    ///<typeparam name="TId">Id type</typeparam>
    internal class ItemEditorCommand<TItem, TId> : ItemEditorCommand<TItem, TId, object>
        where TItem : class, IUpdatableModel<TId>
        where TId : struct
    {
        /// <summary>
        /// Passes the parameterless can-execute, confirm and forbidden-reaction delegates into the
        /// without-parameter slots of the full constructor, with null for the with-parameter ones,
        /// so TParam is object and the caller's checks ignore the command parameter.
        /// </summary>
        public ItemEditorCommand(
            ITransactionControl TransactionControl,
            IDispatcherService DispatcherService,
            IGasKitNavigation GasKitNavigation,
            IGasKitStatusService GasKitStatusService,
            IAsyncExecutorFactory ExecutorFactory,
            IConfigurator<TItem, TId> ItemConfigurator,
            CoreCs.Values.common.Value.IValue<Id<TId>> ValueId,
            Id<TId>? Id,
            Func<object, TItem> GetItemFuncWithParam,
            Func<TItem> GetItemFuncWithoutParam,
            Func<TItem, CoreCli.Result> OpenEditorFunc,
            CoreCs.Values.common.Value.ICanEditable CanSetItem,
            IValidatableConfiguratorModel EditingModel,
            Func<Id<TId>, CoreCli.Result> OnItemIdAdded,
            Action<TItem> OnItemAdded,
            string Tag,
            ILog Log,
            Func<CoreCli.Result> CanExecute,
            Func<CoreCli.Result> ConfirmExecute,
            Action<CoreCli.Result> ReactionOnForbiddenExecute,
            IEventInfoCollection CanExecuteUpdateDependencies,
            Func<Exception, CommandExceptionSource, CoreCli.Result> ExceptionHandler)
            : base(
                TransactionControl,
                DispatcherService,
                GasKitNavigation,
                GasKitStatusService,
                ExecutorFactory,
                ItemConfigurator,
                ValueId,
                Id,
                GetItemFuncWithParam,
                GetItemFuncWithoutParam,
                OpenEditorFunc,
                CanSetItem,
                EditingModel,
                OnItemIdAdded,
                OnItemAdded,
                Tag,
                Log,
                null,
                CanExecute,
                null,
                ConfirmExecute,
                null,
                ReactionOnForbiddenExecute,
                CanExecuteUpdateDependencies,
                ExceptionHandler)
        {
        }
    }

    ///<summary>Command to handle opening of editor</summary>
    ///<typeparam name="TItem">Configurator type</typeparam>
    ///<typeparam name="TId">Id type</typeparam>
    ///<typeparam name="TParam">Parameter type</typeparam>
    ///<remarks>This command uses a parameter to get the item to open, and this parameter type can be defined</remarks>
    internal class ItemEditorCommand<TItem, TId, TParam> : Command<TParam>
        where TItem : class, IUpdatableModel<TId>
        where TId : struct
        where TParam : class
    {
        private readonly Func<TItem, CoreCli.Result> m_OpenEditorFunc;
        private readonly ITransactionControl m_TransactionControl;
        private readonly IGasKitNavigation m_GasKitNavigation;
        private readonly IConfigurator<TItem, TId> m_ItemConfigurator;
        private readonly IGasKitStatusService m_GasKitStatusService;
        private readonly CoreCs.Values.common.Value.IValue<Id<TId>> m_ValueId;
        /// <summary>
        /// Caller-supplied check kept so CanExecuteWithAcessCheck can run it after its own checks.
        /// </summary>
        private readonly Func<CoreCli.Result> m_BaseCanExecuteWithoutParam;

        /// <summary>
        /// Caller-supplied parameter check; the base's with-parameter slot is replaced by
        /// CanExecuteWithAcessCheck, which calls this one in turn.
        /// </summary>
        private Func<TParam, CoreCli.Result> m_BaseCanExecuteWithParam;
        private readonly Func<TParam, TItem> m_GetItemFuncWithParam;
        private readonly Func<TItem> m_GetItemFuncWithoutParam;
        private readonly IValidatableConfiguratorModel m_EditingModel;
        private readonly CoreCs.Values.common.Value.ICanEditable m_CanSetItem;
        private readonly Action<TItem> m_OnItemAdded;
        private readonly Func<Id<TId>, CoreCli.Result> m_OnItemIdAdded;
        /// <summary>
        /// Runs OnAddItemAndSetItemExecute for the add path; created once and reused on every
        /// execution.
        /// </summary>
        private readonly IExecutor<CoreCli.Result> m_AddAndOpenItemExecutor;
        /// <summary>
        /// Not readonly: after a successful add it receives the new id, so later executions take
        /// the open path for that item instead of adding again.
        /// </summary>
        private Id<TId>? m_Id;

        public ItemEditorCommand(
            ITransactionControl TransactionControl,
            IDispatcherService DispatcherService,
            IGasKitNavigation GasKitNavigation,
            IGasKitStatusService GasKitStatusService,
            IAsyncExecutorFactory ExecutorFactory,
            IConfigurator<TItem, TId> ItemConfigurator,
            CoreCs.Values.common.Value.IValue<Id<TId>> ValueId,
            Id<TId>? Id,
            Func<TParam, TItem> GetItemFuncWithParam,
            Func<TItem> GetItemFuncWithoutParam,
            Func<TItem, CoreCli.Result> OpenEditorFunc,
            CoreCs.Values.common.Value.ICanEditable CanSetItem,
            IValidatableConfiguratorModel EditingModel,
            Func<Id<TId>, CoreCli.Result> OnItemIdAdded,
            Action<TItem> OnItemAdded,
            string Tag,
            ILog Log,
            Func<TParam, CoreCli.Result> CanExecuteWithParam,
            Func<TParam, CoreCli.Result> ConfirmExecuteWithParam,
            Action<TParam, CoreCli.Result> ReactionOnForbiddenExecuteWithParam,
            IEventInfoCollection CanExecuteUpdateDependencies,
            Func<Exception, CommandExceptionSource, CoreCli.Result> ExceptionHandler)
            : this(
                TransactionControl,
                DispatcherService,
                GasKitNavigation,
                GasKitStatusService,
                ExecutorFactory,
                ItemConfigurator,
                ValueId,
                Id,
                GetItemFuncWithParam,
                GetItemFuncWithoutParam,
                OpenEditorFunc,
                CanSetItem,
                EditingModel,
                OnItemIdAdded,
                OnItemAdded,
                Tag,
                Log,
                CanExecuteWithParam,
                null,
                ConfirmExecuteWithParam,
                null,
                ReactionOnForbiddenExecuteWithParam,
                null,
                CanExecuteUpdateDependencies,
                ExceptionHandler)
        {
        }

        /// <summary>
        /// Full constructor; ValueId, Id, the getter functions, CanSetItem, EditingModel and both
        /// add callbacks may be null, and which of them are set decides whether the command opens
        /// or adds.
        /// </summary>
        protected ItemEditorCommand(
            ITransactionControl TransactionControl,
            IDispatcherService DispatcherService,
            IGasKitNavigation GasKitNavigation,
            IGasKitStatusService GasKitStatusService,
            IAsyncExecutorFactory ExecutorFactory,
            IConfigurator<TItem, TId> ItemConfigurator,
            CoreCs.Values.common.Value.IValue<Id<TId>> ValueId,
            Id<TId>? Id,
            Func<TParam, TItem> GetItemFuncWithParam,
            Func<TItem> GetItemFuncWithoutParam,
            Func<TItem, CoreCli.Result> OpenEditorFunc,
            CoreCs.Values.common.Value.ICanEditable CanSetItem,
            IValidatableConfiguratorModel EditingModel,
            Func<Id<TId>, CoreCli.Result> OnItemIdAdded,
            Action<TItem> OnItemAdded,
            string Tag,
            ILog Log,
            Func<TParam, CoreCli.Result> CanExecuteWithParam,
            Func<CoreCli.Result> CanExecuteWithoutParam,
            Func<TParam, CoreCli.Result> ConfirmExecuteWithParam,
            Func<CoreCli.Result> ConfirmExecuteWithoutParam,
            Action<TParam, CoreCli.Result> ReactionOnForbiddenExecuteWithParam,
            Action<CoreCli.Result> ReactionOnForbiddenExecuteWithoutParam,
            IEventInfoCollection CanExecuteUpdateDependencies,
            Func<Exception, CommandExceptionSource, CoreCli.Result> ExceptionHandler)
            : base(DispatcherService,
                null,
                null,
                CanExecuteWithParam,
                CanExecuteWithoutParam,
                ConfirmExecuteWithParam,
                ConfirmExecuteWithoutParam,
                ReactionOnForbiddenExecuteWithParam,
                ReactionOnForbiddenExecuteWithoutParam,
                CanExecuteUpdateDependencies,
                ExceptionHandler,
                Tag,
                Log)
        {
            // Only these dependencies are required; the others act as optional mode selectors.
            Catel.Argument.IsNotNull(nameof(TransactionControl), TransactionControl);
            Catel.Argument.IsNotNull(nameof(DispatcherService), DispatcherService);
            Catel.Argument.IsNotNull(nameof(ItemConfigurator), ItemConfigurator);
            Catel.Argument.IsNotNull(nameof(GasKitStatusService), GasKitStatusService);
            Catel.Argument.IsNotNull(nameof(GasKitNavigation), GasKitNavigation);
            Catel.Argument.IsNotNull(nameof(ExecutorFactory), ExecutorFactory);
            Catel.Argument.IsNotNull(nameof(Log), Log);
            Catel.Argument.IsNotNull(nameof(Tag), Tag);

            m_TransactionControl = TransactionControl;
            m_GasKitNavigation = GasKitNavigation;
            m_ItemConfigurator = ItemConfigurator;
            m_GasKitStatusService = GasKitStatusService;
            m_ValueId = ValueId;
            m_Id = Id;
            m_OpenEditorFunc = OpenEditorFunc;
            m_GetItemFuncWithParam = GetItemFuncWithParam;
            m_GetItemFuncWithoutParam = GetItemFuncWithoutParam;
            m_CanSetItem = CanSetItem;
            m_EditingModel = EditingModel;
            m_BaseCanExecuteWithoutParam = CanExecuteWithoutParam;
            m_BaseCanExecuteWithParam = CanExecuteWithParam;
            // Installs the access check in place of the with-parameter can-execute; the original
            // is still reached through m_BaseCanExecuteWithParam.
            m_CanExecuteWithParam = CanExecuteWithAcessCheck;
            m_OnItemIdAdded = OnItemIdAdded;
            m_OnItemAdded = OnItemAdded;

            m_AddAndOpenItemExecutor = ExecutorFactory.Create(OnAddItemAndSetItemExecute, "AddAndOpenItem");

            // Must come after the fields are assigned, because which sources get subscribed
            // depends on which optional values are non-null.
            SubscribeToCanExecuteEventsListener();
        }
        
        ///<summary>Called from base class when command is executed</summary>
        ///<param name="Parameter">Command parameter</param>
        protected override CoreCli.Result DoExecute(TParam Parameter, Guid OpeationGuid)
        {
            // Open mode is chosen when any item locator is set; for example, a non-null Id alone
            // is enough, even with no getter functions.
            bool openEditor = m_Id != null || m_ValueId != null || m_GetItemFuncWithParam != null || m_GetItemFuncWithoutParam != null;
            if (openEditor)
            {
                return OpenItemEditor(Parameter);
            }

            // In add mode a required but not yet accepted password first shows the password modal;
            // the add continues only from OnPasswordSubmittedCallBack.
            if (m_ItemConfigurator.IsPasswordNeeded.GetVal() && !m_ItemConfigurator.IsPasswordOk.GetVal())
            {
                var result = m_GasKitNavigation.Modal.Cfg.ConfiguratorPassword(
                    m_ItemConfigurator, OnPasswordSubmittedCallBack);
                // Executed is raised with the result of showing the modal, not with the outcome of
                // the add.
                RaiseExecuted(null, result);
                return result;
            }

            // The add runs on the executor; its completion handler raises Executed with the
            // executor's result, so listeners receive the real outcome there.
            m_AddAndOpenItemExecutor.Run((Sender2, Args) =>
            {
                RaiseExecuted(null, Args.Result);
            },
                    false);

            //Return result for checking if it was successful that processing was started, not the processing result
            return (CoreCli.Result)(CoreCli.ResCode)0x64020001;
        }

        /// <summary>
        /// Runs on the add executor; every return path ends the transaction that begins below.
        /// </summary>
        protected virtual CoreCli.Result OnAddItemAndSetItemExecute()
        {
            //No need to access configurator, must have been done prior to this call

            //Add item to configurator under transaction control
            m_TransactionControl.BeginTransaction();

            Id<TId> newId;

            // AddItem reports success through its result and the new id through newId; on failure
            // nothing else is done.
            var result = m_ItemConfigurator.AddItem(out newId);

            if (!(bool)result)
            {
                m_TransactionControl.EndTransaction();
                return result;
            }

            if (m_OnItemAdded != null)
            {
                TItem item = default(TItem);

                // The lookup of the new item is routed through the dispatcher service, and the
                // captured local is then passed to m_OnItemAdded.
                m_CanExecuteChangedDispatcherService.Invoke(
                    () =>
                    {

                        item = m_ItemConfigurator.FindItem(newId);
                    });
                
                m_OnItemAdded(item);
            }
            if (m_OnItemIdAdded != null)
            {
                // A failing id callback ends the transaction and returns its result, so the editor
                // is not opened.
                result = m_OnItemIdAdded(newId);
                if (!(bool)result)
                {
                    m_TransactionControl.EndTransaction();
                    return result;
                }
            }

            // Storing the id lets GetOpenItem find the new item below and turns later executions
            // into open operations.
            m_Id = newId;

            // The editor is opened through the dispatcher with a null parameter; GetOpenItem
            // checks m_Id first, so the parameter is not needed.
            m_CanExecuteChangedDispatcherService.Invoke(() =>
            {
                result = OpenItemEditor(null);
            });

            m_TransactionControl.EndTransaction();
            return result;
        }

        /// <summary>
        /// Finds the item and calls the open function; both a missing item and a failed open show a
        /// blocking status message before the failure is returned.
        /// </summary>
        private CoreCli.Result OpenItemEditor(TParam Parameter)
        {
            TItem item = GetOpenItem(Parameter);
            if (item == null)
            {
                m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(
                    SeverityLevels.Blocking,
                    GkEvents.ItemEditorCommand_GetItem,
                    ResCodesGkStatus.ItemEditorGetItemFailed));

                // Returns the same code that CanExecuteWithAcessCheck uses for an invalid id.
                return ResCodesGkStatus.ItemEditorGetItemFailed;
            }

            var result = m_OpenEditorFunc(item);

            if (!(bool)result)
            {
                m_GasKitStatusService.ShowStatus(new MessageData<GkEvents>(
                    SeverityLevels.Blocking,
                    GkEvents.ItemEditorCommand_OpenEditor,
                    result));
            }
            return result;
        }

        /// <summary>
        /// Continues the add path once the password modal completes; a failed submission is
        /// reported through Executed and nothing is added.
        /// </summary>
        private void OnPasswordSubmittedCallBack(CoreCli.Result Result)
        {
            if (!(bool) Result)
            {
                RaiseExecuted(null, Result);
                return;
            }

            m_AddAndOpenItemExecutor.Run((Sender2, Args) =>
            {
                RaiseExecuted(null, Args.Result);
            },
                    false);
        }

        /// <summary>
        /// Lookup order is fixed id, then id value, then the parameter getter, then the
        /// parameterless getter.
        /// </summary>
        private TItem GetOpenItem(TParam Parameter)
        {
            if (m_Id != null) return m_ItemConfigurator.FindItem((Id<TId>) m_Id);
            if (m_ValueId != null) return m_ItemConfigurator.FindItem(m_ValueId.Value);

            //Either parameter searching, or composite object search function
            if (m_GetItemFuncWithParam == null && m_GetItemFuncWithoutParam == null) return null;
            // When a parameter getter exists, a null parameter yields null even if a parameterless
            // getter is also set, and OpenItemEditor then reports the get-item failure.
            if (m_GetItemFuncWithParam != null) return Parameter == null ? null : m_GetItemFuncWithParam(Parameter);
            return m_GetItemFuncWithoutParam();
        }

        /// <summary>
        /// Checks run cheapest and most general first and return the first failing result
        /// unchanged, so the UI gets the specific reason.
        /// </summary>
        private CoreCli.Result CanExecuteWithAcessCheck(TParam Param)
        {
            // Refuses while an execution is in progress, which covers the asynchronous add.
            if (IsExecuting) return ResCodesGkStatus.NotReadyNotIdle;
            // The configurator's own access result is returned so its code, not a generic one,
            // reaches the caller.
            if (!(bool)m_ItemConfigurator.CanAccessConfigurator.GetVal())
            {
                return m_ItemConfigurator.CanAccessConfigurator.GetVal();
            }

            // An id that is present but invalid blocks the command before any lookup is attempted.
            if ((m_Id != null && !((Id<TId>) m_Id).IsValid) || (m_ValueId != null && !m_ValueId.Value.IsValid))
            {
                return ResCodesGkStatus.ItemEditorGetItemFailed;
            }

            // An editing model marked as deleted disables the command in both modes.
            if (m_EditingModel != null && m_EditingModel.IsDeleted.GetVal())
            {
                return ResCodesGkStatus.ItemMarkedAsDeleted;
            }

            // The caller's parameterless check runs before the parameter check; a failure of
            // either stops here.
            if (m_BaseCanExecuteWithoutParam != null)
            {
                var resultPlain = m_BaseCanExecuteWithoutParam();
                if (!(bool) resultPlain)
                {
                    return resultPlain;
                }
            }

            if (m_BaseCanExecuteWithParam != null)
            {
                var resultPlain = m_BaseCanExecuteWithParam(Param);
                if (!(bool)resultPlain)
                {
                    return resultPlain;
                }
            }

            //If this is not the parent tile, check can go to edit
            if (m_Id == null && m_ValueId == null && m_GetItemFuncWithParam == null &&
                m_GetItemFuncWithoutParam == null)
            {
                // Lack of edit rights blocks only when no password is needed; when one is needed
                // the command stays enabled so DoExecute can show the password modal.
                if (!(bool)m_ItemConfigurator.CanEditConfigurator.GetVal() && !m_ItemConfigurator.IsPasswordNeeded.GetVal())
                {
                    return m_ItemConfigurator.CanEditConfigurator.GetVal();
                }

                // When edit is refused, the same deleted-item code is returned as for a deleted
                // editing model.
                if (m_CanSetItem != null) if (!m_CanSetItem.CanEdit) return ResCodesGkStatus.ItemMarkedAsDeleted;
            }

            return (CoreCli.Result)(CoreCli.ResCode)0x63010001;
        }

        /// <summary>
        /// Registers the sources whose changes should refresh can-execute; each optional source is
        /// subscribed only when it was supplied.
        /// </summary>
        private void SubscribeToCanExecuteEventsListener()
        {
            // Configurator access is always watched because the access check always reads it.
            m_CanExecuteEventsListener.Subscribe(m_ItemConfigurator, X => X.CanAccessConfigurator);

            if (m_ValueId != null) m_CanExecuteEventsListener.Subscribe(m_ValueId);
            if (m_CanSetItem != null) m_CanExecuteEventsListener.Subscribe(m_CanSetItem, Editable => Editable.CanEdit);
            if (m_EditingModel != null) m_CanExecuteEventsListener.Subscribe(m_EditingModel.IsDeleted);

            // Edit rights and the password requirement are watched only when an add callback is
            // supplied.
            if (m_OnItemIdAdded != null || m_OnItemAdded != null)
            {
                m_CanExecuteEventsListener.Subscribe(m_ItemConfigurator, X => X.CanEditConfigurator);
                m_CanExecuteEventsListener.Subscribe(m_ItemConfigurator, X => X.IsPasswordNeeded);
            }
        }
    }
}

/*
 * Collects the settings for an item editor command through a chain of builder calls. The services,
 * configurator, editor-opening function, tag and log come in once through the constructor. Later
 * calls set which item to open (an id value source, a fixed id, or none when adding), callbacks
 * for an added item, an edit-permission check and a model to check for deletion. Each setter
 * stores its argument in a protected field for derived classes and returns the builder as TBuilder
 * so calls can chain. The three open-item methods share one guard, so only the first of them
 * called has any effect.
 */
using CoreCli.Log;
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Builders;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.Common;
using ObraLix.Models.Configuration.Manager;
using ObraLix.Screens.Navigation;
using ObraLix.Services.GkStatus;
using System;

namespace ObraLix.ViewModels.Commands.ItemEditorCommands.New.factories
{
    internal abstract class ItemEditorCommandBuilderBase<TBuilder, TCommand, TItem, TId> : BuilderBase<TBuilder, TCommand>, IItemEditorCommandBuilderBase<TBuilder, TItem, TId>

            where TBuilder : class, IBuilder<TBuilder, TCommand>
            where TItem : class, IUpdatableModel<TId>
            where TCommand : class
            where TId : struct
    {
        //=====================================================================================
        // Variables
        //=====================================================================================
        protected readonly ITransactionControl m_TransactionControl;
        protected readonly IDispatcherService m_DispatcherService;
        protected readonly IGasKitNavigation m_GasKitNavigation;
        protected readonly IGasKitStatusService m_GasKitStatusService;
        protected readonly IAsyncExecutorFactory m_ExecutorFactory;
        protected readonly IConfigurator<TItem, TId> m_ItemConfigurator;
        protected readonly Func<TItem, Result> m_OpenEditorFunc;
        protected IValue<Id<TId>> m_ValueId;
        protected Func<Id<TId>, Result> m_SetItemIdFunc;
        protected Action<TItem> m_SetItemFunc;
        protected ICanEditable m_CheckCanEdit;
        protected IValidatableConfiguratorModel m_EditingModel;
        protected string m_Tag;
        protected ILog m_Log;
        protected bool m_IsOpenItemAlreadySetted;
        /// <summary>
        /// Stays null unless OpenItem(Id&lt;TId&gt;) is the first open-item call, which is how a
        /// fixed id is told apart from the m_ValueId source.
        /// </summary>
        protected Id<TId> ? m_Id;

        protected ItemEditorCommandBuilderBase(ITransactionControl TransactionControl, IDispatcherService DispatcherService, IGasKitNavigation GasKitNavigation,
            IGasKitStatusService GasKitStatusService,
            IAsyncExecutorFactory ExecutorFactory, IConfigurator<TItem, TId> ItemConfigurator, Func<TItem, Result> OpenEditorFunc, string Tag, ILog Log)
        {
            m_Log = Log;
            m_Tag = Tag;
            m_TransactionControl = TransactionControl;
            m_DispatcherService = DispatcherService;
            m_GasKitNavigation = GasKitNavigation;
            m_GasKitStatusService = GasKitStatusService;
            m_ExecutorFactory = ExecutorFactory;
            m_ItemConfigurator = ItemConfigurator;
            m_OpenEditorFunc = OpenEditorFunc;
        }

        //=====================================================================================
        // IItemOperationCommandBuilderBase
        //=====================================================================================
        public TBuilder OpenItem(IValue<Id<TId>> Id)
        {
            // Keeps the IValue object itself rather than the Id it holds right now.
            return SetOpenItem(() =>
            {
                m_ValueId = Id;
            });
        }

        public TBuilder OpenItem(Id<TId> Id)
        {
            return SetOpenItem(() =>
            {
                m_Id = Id;
            });
        }

        /// <summary>
        /// The command adds a new item and opens its editor: no existing item is opened.
        /// </summary>
        public TBuilder AddItem()
        {
            // The empty action only sets the guard flag, so m_ValueId and m_Id both stay unset and
            // any later OpenItem call is ignored.
            return SetOpenItem(() => { });
        }

        /// <summary>
        /// The first call wins. OpenItem(a) followed by OpenItem(b) keeps a, and AddItem() followed
        /// by OpenItem(a) leaves both id fields empty.
        /// </summary>
        protected TBuilder SetOpenItem(Action SetAction)
        {
            if (m_IsOpenItemAlreadySetted)
            {
                // The as cast yields null when the runtime type is not a TBuilder, so a derived
                // class must itself be the TBuilder it names.
                return this as TBuilder;
            }
            SetAction();
            m_IsOpenItemAlreadySetted = true;
            return this as TBuilder;
        }

        /// <summary>
        /// Stores nothing and changes no field; it only returns the builder so the chain goes on.
        /// </summary>
        public TBuilder Async()
        {
            return this as TBuilder;
        }

        /// <summary>
        /// This overload and the Action&lt;TItem&gt; one fill different fields, so setting one does
        /// not clear the other. Calling the same overload twice keeps only the last callback.
        /// </summary>
        public TBuilder OnItemAdded(Func<Id<TId>, Result> SetItemIdFunc)
        {
            m_SetItemIdFunc = SetItemIdFunc;
            return this as TBuilder;
        }

        public TBuilder OnItemAdded(Action<TItem> SetItemFunc)
        {
            m_SetItemFunc = SetItemFunc;
            return this as TBuilder;
        }

        public TBuilder CheckCanEdit(ICanEditable CanSetItem)
        {
            m_CheckCanEdit = CanSetItem;
            return this as TBuilder;
        }

        public TBuilder CheckItemDeleted(IValidatableConfiguratorModel EditingModel)
        {
            m_EditingModel = EditingModel;
            return this as TBuilder;
        }
    }
}

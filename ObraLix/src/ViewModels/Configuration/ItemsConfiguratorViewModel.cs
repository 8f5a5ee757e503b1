/*
 * Base view model for a configurator screen that lists items of one kind and lets the user add new
 * ones. The constructor registers an AddItem command, then builds the Items list from the screen's
 * configurator and picks Current. Executing AddItem asks the configurator for a new item, then
 * saves the current item and opens the new one through the dispatcher service. Items maps each
 * configurator model to a context object that pairs the model with the screen. When a subclass
 * supplies a comparer, the mapped list is wrapped in a FilteredCollection that uses it. Subclasses
 * can add their own can-execute condition and choose the ordering.
 */
namespace ObraLix.ViewModels.Configuration
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using Catel.Data;
    using CoreCli;
    using CoreCli.Log;
    using CoreCs.BaseTypes;
    using CoreCs.Collections.impl;
    using CoreCs.Events;
    using CoreCs.Services;
    using ObraLix.Models.Configuration.Common;
    using ObraLix.Screens.Configuration.Common;
    using ObraLix.Screens.Navigation;
    using ObraLix.Services.GkStatus;
    using ObraLix.ViewModels.Commands.factories;
    using LibCsMvvm.Commands;

    public abstract class ItemsConfiguratorViewModel<TItem, TId> : ConfiguratorItemViewModelBase
        where TItem : class, IConfiguratorModel<TId>
        where TId :struct
    {
        /// <summary>
        /// Catel property data that backs Current, so assigning Current goes through SetValue and
        /// raises change notification.
        /// </summary>
        public static readonly PropertyData CurrentProperty = RegisterProperty<ItemsConfiguratorViewModel<TItem, TId>, IConfiguratorModelContext<TItem, TId>>(model => model.Current);

        private readonly IDispatcherService m_DispatcherService;

        private readonly IConfiguratorScreen<TItem, TId> m_CurrentScreen;

        /// <summary>
        /// InitItems must run last, because it reads the ConfiguratorScreen property, which is null
        /// until m_CurrentScreen is assigned.
        /// </summary>
        protected ItemsConfiguratorViewModel(IConfiguratorScreen<TItem, TId> ConfiguratorScreen, IGasKitNavigation GasKitNavigation, IGkCommandFactory GkCommandFactory, IDispatcherService DispatcherService)
            : base(ConfiguratorScreen, GasKitNavigation, GkCommandFactory)
        {
            Catel.Argument.IsNotNull(() => DispatcherService);

            m_DispatcherService = DispatcherService;

            m_CurrentScreen = ConfiguratorScreen;

            // The command is allowed only while CanEdit holds, and it is re-evaluated when CanEdit
            // changes. A refused run is reported through OnForbiddenCommandExecuteWithParam with
            // the Configurator_AddItem event. Results are shown as a blocking status message.
            RegisterCommand(
                AddItem =
                    GkCommandFactory.CreateAsyncCommand(() => CanEdit, OnAddItemExecute, "AddItem")
                        .CanExecute(OnAddItemCanExecute,
                            (Param, Result) => OnForbiddenCommandExecuteWithParam(Param, Result, GkEvents.Configurator_AddItem),
                            Depends().On(this, x => x.CanEdit))
                        .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Configurator_AddItem, Result))
                        .Build()
                );
            
            InitItems(ConfiguratorScreen);
        }

        protected IDispatcherService DispatcherService
        {
            get { return m_DispatcherService; }
        }

        protected IConfiguratorScreen<TItem, TId> ConfiguratorScreen
        {
            get { return m_CurrentScreen; }
        }

        public ICommand AddItem { get; private set; }

        /// <summary>
        /// Takes the CanEdit value from the factory. A failed AddItem result is returned unchanged;
        /// otherwise the result of SaveCurrentAndOpenItem is assigned to res inside the dispatcher
        /// delegate.
        /// </summary>
        private Result OnAddItemExecute(bool CanEdit)
        {
            Id<TId> newId;
            var res = ConfiguratorScreen.Configurator.AddItem(out newId);

            if (!res)
            {                
                return res;
            }

            DispatcherService.Invoke(() =>
                                     {
                                         res = ConfiguratorScreen.SaveCurrentAndOpenItem(newId);
                                     });

            return res;
        }
        
        /// <summary>
        /// Extension point for subclasses to block adding; the default never blocks.
        /// </summary>
        protected virtual Result AdditionalOnAddItemCanExecute()
        {
            return GasKitCommonResult.Success;
        }

        /// <summary>
        /// Checks in order: a non-editable state returns InvalidOperationInCurrentState, then any
        /// failure from the subclass hook is passed through, and otherwise Success is returned.
        /// </summary>
        private Result OnAddItemCanExecute(bool CanEdit)
        {
            if (!CanEdit)
            {
                return ObraLixResult.InvalidOperationInCurrentState;
            }

            var res = AdditionalOnAddItemCanExecute();

            if (!res)
            {
                return res;
            }
            
            return GasKitCommonResult.Success;
        }
        
        /// <summary>
        /// Immutable pair of a configurator model and the screen that owns it, used as the element
        /// type of Items.
        /// </summary>
        private class ConfiguratorModelContext : IConfiguratorModelContext<TItem, TId>
        {
            private readonly TItem m_Model;
            private readonly IConfiguratorScreen<TItem, TId> m_Screen;

            public ConfiguratorModelContext(TItem Model, IConfiguratorScreen<TItem, TId> Screen)
            {
                m_Model = Model;
                m_Screen = Screen;
            }

            public TItem Model
            {
                get { return m_Model; }
            }

            public IConfiguratorScreen<TItem, TId> Screen
            {
                get { return m_Screen; }
            }
        }

        /// <summary>
        /// Holds either the mapped collection itself or a FilteredCollection over it, depending on
        /// GetItemsComparer.
        /// </summary>
        public ObservableCollection<IConfiguratorModelContext<TItem, TId>> Items { get; private set; }

        public IConfiguratorModelContext<TItem, TId> Current
        {
            get { return GetValue<IConfiguratorModelContext<TItem, TId>>(CurrentProperty); }
            set { SetValue(CurrentProperty, value); }
        }

        /// <summary>
        /// CurrentItemInfo is the same screen the constructor passes as ConfiguratorScreen. Both
        /// wrapper collections are registered as disposables, so they are released together with
        /// this view model.
        /// </summary>
        private void InitItems(IConfiguratorScreen<TItem, TId> CurrentItemInfo)
        {
            var sourceCollection = new ObservableCollectionMapper<IConfiguratorModelContext<TItem, TId>, TItem>(
                ConfiguratorScreen.Configurator.Items,
                T => new ConfiguratorModelContext(T, ConfiguratorScreen));
            RegisterDisposable(sourceCollection);

            var comparer = GetItemsComparer();

            if (comparer == null)
            {                
                Items = sourceCollection;
            }
            else
            {
                var filteredCollection = new FilteredCollection<IConfiguratorModelContext<TItem, TId>>(sourceCollection)
                {
                    Comparer = comparer
                };
                RegisterDisposable(filteredCollection);
                Items = filteredCollection;
            }

            // Starts from the default id, which is kept when the screen has no current item.
            var currentId = new Id<TId>();

            if (CurrentItemInfo.Current != null)
            {
                currentId = CurrentItemInfo.Current.Id;
            }

            // Selects the entry whose model id matches. For example, a screen current id of 5
            // selects the context whose Model.Id is 5. If no entry matches, Current stays null.
            Current = Items.FirstOrDefault(Item =>
            {
                var M = Item.Model;
                return M.Id == currentId;
            });
        }

        /// <summary>
        /// Returning null leaves Items as the plain mapped collection in the configurator's own
        /// order.
        /// </summary>
        protected virtual IComparer<IConfiguratorModelContext<TItem, TId>> GetItemsComparer()
        {
            return null;
        }
    }
}

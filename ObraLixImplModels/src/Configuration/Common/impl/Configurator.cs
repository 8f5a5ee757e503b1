namespace ObraLixImpl.Models.Configuration.Common.impl
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using Catel;
    using Catel.Collections;
    using Catel.Data;
    using CoreCs.BaseTypes;
    using CoreCs.Services;
    using CoreCs.Values.common.Value;
    using VelveTo;
    using VelveTo.ConfiguratorV2;
    using ObraLix.Models.Common;
    using ObraLix.Models.Common.factories;
    using ObraLix.Models.Configuration.Common;
    using ObraLixImpl.Models.Common.factories;
    using ObraLixImpl.Models.Common.impl;
    using CoreCli.Log;
    using CoreCli;


    [Serializable]
    internal class Configurator<TItem, TId> : ModelBase, IConfigurator<TItem, TId>, IItemsSource<TItem, TId> where TItem : class, IUpdatableModel<TId> where TId : struct
    {
        /// <summary>
        /// The m_ comparer
        /// </summary>
        protected IComparer<TItem> m_Comparer;



        /// <summary>
        /// The m_ dispatcher service
        /// </summary>
        private readonly IDispatcherService m_DispatcherService;
        /// <summary>
        /// The m_ is changed
        /// </summary>
        private readonly ValidatableValue<bool> m_IsChanged = new ValidatableValue<bool>();
        /// <summary>
        /// The m_ is password ok
        /// </summary>
        private readonly ValidatableValue<bool> m_IsPasswordOk = new ValidatableValue<bool>();
        /// <summary>
        /// The m_ is password needed
        /// </summary>
        private readonly ValidatableValue<bool> m_IsPasswordNeeded = new ValidatableValue<bool>();

        /// <summary>
        /// The m_ can edit configurator
        /// </summary>
        private readonly ValidatableValue<Result> m_CanEditConfigurator = new ValidatableValue<Result>();
        /// <summary>
        /// The m_ can access configurator
        /// </summary>
        private readonly ValidatableValue<Result> m_CanAccessConfigurator = new ValidatableValue<Result>();
        /// <summary>
        /// The m_ has warning
        /// </summary>
        private readonly DispatcherEditableValue<bool> m_HasWarning = new DispatcherEditableValue<bool>();
        /// <summary>
        /// The m_ has error
        /// </summary>
        private readonly DispatcherEditableValue<bool> m_HasError = new DispatcherEditableValue<bool>();
        /// <summary>
        /// The m_ items collection
        /// </summary>
        private SyncronizableCollection<TItem, TId> m_ItemsCollection;
        /// <summary>
        /// The m_ gk configurator
        /// </summary>
        private readonly IGkConfigurator<TId> m_GkConfigurator;
        /// <summary>
        /// The m_ item factory
        /// </summary>
        private readonly IItemFactory<TItem, TId, IGkConfigurator<TId>> m_ItemFactory;
        /// <summary>
        /// Initializes a new instance of the <see cref="Configurator{TItem, TId}" /> class.
        /// </summary>
        /// <param name="GkConfigurator">The gk configurator.</param>
        /// <param name="ItemFactory">The item factory.</param>
        /// <param name="DispatcherService">The dispatcher service.</param>
        /// <param name="Log">The log.</param>
        public Configurator(IGkConfigurator<TId> GkConfigurator, IItemFactory<TItem, TId, IGkConfigurator<TId>> ItemFactory, IDispatcherService DispatcherService, ILog Log)
        {
            Argument.IsNotNull("DispatcherService", DispatcherService);
            Argument.IsNotNull("GkConfigurator", GkConfigurator);
            Argument.IsNotNull("ItemFactory", ItemFactory);
            Argument.IsNotNull("Log", Log);
            this.Log = Log;
            m_GkConfigurator = GkConfigurator;
            m_ItemFactory = ItemFactory;
            m_DispatcherService = DispatcherService;
            Init();
        }

        /// <summary>
        /// Gets the log.
        /// </summary>
        /// <value>The log.</value>
        protected ILog Log { get; private set; }
        /// <summary>
        /// Gets the can access configurator.
        /// </summary>
        /// <value>The can access configurator.</value>
        public IValue<Result> CanAccessConfigurator
        {
            get { return m_CanAccessConfigurator; }
        }
        /// <summary>
        /// Gets the can edit configurator.
        /// </summary>
        /// <value>The can edit configurator.</value>
        public IValue<Result> CanEditConfigurator
        {
            get { return m_CanEditConfigurator; }
        }
        /// <summary>
        /// Gets the is password ok.
        /// </summary>
        /// <value>The is password ok.</value>
        public IValue<bool> IsPasswordOk
        {
            get { return m_IsPasswordOk; }
        }
        /// <summary>
        /// Gets the is password needed.
        /// </summary>
        /// <value>The is password needed.</value>
        public IValue<bool> IsPasswordNeeded
        {
            get { return m_IsPasswordNeeded; }
        }
        /// <summary>
        /// Gets the is changed.
        /// </summary>
        /// <value>The is changed.</value>
        public IValue<bool> IsChanged
        {
            get { return m_IsChanged; }
        }
        /// <summary>
        /// Gets the has error.
        /// </summary>
        /// <value>The has error.</value>
        public IValue<bool> HasError
        {
            get { return m_HasError; }
        }
        /// <summary>
        /// Gets the has warning.
        /// </summary>
        /// <value>The has warning.</value>
        public IValue<bool> HasWarning
        {
            get { return m_HasWarning; }
        }


        /// <summary>
        /// Gets the errors.
        /// </summary>
        /// <value>The errors.</value>
        public ObservableCollection<Result> Errors { get; private set; }

        /// <summary>
        /// Gets the all errors.
        /// </summary>
        /// <value>The all errors.</value>
        public ObservableCollection<Result> AllErrors { get; private set; }

        /// <summary>
        /// Gets the all warnings.
        /// </summary>
        /// <value>The all warnings.</value>
        public ObservableCollection<Result> AllWarnings { get; private set; }

        /// <summary>
        /// Gets the items.
        /// </summary>
        /// <value>The items.</value>
        public ObservableCollection<TItem> Items
        {
            get { return m_ItemsCollection.Items; }
        }

        /// <summary>
        /// Determines whether [is item exist] [the specified item].
        /// </summary>
        /// <param name="ItemId">The item.</param>
        /// <returns></returns>
        public bool IsItemExist(Id<TId> ItemId)
        {
            return new Id<TId>(ItemId.GetValue()) != new Id<TId>() &&
                   Items.FirstOrDefault(X => new Id<TId>(X.Id.GetValue()) == ItemId) != null;
        }

        /// <summary>
        /// Occurs when [has error changed].
        /// </summary>
        public event EventHandler HasErrorChanged;

        /// <summary>
        /// Occurs when [has warning changed].
        /// </summary>
        public event EventHandler HasWarningChanged;

        /// <summary>
        /// Adds the item.
        /// </summary>
        /// <returns></returns>
        public virtual Result AddItem()
        {
            return m_GkConfigurator.AddItem();
        }

        /// <summary>
        /// Adds the item.
        /// </summary>
        /// <param name="NewId">The new id.</param>
        /// <returns></returns>
        public Result AddItem(out Id<TId> NewId)
        {
            return m_GkConfigurator.AddItem(out NewId);
        }

        /// <summary>
        /// Removes the item.
        /// </summary>
        /// <param name="Id">The id.</param>
        /// <returns></returns>
        public virtual Result RemoveItem(Id<TId> Id)
        {
            return m_GkConfigurator.RemoveItem(Id);
        }

        /// <summary>
        /// Finds the item.
        /// </summary>
        /// <param name="Id">The id.</param>
        /// <returns></returns>
        public TItem FindItem(Id<TId> Id)
        {
            return Items.FirstOrDefault(X => new Id<TId>(X.Id.GetValue()) == Id);
        }

        /// <summary>
        /// Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.
        /// </summary>
        public virtual void Dispose()
        {
            m_GkConfigurator.ItemsChanged -= GkConfiguratorOnItemsChanged;
            m_GkConfigurator.CanAccessChanged -= GkConfiguratorOnCanAccessChanged;
            m_GkConfigurator.CanEditChanged -= GkConfiguratorOnCanEditChanged;
            m_GkConfigurator.PasswordStateChanged -= GkConfiguratorOnPasswordStateChanged;
        }

        /// <summary>
        /// Enters the password.
        /// </summary>
        /// <param name="Password">The password.</param>
        /// <returns></returns>
        public Result EnterPassword(string Password)
        {
            return m_GkConfigurator.EnterPassword(Password);
        }

        /// <summary>
        /// Forgets the password.
        /// </summary>
        /// <returns></returns>
        public Result ForgetPassword()
        {
            return m_GkConfigurator.ForgetPassword();
        }

        /// <summary>
        /// Fetches the item.
        /// </summary>
        /// <param name="Id">The id.</param>
        /// <returns></returns>
        public virtual TItem FetchItem(Id<TId> Id)
        {
            return m_ItemFactory.CreateItem(Id, m_GkConfigurator, GetItemLog(Id));
        }

        /// <summary>
        /// Gets the item log.
        /// </summary>
        /// <param name="Id">The identifier.</param>
        /// <returns></returns>
        protected virtual ILog GetItemLog(Id<TId> Id)
        {
            return Log.DuplicateAdd("Item");
        }

        /// <summary>
        /// Fetches the item.
        /// </summary>
        /// <param name="Index">The index.</param>
        /// <returns></returns>
        public virtual TItem FetchItem(uint Index)
        {
            Result Result;
            var ItemId = m_GkConfigurator.GetItemId(Index, out Result);
            if (!(bool)Result) return null;
            return FetchItem(ItemId);
        }

        /// <summary>
        /// Gets the items count.
        /// </summary>
        /// <returns></returns>
        public uint GetItemsCount()
        {
            return m_GkConfigurator.GetItemsCount();
        }

        /// <summary>
        /// Called when [has error changed].
        /// </summary>
        protected virtual void OnHasErrorChanged()
        {
            var LHandler = HasErrorChanged;
            if (LHandler != null) LHandler(this, EventArgs.Empty);
        }

        /// <summary>
        /// Called when [has warning changed].
        /// </summary>
        protected virtual void OnHasWarningChanged()
        {
            var LHandler = HasWarningChanged;
            if (LHandler != null) LHandler(this, EventArgs.Empty);
        }

        /// <summary>
        /// Gks the configurator on can access changed.
        /// </summary>
        /// <param name="Sender">The sender.</param>
        /// <param name="Args">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void GkConfiguratorOnCanAccessChanged(object Sender, EventArgs Args)
        {
            m_DispatcherService.Invoke(UpdateAccessState);
        }

        /// <summary>
        /// Gks the configurator on can edit changed.
        /// </summary>
        /// <param name="Sender">The sender.</param>
        /// <param name="Args">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void GkConfiguratorOnCanEditChanged(object Sender, EventArgs Args)
        {
            m_DispatcherService.Invoke(UpdateAccessState);
        }

        /// <summary>
        /// Gks the configurator on items changed.
        /// </summary>
        /// <param name="Sender">The sender.</param>
        /// <param name="ItemsChangedEventArgs">The <see cref="ItemsChangedEventArgs" /> instance containing the event data.</param>
        private void GkConfiguratorOnItemsChanged(object Sender, ItemsChangedEventArgs ItemsChangedEventArgs)
        {
            var LArgs = new ItemsSourceUpdateArgs(ItemsChangedEventArgs.Added, ItemsChangedEventArgs.Updated, ItemsChangedEventArgs.Removed);
            m_DispatcherService.Invoke(() =>
                {
                    SyncItems(LArgs);
                });
        }

        /// <summary>
        /// Gks the configurator on password state changed.
        /// </summary>
        /// <param name="Sender">The sender.</param>
        /// <param name="Args">The <see cref="EventArgs" /> instance containing the event data.</param>
        private void GkConfiguratorOnPasswordStateChanged(object Sender, EventArgs Args)
        {
            m_DispatcherService.Invoke(UpdateAccessState);
        }

        /// <summary>
        /// Inits this instance.
        /// </summary>
        private void Init()
        {
            m_ItemsCollection = new SyncronizableCollection<TItem, TId>(this, new ItemsRequestCacheFactory<TItem, TId>(), Log.DuplicateAdd("SyncCollection"));
            Errors = new ObservableCollection<Result>();
            AllErrors = new ObservableCollection<Result>();
            AllWarnings = new ObservableCollection<Result>();
            ResetValues();

            m_GkConfigurator.ItemsChanged += GkConfiguratorOnItemsChanged;
            m_GkConfigurator.CanAccessChanged += GkConfiguratorOnCanAccessChanged;
            m_GkConfigurator.CanEditChanged += GkConfiguratorOnCanEditChanged;
            m_GkConfigurator.PasswordStateChanged += GkConfiguratorOnPasswordStateChanged;
            UpdateAccessState();
        }

        /// <summary>
        /// Resets the values.
        /// </summary>
        private void ResetValues()
        {
            m_CanEditConfigurator.Value = ResCode.ComponentUnavailable;
            m_CanAccessConfigurator.Value = ResCode.ComponentUnavailable;
            m_IsPasswordOk.Value = false;
            m_IsPasswordNeeded.Value = false;
        }

        /// <summary>
        /// Syncs the items.
        /// </summary>
        /// <param name="ItemsSourceUpdateArgs">The items source update arguments.</param>
        private void SyncItems(ItemsSourceUpdateArgs ItemsSourceUpdateArgs)
        {
            SyncValidationInfo();
            UpdateAccessState();
            m_ItemsCollection.SyncItems(ItemsSourceUpdateArgs);
            SortItems();
        }

        /// <summary>
        /// Syncs the validation information.
        /// </summary>
        private void SyncValidationInfo()
        {
            m_GkConfigurator.GetErrors(Errors);
            var LAllErrors = new List<Result>();
            m_GkConfigurator.GetAllErrors(LAllErrors);
            AllErrors.Clear();
            AllWarnings.Clear();
            foreach (var LRes in LAllErrors)
            {
                if (!(bool)LRes)
                {
                    AllErrors.Add(LRes);
                }
                else
                {
                    AllWarnings.Add(LRes);
                }
            }
            m_HasError.Value = AllErrors.Count > 0;
            m_HasWarning.Value = AllWarnings.Count > 0;
            OnHasErrorChanged();
            OnHasWarningChanged();
        }

        /// <summary>
        /// Sorts the items.
        /// </summary>
        private void SortItems()
        {
            if (m_Comparer == null) return;
            Items.SortCollection(m_Comparer);
        }

        /// <summary>
        /// Updates the state of the access.
        /// </summary>
        private void UpdateAccessState()
        {
            m_GkConfigurator.CanEditConfigurator(m_CanEditConfigurator);
            m_GkConfigurator.CanAccessConfigurator(m_CanAccessConfigurator);
            m_GkConfigurator.IsPasswordOk(m_IsPasswordOk);
            m_GkConfigurator.IsPasswordNeeded(m_IsPasswordNeeded);
            m_GkConfigurator.IsChanged(m_IsChanged);
        }
    }
}

namespace ObraLix.ViewModels.Helpers.impl
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using Catel;
    using CoreCli;
    using CoreCli.Log;
    using CoreCs.Collections;
    using CoreCs.Collections.impl;
    using CoreCs.Services;
    using CoreCs.Tasks.Executor;
    using CoreCs.Values.common.Value;
    using ObraLix.Services.GkStatus;

    /// <summary>
    /// Implementation of GkItemsCollectionViewFactory.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class GkItemsCollectionViewFactory : ItemsCollectionViewFactoryBase, IGkItemsCollectionViewFactory
    {
        #region Fields
        /// <summary>
        /// The _gas kit status service.
        /// </summary>
        protected readonly IGasKitStatusService m_GasKitStatusService;
        #endregion
        /// <summary>
        /// Initializes a new instance of the GkItemsCollectionViewFactory class.
        /// </summary>
        /// <param name="OrderedAsyncExecutorFactory">The _ordered asynchronous executor factory.</param>
        /// <param name="MultiThreadedAsyncExecutorFactory">The multi threaded asynchronous executor factory.</param>
        /// <param name="BlockingExecutorFactory">The _blocking executor factory.</param>
        /// <param name="Log">The log.</param>
        /// <param name="DispatcherService">The _dispatcher service.</param>
        /// <param name="ItemsCollectionViewFactory">The items collection view factory.</param>
        /// <param name="GasKitStatusService">The gas kit status service.</param>
        public GkItemsCollectionViewFactory(IAsyncExecutorFactory OrderedAsyncExecutorFactory,
            IAsyncExecutorFactory MultiThreadedAsyncExecutorFactory, IBlockingExecutorFactory BlockingExecutorFactory,
            ILog Log, IDispatcherService DispatcherService, IItemsCollectionViewFactory ItemsCollectionViewFactory, IGasKitStatusService GasKitStatusService)
            : base(OrderedAsyncExecutorFactory, MultiThreadedAsyncExecutorFactory, BlockingExecutorFactory,
                DispatcherService, Log)
        {
            Argument.IsNotNull("ItemsCollectionViewFactory", ItemsCollectionViewFactory);
            Argument.IsNotNull("GasKitStatusService", GasKitStatusService);

            this.ItemsCollectionViewFactory = ItemsCollectionViewFactory;
            m_GasKitStatusService = GasKitStatusService;
        }

        /// <summary>
        /// Gets the items collection view factory.
        /// </summary>
        public IItemsCollectionViewFactory ItemsCollectionViewFactory { get; private set; }

        /// <summary>
        /// Creates the specified value.
        /// </summary>
        /// <typeparam name="TCollectionItemsType">The type of the collection items type.</typeparam>
        /// <typeparam name="TValueType">The type of the value type.</typeparam>
        /// <param name="AvailableItems">The available items.</param>
        /// <param name="SelectedValue">The selected value.</param>
        /// <param name="ItemToValue">The item to value.</param>
        /// <param name="SelectedValueSetter">The selected value setter.</param>
        /// <param name="Tag">The tag.</param>
        /// <returns>IGkItemsCollectionViewBuilder&lt;TCollectionItemsType, TValueType&gt;.</returns>
        public IGkItemsCollectionViewBuilder<TCollectionItemsType, TValueType> Create<TCollectionItemsType, TValueType>(
            IEnumerable<TCollectionItemsType> AvailableItems, IValidatableValue<TValueType> SelectedValue,
            Func<TCollectionItemsType, TValueType> ItemToValue, Func<TValueType, Result> SelectedValueSetter, String Tag)
        {
            return new GkItemsCollectionViewBuilder<TCollectionItemsType, TValueType>(AvailableItems, SelectedValue, Tag,
                SelectedValueSetter, ItemToValue, m_DispatcherService, m_OrderedAsyncExecutorFactory,
                m_MultiThreadedAsyncExecutorFactory, m_BlockingExecutorFactory, m_Log, m_GasKitStatusService);
        }

        /// <summary>
        /// Creates the specified models.
        /// </summary>
        /// <typeparam name="TCollectionItemsType">The type of the collection items type.</typeparam>
        /// <typeparam name="TValueType">The type of the value type.</typeparam>
        /// <param name="AvailableItems">The available items.</param>
        /// <param name="SelectedValue">The selected value.</param>
        /// <param name="ItemToValue">The item to value.</param>
        /// <param name="SelectedValueSetter">The selected value setter.</param>
        /// <param name="Tag">The tag.</param>
        /// <returns>IGkItemsCollectionViewBuilder&lt;TCollectionItemsType, TValueType&gt;.</returns>
        public IGkItemsCollectionViewBuilder<TCollectionItemsType, TValueType> Create<TCollectionItemsType, TValueType>(
            IEnumerable<TCollectionItemsType> AvailableItems, IValue<TValueType> SelectedValue,
            Func<TCollectionItemsType, TValueType> ItemToValue, Func<TValueType, Result> SelectedValueSetter, String Tag)
        {
            return new GkItemsCollectionViewBuilder<TCollectionItemsType, TValueType>(AvailableItems, SelectedValue, Tag,
                SelectedValueSetter, ItemToValue, m_DispatcherService, m_OrderedAsyncExecutorFactory,
                m_MultiThreadedAsyncExecutorFactory, m_BlockingExecutorFactory, m_Log, m_GasKitStatusService);
        }
    }
}

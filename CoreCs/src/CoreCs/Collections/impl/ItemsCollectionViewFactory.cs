/*
 * Hands out item collection view builders that all share one set of executor factories, a
 * dispatcher service and a log supplied at construction. The base class null-checks and keeps
 * these dependencies. The derived factory's two Create overloads each construct a new builder,
 * passing the caller's items, value, converter, setter and tag together with the shared
 * dependencies. The overload chosen by the value's static type decides whether that builder later
 * produces a validatable or a plain view.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Catel;
using CoreCli.Log;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;

namespace CoreCs.Collections.impl
{
    /// <summary>
    /// Holds only the shared dependencies; every builder created later receives these same
    /// instances.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public abstract class ItemsCollectionViewFactoryBase : IItemsCollectionViewFactoryBase
    {
        protected readonly IAsyncExecutorFactory m_OrderedAsyncExecutorFactory;
        protected readonly IAsyncExecutorFactory m_MultiThreadedAsyncExecutorFactory;
        protected readonly IBlockingExecutorFactory m_BlockingExecutorFactory;
        protected readonly IDispatcherService m_DispatcherService;
        protected readonly ILog m_Log;

        protected internal ItemsCollectionViewFactoryBase(IAsyncExecutorFactory OrderedAsyncExecutorFactory,
                                                          IAsyncExecutorFactory MultiThreadedAsyncExecutorFactory,
                                                          IBlockingExecutorFactory BlockingExecutorFactory,
                                                          IDispatcherService DispatcherService,
                                                          ILog Log)
        {
            // Catel's Argument.IsNotNull throws on a null dependency, so no factory exists with
            // one missing.
            Argument.IsNotNull("DispatcherService", DispatcherService);
            Argument.IsNotNull("OrderedAsyncExecutorFactory", OrderedAsyncExecutorFactory);
            Argument.IsNotNull("MultiThreadedAsyncExecutorFactory", MultiThreadedAsyncExecutorFactory);
            Argument.IsNotNull("BlockingExecutorFactory", BlockingExecutorFactory);
            Argument.IsNotNull("Log", Log);

            m_OrderedAsyncExecutorFactory = OrderedAsyncExecutorFactory;
            m_MultiThreadedAsyncExecutorFactory = MultiThreadedAsyncExecutorFactory;
            m_BlockingExecutorFactory = BlockingExecutorFactory;
            m_DispatcherService = DispatcherService;
            m_Log = Log;
        }
    }

    [ExcludeFromCodeCoverage]
    public class ItemsCollectionViewFactory : ItemsCollectionViewFactoryBase, IItemsCollectionViewFactory
    {
        /// <summary>
        /// The parameter order differs from the base, with Log before DispatcherService here, and
        /// the base call swaps them back, so positional callers must follow this order.
        /// </summary>
        protected internal ItemsCollectionViewFactory(IAsyncExecutorFactory OrderedAsyncExecutorFactory,
                                                      IAsyncExecutorFactory MultiThreadedAsyncExecutorFactory,
                                                      IBlockingExecutorFactory BlockingExecutorFactory,
                                                      ILog Log,
                                                      IDispatcherService DispatcherService)
            : base(OrderedAsyncExecutorFactory, MultiThreadedAsyncExecutorFactory, BlockingExecutorFactory, DispatcherService, Log)
        {
        }

        /// <summary>
        /// Taking IValidatableValue routes to the builder's validatable constructor. Arguments are
        /// reordered on the way: Tag moves ahead of the setter, and ItemToValue becomes the
        /// builder's Converter.
        /// </summary>
        public IItemsCollectionViewBuilder<TCollectionItemsType, TValueType> Create<TCollectionItemsType, TValueType>(
            IEnumerable<TCollectionItemsType> AvailableItems,
            IValidatableValue<TValueType> SelectedValue,
            Func<TCollectionItemsType, TValueType> ItemToValue,
            Func<TValueType, CoreCli.Result> SelectedValueSetter,
            string Tag)
        {
            // Each call builds a fresh builder with nothing cached, so options chained on one
            // builder never affect another.
            return new ItemsCollectionViewBuilder<TCollectionItemsType, TValueType>(AvailableItems,
                                                                                    SelectedValue,
                                                                                    Tag,
                                                                                    SelectedValueSetter,
                                                                                    ItemToValue,
                                                                                    m_DispatcherService,
                                                                                    m_OrderedAsyncExecutorFactory,
                                                                                    m_MultiThreadedAsyncExecutorFactory,
                                                                                    m_BlockingExecutorFactory,
                                                                                    m_Log);
        }

        /// <summary>
        /// Chosen when the value's static type is only IValue. An IValidatableValue held in an
        /// IValue variable lands here too and then yields a plain view.
        /// </summary>
        public IItemsCollectionViewBuilder<TCollectionItemsType, TValueType> Create<TCollectionItemsType, TValueType>(
            IEnumerable<TCollectionItemsType> AvailableItems,
            IValue<TValueType> SelectedValue,
            Func<TCollectionItemsType, TValueType> ItemToValue,
            Func<TValueType, CoreCli.Result> SelectedValueSetter,
            string Tag)
        {
            return new ItemsCollectionViewBuilder<TCollectionItemsType, TValueType>(AvailableItems,
                                                                                    SelectedValue,
                                                                                    Tag,
                                                                                    SelectedValueSetter,
                                                                                    ItemToValue,
                                                                                    m_DispatcherService,
                                                                                    m_OrderedAsyncExecutorFactory,
                                                                                    m_MultiThreadedAsyncExecutorFactory,
                                                                                    m_BlockingExecutorFactory,
                                                                                    m_Log);
        }
    }
}

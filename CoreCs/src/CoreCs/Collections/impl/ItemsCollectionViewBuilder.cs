/*
 * Assembles an items collection view from a source of choices, a selected value, a setter and a
 * converter, configured through chained calls before the build. The chained methods only record
 * options in protected fields. BuildItem then picks an executor factory from the async mode, wraps
 * the setter in that executor with the skippable flag and a tag derived from the builder tag, and
 * hooks the finish callback to the executor's Executed event. It hands executor, collection, value
 * and converter to either a validatable or a plain view, and which one is fixed by the constructor
 * used.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Catel;
using CoreCli.Log;
using CoreCs.Builders;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using CoreCs.Values.common.Value;
using LibCommonCs.Values.ValueEditor.factories;

namespace CoreCs.Collections.impl
{
    /// <summary>
    /// Generic base for fluent builders. T is the concrete builder interface, so every
    /// configuration method can return This typed as the caller's builder and calls can be chained.
    /// Each method just assigns a field, so an option set later overwrites the same option set
    /// earlier.
    /// </summary>
    public abstract class ItemsCollectionViewBuilderBase<T, TItem, TParam> :
        BuilderBase<T, IItemsCollectionView<TItem>>,
        IItemsCollectionViewBuilderBase<T, TItem, TParam>
        where T : class, IItemsCollectionViewBuilderBase<T, TItem, TParam>
    {
        /// <summary>
        /// Optional check handed to the view; stays null unless CanExecute is called.
        /// </summary>
        protected Func<TParam, CoreCli.Result> m_CanExecuteFunc;
        /// <summary>
        /// Holds a single finish callback; a second OnFinished call replaces the first.
        /// </summary>
        protected Action<CoreCli.Result> m_OnFinishedAction;
        protected bool m_RunFinishedOnDispatcher;
        protected bool m_Skippable;
        protected bool m_WithFallBackSupport;

        protected readonly IEnumerable<TItem> m_Source;
        protected readonly IValue<TParam> m_Value;
        protected readonly string m_Tag;
        /// <summary>
        /// m_ValueSetter becomes the work function of the executor built in BuildItem. m_Converter
        /// goes to the view alongside that executor and turns a TItem into the TParam type the
        /// setter takes.
        /// </summary>
        protected readonly Func<TParam, CoreCli.Result> m_ValueSetter;
        protected readonly Func<TItem, TParam> m_Converter;

        protected readonly IDispatcherService m_DispatcherService;
        protected readonly IAsyncExecutorFactory m_OrderedAsyncExecutorFactory;
        protected readonly IAsyncExecutorFactory m_MultiThreadedAsyncExecutorFactory;
        protected readonly IBlockingExecutorFactory m_BlockingExecutorFactory;
        protected readonly ILog m_Log;
        /// <summary>
        /// True only when built through the IValidatableValue constructor; BuildItem reads it to
        /// choose the validatable view, and nothing changes it afterwards.
        /// </summary>
        protected readonly bool m_IsValidatable;

        /// <summary>
        /// Validatable variant. Catel's Argument.IsNotNull throws on any null dependency before
        /// anything is stored, then the builder is marked validatable.
        /// </summary>
        protected internal ItemsCollectionViewBuilderBase(IEnumerable<TItem> Source,
                                                          IValidatableValue<TParam> Value,
                                                          string Tag,
                                                          Func<TParam, CoreCli.Result> ValueSetter,
                                                          Func<TItem, TParam> Converter,
                                                          IDispatcherService DispatcherService,
                                                          IAsyncExecutorFactory OrderedAsyncExecutorFactory,
                                                          IAsyncExecutorFactory MultiThreadedAsyncExecutorFactory,
                                                          IBlockingExecutorFactory BlockingExecutorFactory,
                                                          ILog Log)
        {
            Argument.IsNotNull("ValueSetter", ValueSetter);
            Argument.IsNotNull("Converter", Converter);
            Argument.IsNotNull("DispatcherService", DispatcherService);
            Argument.IsNotNull("OrderedAsyncExecutorFactory", OrderedAsyncExecutorFactory);
            Argument.IsNotNull("MultiThreadedAsyncExecutorFactory", MultiThreadedAsyncExecutorFactory);
            Argument.IsNotNull("BlockingExecutorFactory", BlockingExecutorFactory);
            Argument.IsNotNull("ValueSetter", ValueSetter);
            Argument.IsNotNull("Value", Value);
            Argument.IsNotNull("Source", Source);
            Argument.IsNotNull("Tag", Tag);
            Argument.IsNotNull("Log", Log);

            m_IsValidatable = true;
            m_Source = Source;
            m_Value = Value;
            m_Tag = Tag;
            m_ValueSetter = ValueSetter;
            m_DispatcherService = DispatcherService;
            m_OrderedAsyncExecutorFactory = OrderedAsyncExecutorFactory;
            m_MultiThreadedAsyncExecutorFactory = MultiThreadedAsyncExecutorFactory;
            m_BlockingExecutorFactory = BlockingExecutorFactory;
            m_Log = Log;

            m_ValueSetter = ValueSetter;
            m_Converter = Converter;
        }

        /// <summary>
        /// Plain variant with the same checks and storage, but m_IsValidatable keeps its default
        /// false, so BuildItem produces a plain view.
        /// </summary>
        protected internal ItemsCollectionViewBuilderBase(IEnumerable<TItem> Source,
                                                          IValue<TParam> Value,
                                                          string Tag,
                                                          Func<TParam, CoreCli.Result> ValueSetter,
                                                          Func<TItem, TParam> Converter,
                                                          IDispatcherService DispatcherService,
                                                          IAsyncExecutorFactory OrderedAsyncExecutorFactory,
                                                          IAsyncExecutorFactory MultiThreadedAsyncExecutorFactory,
                                                          IBlockingExecutorFactory BlockingExecutorFactory,
                                                          ILog Log)
        {
            Argument.IsNotNull("ValueSetter", ValueSetter);
            Argument.IsNotNull("Converter", Converter);
            Argument.IsNotNull("DispatcherService", DispatcherService);
            Argument.IsNotNull("OrderedAsyncExecutorFactory", OrderedAsyncExecutorFactory);
            Argument.IsNotNull("MultiThreadedAsyncExecutorFactory", MultiThreadedAsyncExecutorFactory);
            Argument.IsNotNull("BlockingExecutorFactory", BlockingExecutorFactory);
            Argument.IsNotNull("ValueSetter", ValueSetter);
            Argument.IsNotNull("Value", Value);
            Argument.IsNotNull("Source", Source);
            Argument.IsNotNull("Tag", Tag);
            Argument.IsNotNull("Log", Log);

            m_Source = Source;
            m_Value = Value;
            m_Tag = Tag;
            m_ValueSetter = ValueSetter;
            m_DispatcherService = DispatcherService;
            m_OrderedAsyncExecutorFactory = OrderedAsyncExecutorFactory;
            m_MultiThreadedAsyncExecutorFactory = MultiThreadedAsyncExecutorFactory;
            m_BlockingExecutorFactory = BlockingExecutorFactory;
            m_Log = Log;

            m_ValueSetter = ValueSetter;
            m_Converter = Converter;
        }

        protected IValue<TParam> Value
        {
            get { return m_Value; }
        }

        /// <summary>
        /// Returns null when the stored value is not an IValidatableValue. BuildItem reads it only
        /// when m_IsValidatable is set, which happens only when the value came in as
        /// IValidatableValue, so the cast holds there.
        /// </summary>
        protected IValidatableValue<TParam> ValidatableValue
        {
            get { return m_Value as IValidatableValue<TParam>; }
        }

        /// <summary>
        /// Stores the callback and the dispatcher flag; nothing is subscribed until BuildItem
        /// attaches the callback to the executor.
        /// </summary>
        public T OnFinished(Action<CoreCli.Result> OnFinishedAction, bool RunAlwaysFromDispatcher = false)
        {
            Argument.IsNotNull("OnFinishedAction", OnFinishedAction);
            m_OnFinishedAction = OnFinishedAction;
            m_RunFinishedOnDispatcher = RunAlwaysFromDispatcher;
            return This;
        }

        public T CanExecute(Func<TParam, CoreCli.Result> CanExecuteFunc)
        {
            Argument.IsNotNull("CanExecuteFunc", CanExecuteFunc);
            m_CanExecuteFunc = CanExecuteFunc;
            return This;
        }

        /// <summary>
        /// Passed as the skippable argument to whichever executor factory BuildItem picks; once set
        /// it cannot be turned off.
        /// </summary>
        public T Skippable()
        {
            m_Skippable = true;
            return This;
        }

        /// <summary>
        /// Only forwarded to the view constructor.
        /// </summary>
        public T WithFallBackSupport()
        {
            m_WithFallBackSupport = true;
            return This;
        }

        /// <summary>
        /// Null means Async was never called, which makes BuildItem fall back to the blocking
        /// executor.
        /// </summary>
        protected EditorAsyncMode? m_EditorAsyncMode = null;

        /// <summary>
        /// Calling Async without an argument selects Ordered; any mode other than Ordered or
        /// MultiThreaded also ends up blocking in BuildItem.
        /// </summary>
        public T Async(EditorAsyncMode Mode = EditorAsyncMode.Ordered)
        {
            m_EditorAsyncMode = Mode;
            return This;
        }

        protected override IItemsCollectionView<TItem> BuildItem()
        {
            // Example: a builder tagged Volume gives an executor tagged Volume.Executor.
            string executorTag = m_Tag + ".Executor";
            IExecutor<TParam, CoreCli.Result> executor = null;

            // The switch is on a nullable enum, so null and any unlisted mode reach the default
            // branch.
            switch (m_EditorAsyncMode)
            {
                case EditorAsyncMode.Ordered:
                    executor = m_OrderedAsyncExecutorFactory.Create(m_ValueSetter, m_Skippable, executorTag);
                    break;
                case EditorAsyncMode.MultiThreaded:
                    executor = m_MultiThreadedAsyncExecutorFactory.Create(m_ValueSetter, m_Skippable, executorTag);
                    break;

                default:
                    executor = m_BlockingExecutorFactory.Create(m_ValueSetter, m_Skippable, executorTag);
                    break;
            }
            // The hook runs before the finish handler is attached and before the view receives the
            // executor, so a subclass can configure it first.
            PrepareExecutor(executor);

            if (m_OnFinishedAction != null)
            {
                // The wrapper receives the dispatcher service, the callback and the flag from
                // OnFinished, and its OnExecuted handler is what the executor's Executed event
                // calls.
                var dispatherHandlerWrapper = new DispatcherServiceWrapper(m_DispatcherService,
                                                                           m_OnFinishedAction,
                                                                           m_RunFinishedOnDispatcher);
                executor.Executed += dispatherHandlerWrapper.OnExecuted;
            }
            ObservableCollection<TItem> collection;
            // An ObservableCollection source is reused as the same instance, so later changes to
            // it reach the view. Any other enumerable is copied once here, and later changes to it
            // are not seen.
            if (m_Source is ObservableCollection<TItem>)
            {
                collection = m_Source as ObservableCollection<TItem>;
            }
            else
            {
                collection = new ObservableCollection<TItem>(m_Source);
            }

            // Both views receive the same arguments; only the value parameter differs, typed as
            // validatable or plain.
            if (m_IsValidatable)
            {
                return new ValidatableItemsCollectionView<TItem, TParam>(collection,
                                                                         ValidatableValue,
                                                                         m_Converter,
                                                                         executor,
                                                                         m_Log,
                                                                         m_DispatcherService,
                                                                         m_WithFallBackSupport,
                                                                         m_CanExecuteFunc);
            }

            return new ItemsCollectionView<TItem, TParam>(collection,
                                                          Value,
                                                          m_Converter,
                                                          executor,
                                                          m_Log,
                                                          m_DispatcherService,
                                                          m_WithFallBackSupport,
                                                          m_CanExecuteFunc);
        }

        /// <summary>
        /// Empty extension point; override it to adjust the new executor through its IExecutorInfo
        /// surface.
        /// </summary>
        protected virtual void PrepareExecutor(IExecutorInfo<CoreCli.Result> ExecutorInfo)
        {
        }
    }

    /// <summary>
    /// Concrete builder that fixes T as IItemsCollectionViewBuilder, so the chained methods return
    /// that interface; both constructors only forward to the base.
    /// </summary>
    public class ItemsCollectionViewBuilder<TItem, TParam> :
        ItemsCollectionViewBuilderBase<IItemsCollectionViewBuilder<TItem, TParam>, TItem, TParam>,
        IItemsCollectionViewBuilder<TItem, TParam>
    {
        public ItemsCollectionViewBuilder(IEnumerable<TItem> Source,
                                          IValidatableValue<TParam> Value,
                                          string Tag,
                                          Func<TParam, CoreCli.Result> ValueSetter,
                                          Func<TItem, TParam> Converter,
                                          IDispatcherService DispatcherService,
                                          IAsyncExecutorFactory OrderedAsyncExecutorFactory,
                                          IAsyncExecutorFactory MultiThreadedAsyncExecutorFactory,
                                          IBlockingExecutorFactory BlockingExecutorFactory,
                                          ILog Log)
            : base(Source,
                   Value,
                   Tag,
                   ValueSetter,
                   Converter,
                   DispatcherService,
                   OrderedAsyncExecutorFactory,
                   MultiThreadedAsyncExecutorFactory,
                   BlockingExecutorFactory,
                   Log)
        {
        }

        public ItemsCollectionViewBuilder(IEnumerable<TItem> Source,
                                          IValue<TParam> Value,
                                          string Tag,
                                          Func<TParam, CoreCli.Result> ValueSetter,
                                          Func<TItem, TParam> Converter,
                                          IDispatcherService DispatcherService,
                                          IAsyncExecutorFactory OrderedAsyncExecutorFactory,
                                          IAsyncExecutorFactory MultiThreadedAsyncExecutorFactory,
                                          IBlockingExecutorFactory BlockingExecutorFactory,
                                          ILog Log)
            : base(Source,
                   Value,
                   Tag,
                   ValueSetter,
                   Converter,
                   DispatcherService,
                   OrderedAsyncExecutorFactory,
                   MultiThreadedAsyncExecutorFactory,
                   BlockingExecutorFactory,
                   Log)
        {
        }
    }
}

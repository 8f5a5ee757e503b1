/*
 * Builds one shared set of schedulers, executor factories and editor factories, and exposes the
 * public ones through static read-only properties. Init wires them in dependency order: a
 * dispatcher wrapper for the calling thread, then an ordered scheduler, a multithreaded scheduler
 * and one FinishableStorage, then executor factories built on these. The value, collection-view
 * and measurable-editor factories that take those executors come last. Each component gets its own
 * log from DuplicateAdd with a component name. Until Init runs every property returns null, and
 * calling Init again replaces every instance.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using CoreCli.Log;
using CoreCs.Collections;
using CoreCs.Collections.impl;
using CoreCs.Services;
using CoreCs.Services.impl;
using CoreCs.TaskScheduler;
using CoreCs.Tasks.Executor;
using CoreCs.Units.common.v2.Editor;
using CoreCs.Values.common.ValueEditor;
using LibCommonCs.Values.ValueEditor;

namespace CoreCs
{
   [ExcludeFromCodeCoverage]
   public static class Instances
   {

      public const String MultiThreadedExecutorFactoryTag = "CoreCs.Instances.MultithreadedExecutor";


      /// <summary>
      /// Must run on the thread whose dispatcher the services should use, because
      /// Dispatcher.CurrentDispatcher returns the calling thread's dispatcher and creates one if
      /// that thread has none.
      /// </summary>
      public static void Init(ILog Log)
      {
         m_Log = Log;
         m_DispatcherService = new SystemDispatcherWrapper(System.Windows.Threading.Dispatcher.CurrentDispatcher);
         // Schedulers and storage are created before the executor factories because they are
         // passed into those constructors; a different order would hand null fields to them.
         m_OrderedTaskScheduler = new OrderedTaskScheduler(m_Log.DuplicateAdd("System.Tasks.OrderedTaskScheduler"));
         m_MultithreadedTaskScheduler = new MultiThreadedScheduler(m_Log.DuplicateAdd("System.Tasks.MultithreadedTaskScheduler"));
         m_FinishableStorage = new FinishableStorage(m_Log.DuplicateAdd("System.Tasks.FinishableStorage"));
         // Both async factories share the same FinishableStorage and dispatcher and differ only in
         // their scheduler, ordered or multithreaded.
         m_OrderedAsyncExecutorFactory = new AsyncExecutorFactory(m_OrderedTaskScheduler, m_FinishableStorage, m_DispatcherService);
         m_MultithreadedAsyncExecutorFactory = new AsyncExecutorFactory(m_MultithreadedTaskScheduler, m_FinishableStorage, m_DispatcherService);
         m_BlockingExecutorFactory = new BlockingExecutorFactory(m_DispatcherService);
         // The value editor and items collection view factories receive all three executor
         // factories, so they must be built after them.
         m_ValueEditorFactory = new ValueEditorFactory(m_OrderedAsyncExecutorFactory, m_MultithreadedAsyncExecutorFactory, m_BlockingExecutorFactory, m_DispatcherService, m_Log.DuplicateAdd("Core.ValueEditor"));
         m_ItemsCollectionViewFactory = new ItemsCollectionViewFactory(m_OrderedAsyncExecutorFactory, m_MultithreadedAsyncExecutorFactory, m_BlockingExecutorFactory, m_Log.DuplicateAdd("Core.ItemsCollectionView"), m_DispatcherService);

         // Each measurable editor factory is bound to exactly one executor factory: ordered async,
         // multithreaded async or blocking.
         m_OrderedAsyncMeasurableEditorFactory = new AsyncMeasurableEditorFactoryImpl(m_OrderedAsyncExecutorFactory, m_DispatcherService, m_Log.DuplicateAdd("Core.OrderedAsyncMeasurableEditor"));
         m_MultithreadedAsyncMeasurableEditorFactory = new AsyncMeasurableEditorFactoryImpl(m_MultithreadedAsyncExecutorFactory, m_DispatcherService, m_Log.DuplicateAdd("Core.MultithreadedAsyncMeasurableEditor"));
         m_BlockingMeasurableEditorFactory = new BlockingMeasurableEditorFactoryImpl(m_BlockingExecutorFactory, m_DispatcherService, m_Log.DuplicateAdd("Core.BlockingMeasurableEditor"));
      }

      public static IDispatcherService DispatcherService
      {
         get { return m_DispatcherService; }
      }

      public static IAsyncExecutorFactory OrderedAsyncExecutorFactory
      {
         get { return m_OrderedAsyncExecutorFactory; }
      }

      public static IAsyncExecutorFactory MultithreadedAsyncExecutorFactory
      {
         get { return m_MultithreadedAsyncExecutorFactory; }
      }

      public static IBlockingExecutorFactory BlockingExecutorFactory
      {
         get { return m_BlockingExecutorFactory; }
      }

      public static IAsyncMeasurableEditorFactory OrderedAsyncMeasurableEditorFactory
      {
         get { return m_OrderedAsyncMeasurableEditorFactory; }
      }

      public static IAsyncMeasurableEditorFactory MultithreadedAsyncMeasurableEditorFactory
      {
         get { return m_MultithreadedAsyncMeasurableEditorFactory; }
      }

      public static IBlockingMeasurableEditorFactory BlockingMeasurableEditorFactory
      {
         get { return m_BlockingMeasurableEditorFactory; }
      }

      public static IValueEditorFactory ValueEditorFactory
      {
         get { return m_ValueEditorFactory; }
      }

      public static IItemsCollectionViewFactory ItemsCollectionViewFactory
      {
         get { return m_ItemsCollectionViewFactory; }
      }

      /// <summary>
      /// Only Init assigns these fields; reads before Init see null.
      /// </summary>
      private static ILog m_Log;
      private static IDispatcherService m_DispatcherService;
      private static IAsyncExecutorFactory m_OrderedAsyncExecutorFactory;
      private static IAsyncExecutorFactory m_MultithreadedAsyncExecutorFactory;
      private static IBlockingExecutorFactory m_BlockingExecutorFactory;
      private static IAsyncMeasurableEditorFactory m_OrderedAsyncMeasurableEditorFactory;
      private static IAsyncMeasurableEditorFactory m_MultithreadedAsyncMeasurableEditorFactory;
      private static IBlockingMeasurableEditorFactory m_BlockingMeasurableEditorFactory;
      private static IValueEditorFactory m_ValueEditorFactory;
      private static IItemsCollectionViewFactory m_ItemsCollectionViewFactory;
      /// <summary>
      /// Schedulers and storage have no public accessor; other code reaches them only through the
      /// executor factories.
      /// </summary>
      private static OrderedTaskScheduler m_OrderedTaskScheduler;
      private static MultiThreadedScheduler m_MultithreadedTaskScheduler;
      private static FinishableStorage m_FinishableStorage;


   }
}

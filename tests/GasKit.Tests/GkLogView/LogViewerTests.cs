using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using CoreCli.Log;
using CoreCli;
using CoreCs.TaskScheduler;
using CoreCs.BaseTypes;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using GkLogViewLib.DataLayer;
using GkLogViewLib.DataLayer.factories;
using GkLogViewLib.Models.DataSource.factories;
using GkLogViewLib.Models.LogViewManager;
using GkLogViewLib.Models.LogViewManager.factories;
using GkLogViewTypesLib.DataLayer.v2;
using GkLogViewTypesLib.Models.DataSource;
using GkLogViewTypesLib.Models.LogViewManager;
using LibCoreCli;
using Xunit;

namespace GasKit.Tests.GkLogView
{
    // The viewer's models as App joins them, over logs written by the program's own logger.
    // Mono has no PresentationCore: every sourcer type carries a System.Windows.Media.Color, so
    // these tests stop where records meet sourcers (filtering and templates need WPF at run time).
    public class LogViewerTests : IDisposable
    {
        private readonly string m_Dir = Path.Combine(Path.GetTempPath(), "gklogview-" + Guid.NewGuid().ToString("N"));
        private readonly ILog m_ViewerLog = Logs.Create("GkLogView", new StubLoggerObj(new StubLog()));
        private readonly List<IDisposable> m_Disposables = new List<IDisposable>();

        public LogViewerTests()
        {
            Directory.CreateDirectory(m_Dir);
        }

        public void Dispose()
        {
            m_Disposables.ForEach(D => D.Dispose());
            Directory.Delete(m_Dir, true);
        }

        private IGkLoggerObj CreateLogger(string Name)
        {
            var logger = CLogFactory.CreateLoggerObj(Name, Path.Combine(m_Dir, "GasKitUI.exe"));
            logger.SetLogLevel(TLogLevel.LL_TRACE);
            m_Disposables.Add(logger);
            return logger;
        }

        private string LogPath(string Name)
        {
            return Path.Combine(m_Dir, Name + ".gk_log");
        }

        private ILogFile Open(string Name)
        {
            var file = new LogFactory().CreateLogFile(LogPath(Name), m_ViewerLog);
            m_Disposables.Add(file);
            return file;
        }

        private static IAsyncExecutorFactory Executors()
        {
            return new InlineExecutors();
        }

        [Fact]
        public void LogIsOpenedReadAndFollowedAsItGrows()
        {
            var logger = CreateLogger("station");
            var pump = Logs.Create("Station.Pump", logger);
            Logs.Info(pump, "pump {0} started", 1);
            Logs.Warning(pump, "pump {0} slow", 1);

            var file = Open("station");
            Assert.True(file.IsOpen);
            Assert.Equal(2u, file.RecordsCount);
            var record = file.GetRecordData(1);
            Assert.Equal("pump 1 slow", record.Message);
            Assert.Equal(TLogLevel.LL_WARNING, record.Level);
            Assert.Equal("Station.Pump", file.GetSourcerDataById(record.SourcerId).Name);

            Logs.Error(Logs.Create("Station.Tank", logger), "tank low");
            Assert.Equal(2u, file.RecordsCount);
            file.ReadCounters();
            Assert.Equal(3u, file.RecordsCount);
            Assert.Equal(2u, file.SourcersCount);
            Assert.Equal("tank low", file.GetRecordData(2).Message);
        }

        [Fact]
        public void SecondLogIsAddedBesideTheFirst()
        {
            var first = Logs.Create("App", CreateLogger("first"));
            var second = Logs.Create("App", CreateLogger("second"));
            Logs.Info(first, "one");
            Logs.Info(second, "two");
            Logs.Info(second, "three");

            var generator = new ThreadedUpdateEventGenerator(1000, m_ViewerLog);
            m_Disposables.Add(generator);
            var readers = new LogRecordReaderFactory(new LogDataFactory(), Executors());
            var suppliers = new LogSuppliersManagerFactory(new LogSupplierFactory(readers, new LogFactory(), generator, 500)).Create(m_ViewerLog);
            m_Disposables.Add(suppliers);

            suppliers.AddSupplier(LogPath("first"));
            var added = suppliers.AddSupplier(LogPath("second"));

            Assert.Equal(2, suppliers.LogSuppliers.Count);
            Assert.Equal(2u, added.Id.GetValue());
            Assert.Equal(2u, added.TotalRecordsCount.Value);
            Assert.Equal(3u, suppliers.TotalRecordsCount.Value);
        }

        [Fact]
        public void BeginDateFilterFindsTheFirstRecordByBinarySearch()
        {
            var log = Logs.Create("App", CreateLogger("dated"));
            var times = new List<DateTime>();
            for (var i = 0; i < 5; i++)
            {
                times.Add(DateTime.Now);
                Logs.Info(log, "record {0}", i);
                Thread.Sleep(30);
            }
            var generator = new ThreadedUpdateEventGenerator(1000, m_ViewerLog);
            m_Disposables.Add(generator);
            var reader = new LogRecordReaderFactory(new LogDataFactory(), Executors())
                .Create(Open("dated"), new Id<CLogSupplier>(1), 100, generator, m_ViewerLog);
            m_Disposables.Add(reader);

            reader.SetBeginDateFilter(times[4].AddMilliseconds(-10));
            Assert.Equal(4u, reader.ReadRecordsCount);
            reader.SetBeginDateFilter(times[0].AddDays(-1));
            Assert.Equal(0u, reader.ReadRecordsCount);
            reader.SetBeginDateFilter(times[4].AddDays(1));
            Assert.Equal(5u, reader.ReadRecordsCount);
        }

        [Fact]
        public void BeginDateSearchFindsItsRecordWhileTheReaderReads()
        {
            var log = Logs.Create("App", CreateLogger("long"));
            for (var i = 0; i < 4000; i++)
            {
                Logs.Info(log, "record {0} of a long log", i);
                if (i % 100 == 0)
                    Thread.Sleep(2);
            }
            var file = Open("long");
            var target = file.GetRecordData(2000).Time;
            uint expected = 0;
            while (file.GetRecordData(expected).Time < target)
                expected++;

            var generator = new ThreadedUpdateEventGenerator(1000, m_ViewerLog);
            m_Disposables.Add(generator);
            var reader = new LogRecordReaderFactory(new LogDataFactory(), Executors())
                .Create(file, new Id<CLogSupplier>(1), 100, generator, m_ViewerLog);
            m_Disposables.Add(reader);

            // the reader thread reads the same file while the date search runs on the UI thread
            Exception readerFault = null;
            var done = false;
            var readerThread = new Thread(() =>
            {
                try
                {
                    for (uint i = 0; !Volatile.Read(ref done); i = (i + 1) % file.RecordsCount)
                        lock (file)
                            file.GetRecordData(i);
                }
                catch (Exception ex)
                {
                    readerFault = ex;
                }
            });
            readerThread.Start();
            try
            {
                for (var i = 0; i < 300; i++)
                {
                    reader.SetBeginDateFilter(target);
                    Assert.Equal(expected, reader.ReadRecordsCount);
                }
            }
            finally
            {
                Volatile.Write(ref done, true);
                readerThread.Join();
            }
            Assert.Null(readerFault);
        }

        [Fact]
        public void SearchWrapsAroundFromTheSelectedRecord()
        {
            var manager = new LogViewManagerFactory(new LogDataMerger(), new SourcerFactory(new NoRestorer()),
                    new SourcersTemplatesManagerFactory(), Executors(), new InlineDispatcher())
                .Create(new LogSuppliersManagerFactory(new LogSupplierFactory(null, new LogFactory(), null)).Create(m_ViewerLog), m_ViewerLog);
            foreach (var text in new[] { "pump started", "tank low", "pump stopped", "shift closed" })
            {
                manager.Records.Add(new Line((uint)manager.Records.Count + 1, text));
            }
            var found = new BlockingCollection<IRecord>();
            manager.SearchFinished += (Sender, Args) => found.Add(Args.LogRecord);
            Func<string, SearchDirections, IRecord> search = (Text, Direction) =>
            {
                manager.StartSearch(Text, Direction);
                IRecord record;
                Assert.True(found.TryTake(out record, 5000), "search did not finish");
                return record;
            };

            // the record just before (after) the selection is reached after the wrap
            manager.SetSelectedLogRecord(manager.Records[2]);
            Assert.Equal(2u, search("TANK", SearchDirections.Forward).Number);
            manager.SetSelectedLogRecord(manager.Records[0]);
            Assert.Equal(2u, search("tank", SearchDirections.Backward).Number);
            Assert.Equal(3u, search("pump", SearchDirections.Backward).Number);
            Assert.Null(search("fuel", SearchDirections.Forward));
        }

        [Fact]
        public void SearchWithNothingSelectedReachesTheEndRecords()
        {
            var manager = new LogViewManagerFactory(new LogDataMerger(), new SourcerFactory(new NoRestorer()),
                    new SourcersTemplatesManagerFactory(), Executors(), new InlineDispatcher())
                .Create(new LogSuppliersManagerFactory(new LogSupplierFactory(null, new LogFactory(), null)).Create(m_ViewerLog), m_ViewerLog);
            foreach (var text in new[] { "pump started", "tank low", "shift closed" })
            {
                manager.Records.Add(new Line((uint)manager.Records.Count + 1, text));
            }
            var found = new BlockingCollection<IRecord>();
            manager.SearchFinished += (Sender, Args) => found.Add(Args.LogRecord);
            IRecord record;

            manager.StartSearch("closed", SearchDirections.Forward);
            Assert.True(found.TryTake(out record, 5000), "search did not finish");
            Assert.Equal(3u, record?.Number);
            manager.StartSearch("started", SearchDirections.Backward);
            Assert.True(found.TryTake(out record, 5000), "search did not finish");
            Assert.Equal(1u, record?.Number);
        }

        [Fact]
        public void DateSearchWithAnUnparsableDateMovesNowhere()
        {
            // the date is typed as dd.MM.yy; a date in another form finds nothing, so the view (none here) is left alone
            var search = Activator.CreateInstance(typeof(LogFactory).Assembly.GetType("GkLogViewLib.Helpers.RecordSearch"), new object[] { null });
            search.GetType().GetMethod("SelectRecordByDateTime").Invoke(search, new object[] { "31/12/24", "10:30" });
        }

        [Fact]
        public void SuppliersClearResetsTheTotalRecordsCount()
        {
            Logs.Info(Logs.Create("App", CreateLogger("cleared")), "one");
            var generator = new ThreadedUpdateEventGenerator(1000, m_ViewerLog);
            m_Disposables.Add(generator);
            var readers = new LogRecordReaderFactory(new LogDataFactory(), Executors());
            var suppliers = new LogSuppliersManagerFactory(new LogSupplierFactory(readers, new LogFactory(), generator, 500)).Create(m_ViewerLog);
            m_Disposables.Add(suppliers);
            suppliers.AddSupplier(LogPath("cleared"));
            Assert.Equal(1u, suppliers.TotalRecordsCount.Value);

            suppliers.Clear();
            Assert.Equal(0u, suppliers.TotalRecordsCount.Value);
        }

        [Fact]
        public void TemplatesLoadedFromAMissingFolderHaveADefaultGroup()
        {
            var factory = new SourcersTemplatesManagerFactory();
            var templates = factory.Create();
            factory.CreateStorage(Path.Combine(m_Dir, "Templates"), m_ViewerLog).Load(templates);
            Assert.NotNull(templates.DefaultGroup);
        }

        private struct Line : IRecord
        {
            public Line(uint Number, string Message) : this()
            {
                this.Number = Number;
                this.Message = Message;
            }

            public Id<CLogSupplier> LogSupplierId { get { return new Id<CLogSupplier>(1); } }
            public uint Number { get; private set; }
            public TLogLevel Level { get { return TLogLevel.LL_INFO; } }
            public ISourcer Sourcer { get { return null; } }
            public DateTime Time { get { return DateTime.MinValue; } }
            public string Message { get; private set; }
            public int CompareTo(IRecord Other) { return Number.CompareTo(Other.Number); }
        }

        private class NoRestorer : ISourcerRestorer
        {
            public void Restore(ISourcer Sourcer) { }
        }

        // Runs each task at once on the calling thread. App takes Instances.MultithreadedAsyncExecutorFactory,
        // but Instances.Init builds WPF-typed editors that Mono cannot load.
        private class InlineExecutors : IAsyncExecutorFactory
        {
            public IExecutor<P, Result> Create<P>(Func<P, Result> Function, object Tag) { return new Inline<P, Result>(Function); }
            public IExecutor<P, R> Create<P, R>(Func<P, R> Function, object Tag) { return new Inline<P, R>(Function); }
            public IExecutor<P, Result> Create<P>(Func<P, Result> Function, bool Skippable, object Tag) { return new Inline<P, Result>(Function); }
            public IExecutor<P, R> Create<P, R>(Func<P, R> Function, bool Skippable, object Tag) { return new Inline<P, R>(Function); }
            public IExecutor<Result> Create(Func<Result> Function, object Tag) { throw new NotSupportedException(); }
            public IExecutor<Result> Create(Func<Result> Function, bool Skippable, object Tag) { throw new NotSupportedException(); }
            public IExecutor<R> CreateParameterless<R>(Func<R> Function, object Tag) { throw new NotSupportedException(); }
            public IExecutor<R> CreateParameterless<R>(Func<R> Function, bool Skippable, object Tag) { throw new NotSupportedException(); }
        }

        private class Inline<P, R> : IExecutor<P, R>
        {
            private readonly Func<P, R> m_Function;
            public Inline(Func<P, R> Function) { m_Function = Function; }
            public bool IsAsync { get { return false; } }
            public event EventHandler<ExecutedEventArgs<R>> Executed;
            public Id<CTask> Run(P Param) { return Run(Param, null); }
            public Id<CTask> Run(P Param, TaskExecutedHandler<P, R> OnExecuted, bool RunCallbackFromDispatcher = false)
            {
                var result = m_Function(Param);
                if (OnExecuted != null)
                    OnExecuted(this, new TaskExecutedEventArgs<P, R>(new Id<CTask>(1), Param, result));
                return new Id<CTask>(1);
            }
        }

        private class InlineDispatcher : IDispatcherService
        {
            public void BeginInvoke(Action Action) { Action(); }
            public void BeginInvoke(System.Windows.Threading.DispatcherPriority Priority, Delegate Method) { Method.DynamicInvoke(); }
            public void BeginInvokeIfRequired(Action Action) { Action(); }
            public void Invoke(Action Action) { Action(); }
            public object InvokeWithResult(Delegate Method, params object[] Args) { return Method.DynamicInvoke(Args); }
            public T InvokeWithResult<T>(Func<T> Func, params object[] Args) { return Func(); }
            public bool CheckAccess() { return true; }
        }
    }
}

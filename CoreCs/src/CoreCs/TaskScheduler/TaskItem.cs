/*
 * Holds one task for OrderedTaskScheduler, the two structs used to submit and report tasks, the
 * scheduler interface and its unordered implementation. A TaskItem starts its delegate
 * asynchronously with a CallbackInfo as state, and the scheduler's callback hands that state back.
 * CallbackInfo then reports the outcome to OnTaskFinishedInternal, which records whether the task
 * succeeded, failed or was skipped. It calls the caller's OnTaskFinished and then raises Finished.
 * MultiThreadedScheduler instead starts every task at once as a MultithreadedTaskResult.
 */
using System;
using System.Diagnostics;
using System.Threading;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Diagnostics;
using CoreCs.TaskScheduler;
using CoreCs.Tasks;

namespace CoreCs.TaskScheduler
{
    /// <summary> Задача, запускаемая <see cref="OrderedTaskScheduler"/> </summary>
    internal class TaskItem<TParam, TResult> : TaskStateListener, ITaskItem, ITaskResult<TParam, TResult>
    {
        private bool m_IsFinished;
        private TResult m_Result;
        private readonly ILog m_Log;
        private readonly object m_Tag;
        private bool m_IsExceptionThrown;
        private bool m_IsSkipped;
        private bool m_IsFinishing;

        /// <summary>
        /// Only stores the values; nothing starts until Run is called.
        /// </summary>
        public TaskItem(Id<CTask> TaskId, Func<TParam, TResult> Task, TParam Param, bool Skippable, object TaskState,
            Action<TaskFinishedData<TResult>> OnTaskFinished, ILog Log, object Tag)
        {
            m_Log = Log;
            m_Tag = Tag;
            this.TaskId = TaskId;
            this.Task = Task;
            this.Param = Param;
            this.Skippable = Skippable;
            this.TaskState = TaskState;
            this.OnTaskFinished = OnTaskFinished;
        }

        public TParam Param { get; private set; }

        public Id<CTask> TaskId { get; private set; }

        public bool Skippable { get; private set; }

        public object Tag
        {
            get { return m_Tag; }
        }

        public override bool IsFinished
        {
            get { return m_IsFinished; }
        }

        public bool IsExceptionThrown
        {
            get { return m_IsExceptionThrown; }
        }

        public bool IsSkipped
        {
            get { return m_IsSkipped; }
        }

        public TResult Result
        {
            get { return m_Result; }
        }

        public Func<TParam, TResult> Task { get; private set; }

        public object TaskState { get; private set; }

        public Action<TaskFinishedData<TResult>> OnTaskFinished { get; private set; }

        public void Run(AsyncCallback Callback)
        {
            if (m_Log.IsInfo())
            {
                m_Log.Info("[({0})'{1}']: Run()", TaskId, TagToString());
            }
            // The CallbackInfo becomes Ar.AsyncState, which is how OrderedTaskScheduler's callback
            // finds this task's completion logic. Its completion action is OnTaskFinishedInternal,
            // not the caller's OnTaskFinished.
            Task.BeginInvoke(Param, Callback,
                new CallbackInfo<TParam, TResult>(Task, TaskState, OnTaskFinishedInternal, Tag, TaskId));
        }

        public void Skip()
        {
            if (m_Log.IsInfo())
            {
                m_Log.Info("[({0})'{1}']: Skip()", TaskId, TagToString());
            }
            // A skipped task never runs; it reports default(TResult) with IsSkipped true.
            OnTaskFinishedInternal(default(TResult), TaskState, null, true);
        }

        private string TagToString()
        {
            return m_Tag != null ? m_Tag.ToString() : "null";
        }

        /// <summary>
        /// The outcome is decided in this order: skipped, then exception, then success. m_Result
        /// changes only on success, so it stays default after a skip or a failure.
        /// </summary>
        private void OnTaskFinishedInternal(TResult Result, object State, Exception ExceptionThrown, bool IsSkipped)
        {
            m_IsFinishing = true;
            if (IsSkipped)
            {
                m_IsSkipped = true;
                if (m_Log.IsTrace())
                {
                    m_Log.Trace("[({0})'{1}']: OnTaskFinishedInternal() - skipped", TaskId, TagToString());
                }
            }
            else if (ExceptionThrown != null)
            {
                m_IsExceptionThrown = true;
                if (m_Log.IsWarning())
                {
                    m_Log.Warning("[({0})'{1}']: OnTaskFinishedInternal() - exception was thrown: {2}", TaskId, TagToString(), ExceptionThrown);
                }
            }
            else
            {
                m_Result = Result;
                if (m_Log.IsTrace())
                {
                    m_Log.Trace("[({0})'{1}']: OnTaskFinishedInternal() - Result: {2}", TaskId, TagToString(), Result);
                }
            }

            // The caller's callback gets the raw Result argument, which is default(TResult) when
            // the task was skipped or failed.
            if (OnTaskFinished != null)
            {
                OnTaskFinished(new TaskFinishedData<TResult>(IsSkipped, Result, State));
            }
            // Finished is raised before m_IsFinished becomes true, so a handler that reads
            // IsFinished during the event sees false.
            TaskFinished();
            m_IsFinishing = false;
            m_IsFinished = true;
        }
    }

    /// <summary> Описывает интерфейс Task </summary>
    public struct TaskFinishedData<TResult>
    {
        public bool IsSkipped { get; private set; }

        public TResult Result { get; private set; }

        /// <summary>Объект, указываемый в <see cref="ITaskScheduler.Run"/> при создании задачи</summary>
        public object State { get; private set; }

        /// <summary>
        /// Chaining to this() zero-initializes the struct so that its auto-properties can be
        /// assigned in the constructor.
        /// </summary>
        public TaskFinishedData(bool IsSkipped, TResult Result, object State)
            : this()
        {
            this.IsSkipped = IsSkipped;
            this.Result = Result;
            this.State = State;
        }
    }

    /// <summary> Описывает интерфейс Task </summary>
    public struct TaskData<TParam, TResult>
    {
        /// <summary>
        /// Uses the same this() chaining as TaskFinishedData.
        /// </summary>
        public TaskData(Func<TParam, TResult> Task, TParam Param, bool Skippable, Action<TaskFinishedData<TResult>> OnTaskFinished, object TaskState, object Tag) : 
            this()
        {
            this.Task = Task;
            this.Param = Param;
            this.Skippable = Skippable;
            this.OnTaskFinished = OnTaskFinished;
            this.TaskState = TaskState;
            this.Tag = Tag;
        }

        /// <summary>Описывает задачу</summary>
        public Func<TParam, TResult> Task { get; private set; }

        /// <summary>Параметр, с которым <see cref="Task"/> будет запущен</summary>
        public TParam Param { get; private set; }

        /// <summary>
        /// Задача будет пропущена, если в очередь добавлена новая задача (для таких же задач)
        /// </summary>
        public bool Skippable { get; private set; }

        /// <summary>
        /// Метод, который выполнится после завершения <see cref="Task"/>
        /// </summary>
        public Action<TaskFinishedData<TResult>> OnTaskFinished { get; private set; }

        /// <summary> Этот объект будет передан в метод <see cref="OnTaskFinished"/> </summary>
        public object TaskState { get; private set; }

        /// <summary>
        /// Passed to the task for logging. When a task finishes, OrderedTaskScheduler hands its tag
        /// to the queue, which uses it to decide what to skip.
        /// </summary>
        public object Tag { get; private set; }
    }

    /// <summary> Предоставляет методы запуска <see cref="CTask"/>'ов </summary>
    public interface ITaskScheduler
    {
        /// <summary> Запускает задачу. </summary>
        ITaskResult<TParam, TResult> Run<TParam, TResult>(TaskData<TParam, TResult> Data);
    }

    /// <summary> Производит запуск <see cref="MultithreadedTaskResult{TParam,TResult}"/> </summary>
    public class MultiThreadedScheduler : ITaskScheduler
    {
        private readonly ILog m_Log;
        private int m_TaskCounter;

        internal MultiThreadedScheduler(ILog Log)
        {
            m_Log = Log;
        }

        /// <summary>
        /// Each call starts its task immediately, so tasks may run concurrently and finish in any
        /// order. Ids come from this scheduler's own counter, starting at 1.
        /// </summary>
        public ITaskResult<TParam, TResult> Run<TParam, TResult>(TaskData<TParam, TResult> Data)
        {
            var taskId = new Id<CTask>((uint)Interlocked.Increment(ref m_TaskCounter));
            if (m_Log.IsTrace())
            {
                m_Log.Trace("Run() - ({0})'{1}'", taskId, Data.Tag);
            }
            // Each task gets its own derived log.
            return new MultithreadedTaskResult<TParam, TResult>(
                taskId, Data.Task, Data.Param, Data.OnTaskFinished, Data.TaskState, Data.Tag, m_Log.DuplicateAdd("MultithreadedTaskResult"));
        }
    }
}

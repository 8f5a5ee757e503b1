/*
 * Starts a task asynchronously as soon as it is constructed and records the outcome when the
 * delegate call completes. The completion callback stores the result or sets the exception flag,
 * then invokes the caller's OnTaskFinished. Finally it raises the Finished notification through
 * TaskStateListener. Instances are not queued or ordered relative to each other.
 */
using System;
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Diagnostics;
using CoreCs.Tasks;

namespace CoreCs.TaskScheduler
{
    /// <summary> Используется в <see cref="MultiThreadedScheduler"/> </summary>
    internal class MultithreadedTaskResult<TParam, TResult> : TaskStateListener, ITaskResult<TParam, TResult>
    {
        private readonly Func<TParam, TResult> m_Task;
        private readonly Action<TaskFinishedData<TResult>> m_OnTaskFinished;
        private readonly object m_TaskState;
        private readonly object m_Tag;
        private readonly ILog m_Log;
        private bool m_IsFinished;

        public MultithreadedTaskResult(Id<CTask> TaskId, Func<TParam, TResult> Task, TParam Param, Action<TaskFinishedData<TResult>> OnTaskFinished,
            object TaskState, object Tag, ILog Log)
        {
            this.TaskId = TaskId;
            m_Task = Task;
            m_OnTaskFinished = OnTaskFinished;
            m_TaskState = TaskState;
            m_Tag = Tag;
            m_Log = Log;
            this.Param = Param;
            // The call starts here, so the task may finish and TaskFinishedCallback may run before
            // the constructor returns or before the log line below is written.
            Task.BeginInvoke(Param, TaskFinishedCallback, null);
            if (m_Log.IsTrace())
            {
                m_Log.Trace("Task ({0})'{1}' started", TaskId, m_Tag);
            }
        }

        private void TaskFinishedCallback(IAsyncResult Ar)
        {
            if (m_Log.IsTrace())
            {
                m_Log.Trace("Task ({0})'{1}' finished", TaskId, m_Tag);
            }
            // A failed task leaves Result at default(TResult). Only IsExceptionThrown tells a
            // failure apart from a genuine default result, and the exception itself is only
            // traced.
            TResult res = default(TResult);
            try
            {
                res = m_Task.EndInvoke(Ar);
            }
            catch (Exception ex)
            {
                IsExceptionThrown = true;
                if (m_Log.IsTrace())
                {
                    m_Log.Trace("Task ({0})'{1}' threw exception: {2}", TaskId, m_Tag, ex);
                }
            }
            // m_IsFinished is set before TaskFinished, so listeners that check IsFinished see
            // true.
            m_IsFinished = true;
            Result = res;
            if (m_OnTaskFinished != null)
            {
                // IsSkipped is always false here, because these tasks are never skipped.
                m_OnTaskFinished(new TaskFinishedData<TResult>(false, res, m_TaskState));
            }
            TaskFinished();
        }

        public Id<CTask> TaskId { get; private set; }

        public override bool IsFinished
        {
            get { return m_IsFinished; }
        }

        public bool IsExceptionThrown { get; private set; }

        public bool IsSkipped
        {
            get { return false; }
        }

        public TResult Result { get; private set; }

        #region ITaskResult members

        public TParam Param { get; private set; }
        #endregion
    }
}

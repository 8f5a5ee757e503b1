/*
 * Runs tasks one at a time in submission order. Run either starts a task immediately, when the
 * running flag was clear, or puts it into a skipping queue. Each task's completion callback
 * finishes that task, and TryRunQueuedTask then dequeues the next one, skipping whatever the queue
 * reports as superseded. m_IsTaskRunning stays 1 from the first start until the queue turns up
 * empty.
 */
using System;
using System.Threading;
using Catel;
using Catel.Collections;
using CoreCli.Log;
using CoreCs.BaseTypes;

namespace CoreCs.TaskScheduler
{
    /// <summary>
    /// Производит запуск <see cref="TaskItem{TParam,TResult}"/>, гарантируя, что задачи будут выполняться в порядке их отправки.
    /// Ни одна задача не выполняется, пока не завершится предыдущая.  
    /// </summary>
    public class OrderedTaskScheduler : ITaskScheduler
    {
        private readonly ILog m_Log;
        private readonly ILog m_TaskLog;

        /// <summary> Признак того, что сейчас выполняется задача </summary>
        private int m_IsTaskRunning;

        /// <summary>
        /// Source of task ids; Interlocked.Increment makes the first id 1.
        /// </summary>
        private int m_TaskCounter;

        /// <summary> Очередь задач, ожидающих запуск </summary>
        private readonly ITaskQueue m_TaksQueue;

        internal OrderedTaskScheduler(ILog Log)
        {
            Argument.IsNotNull("Log", Log);
            m_Log = Log;
            m_TaskLog = Log.DuplicateAdd("Task");
            m_TaksQueue = new SkippingTaskQueue(Log.DuplicateAdd("TaskQueue"));
        }

        /// <summary> Запускает задачу. </summary>
        public ITaskResult<TParam, TResult> Run<TParam, TResult>(TaskData<TParam, TResult> Data)
        {
            var taskId = new Id<CTask>((uint)Interlocked.Increment(ref m_TaskCounter));
            var res = new TaskItem<TParam, TResult>(taskId, Data.Task, Data.Param, Data.Skippable, Data.TaskState, Data.OnTaskFinished, m_TaskLog, Data.Tag);
            // True means another task holds the flag, so this task waits in the queue, which is
            // guarded by m_Lock.
            if (CheckAndSetIsTaskRunning())
            {
                lock (m_Lock)
                {
                    m_TaksQueue.Enqueue(res);
                }
            }
            else
            {
                // The flag was 0 and is now 1, so this task starts at once.
                res.Run(OnTaskFinishedCallback);
            }
            return res;
        }

        private readonly object m_Lock = new object();

        private void OnTaskFinishedCallback(IAsyncResult Ar)
        {
            var context = Ar.AsyncState as ICallbackInfo;
            if (context == null)
            {
                return;
            }

            context.ProcessCallback(Ar);
            // The finished task's tag is passed on so the queue can decide which waiting tasks to
            // skip.
            TryRunQueuedTask(context.Tag);
        }

        private void TryRunQueuedTask(object LastFinishedTaskTag)
        {
            ITaskItem res;
            System.Collections.Generic.IList<ITaskItem> skippedTasks;
            lock (m_Lock)
            {
                res = m_TaksQueue.Dequeue(LastFinishedTaskTag, out skippedTasks);
            }

            // Skipped tasks are finished outside the lock, and each reports IsSkipped to its own
            // callback.
            skippedTasks.ForEach(t => t.Skip());
            if (res == null)
            {
                // The queue is empty, so the flag drops back to 0 and the next Run starts
                // immediately.
                ResetTaskRunning();
                return;
            }
            res.Run(OnTaskFinishedCallback);
        }

        private bool CheckAndSetIsTaskRunning()
        {
            // Sets the flag to 1 only if it was 0, and returns true when it was already 1.
            return Interlocked.CompareExchange(ref m_IsTaskRunning, 1, 0) == 1;
        }

        private void ResetTaskRunning()
        {
            Interlocked.CompareExchange(ref m_IsTaskRunning, 0, 1);
        }
    }
}

/*
 * Carries everything needed to finish one asynchronously started delegate: the delegate, its
 * state, tag, id and completion action. It is passed as the AsyncState of BeginInvoke. The
 * scheduler's callback then calls ProcessCallback to collect the result and report it.
 */
using System;
using CoreCs.BaseTypes;
using Diag = System.Diagnostics;

namespace CoreCs.TaskScheduler
{
    /// <summary>Структура для пердачи информации во время проицессинга завершения Task</summary>
    internal class CallbackInfo<TParam, TResult> : ICallbackInfo
    {
        public CallbackInfo(
            Func<TParam, TResult> Task, 
            object TaskState, 
            Action<TResult, object, Exception, bool> OnTaskFinished, 
            object Tag,
            Id<CTask> TaskId)
        {
            this.Task = Task;
            this.TaskId = TaskId;
            this.TaskState = TaskState;
            this.OnTaskFinished = OnTaskFinished;
            this.Tag = Tag;
        }

        public object Tag
        {
            get; private set;
        }

        public Id<CTask> TaskId
        {
            get; private set;
        }

        public Func<TParam, TResult> Task
        {
            get; private set;
        }

        public object TaskState
        {
            get;
            private set;
        }

        public Action<TResult, object, Exception, bool> OnTaskFinished
        {
            get; private set;
        }

        public void ProcessCallback(IAsyncResult Ar)
        {
            var psyRes = default(TResult);
            Exception ex = null;

            try
            {
                // EndInvoke must be called on the same delegate that began the call, and it
                // rethrows any exception the task raised.
                psyRes = Task.EndInvoke(Ar);
            }
            catch (Exception psyEx)
            {
                ex = psyEx;
            }
            finally
            {
                // The completion action runs in every case. On failure it receives
                // default(TResult) and the caught exception, and IsSkipped is always false here.
                OnTaskFinished(psyRes, TaskState, ex, false);
            }
        }
    }
}

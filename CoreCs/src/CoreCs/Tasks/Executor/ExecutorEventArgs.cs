using System;
using CoreCs.BaseTypes;

namespace CoreCs.Tasks.Executor
{
    public class TaskExecutedEventArgs<TParam, TResult> : EventArgs
    {
        public TaskExecutedEventArgs(Id<CTask> TaskId, TParam Param, TResult Result)
        {
            this.TaskId = TaskId;
            this.Param = Param;
            this.Result = Result;
        }

        public Id<CTask> TaskId { get; private set; }
        public TParam Param { get; private set; }
        public TResult Result { get; private set; }
    }

    public class ExecutedEventArgs<T> : EventArgs
    {
                public T Res { get; private set; }
                public bool IsSkipped { get; private set; }

                public ExecutedEventArgs(bool IsSkipped, T Res)
                {
                        this.IsSkipped = IsSkipped;
                        this.Res = Res;
                }
        }
}

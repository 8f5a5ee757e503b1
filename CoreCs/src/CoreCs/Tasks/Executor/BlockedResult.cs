using System;
using CoreCs.BaseTypes;

namespace CoreCs.Tasks.Executor
{
    internal class BlockedResult<TParam, TResult> : IExecutionResult<TParam, TResult>
    {
        private static Id<CTask> InvalidTaskId = default(Id<CTask>);

        public BlockedResult(TParam Param, TResult Result)
        {
            this.Result = Result;
            this.Param = Param;
        }

        public bool IsFinished { get { return true; } }

        public TResult Result { get; private set; }
        public TParam Param { get; private set; }

        public Id<CTask> TaskId { get { return InvalidTaskId; } }

        #region Implement: IFinishable
        public event EventHandler Finished;

        public void Initialized()
        {
        }

        protected virtual void OnFinished()
        {
            EventHandler handler = Finished;
            if (handler != null) handler(this, EventArgs.Empty);
        }
        #endregion //Implement: IFinishable
    }
}

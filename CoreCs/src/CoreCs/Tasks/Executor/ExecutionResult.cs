using System;
using Catel;
using CoreCs.BaseTypes;
using CoreCs.TaskScheduler;

namespace CoreCs.Tasks.Executor
{
    internal class ExecutionResult<TParam, TResult> : TaskStateListener, IExecutionResult<TParam, TResult>, IFinishable
    {
        private readonly ITaskResult<TParam, TResult> m_TaskResultObj;

        public ExecutionResult(ITaskResult<TParam, TResult> TaskResultObj)
        {
            m_TaskResultObj = TaskResultObj;
            if (m_TaskResultObj != null)
            {
                WeakEventListener.SubscribeToWeakEvent(this, m_TaskResultObj, "Finished", new EventHandler<EventArgs>(OnTaskResultObjFinished));

                m_TaskResultObj.Initialized();
            }
        }

        private void OnTaskResultObjFinished(object Sender, EventArgs Args)
        {
            TaskFinished();           // Send my event, to activate my subscribers.
        }

        public override bool IsFinished { get { return ((m_TaskResultObj != null) && (m_TaskResultObj.IsFinished)); } }

        public TResult Result { get { return m_TaskResultObj != null ? m_TaskResultObj.Result : default(TResult); } }
        public TParam Param { get { return (m_TaskResultObj != null) ? m_TaskResultObj.Param : default(TParam); } }

        public CoreCs.BaseTypes.Id<CTask> TaskId { get { return m_TaskResultObj != null ? m_TaskResultObj.TaskId : default(CoreCs.BaseTypes.Id<CTask>); } }
    }
}

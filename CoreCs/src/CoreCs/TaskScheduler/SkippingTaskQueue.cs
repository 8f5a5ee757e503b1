using System.Collections.Generic;
using CoreCli.Log;

namespace CoreCs.TaskScheduler
{
    internal class SkippingTaskQueue : ITaskQueue
    {
        private readonly ILog m_Log;
        private readonly Queue<ITaskItem> m_TaksList = new Queue<ITaskItem>();

        public SkippingTaskQueue(ILog Log)
        {
            m_Log = Log;
        }

        public void Enqueue(ITaskItem TaskItem)
        {
            m_TaksList.Enqueue(TaskItem);
        }

        public ITaskItem Dequeue(object LastFinishedTaskTag, out IList<ITaskItem> TasksToSkip)
        {
            TasksToSkip = new List<ITaskItem>();
            ITaskItem task;
            while ((task = DequeueSafe()) != null)
            {
                // Ignore all skippable  tasks for non-skippable prev task and go to next task.
                if (ShouldSkipTask(task, LastFinishedTaskTag) == false)
                    break;

                Logs.Debug(m_Log, "Skipping task");
                TasksToSkip.Add(task);
            }
            return task;
        }

        private ITaskItem DequeueSafe()
        {
            if (m_TaksList.Count == 0)
                return null;

            ITaskItem item = m_TaksList.Dequeue();
            if (item == null)
            {
                Logs.Debug(m_Log, "Dequeue() - task is null");
                return null;
            }

            return item;
        }

        public int Count { get { return m_TaksList.Count; } }

        private bool ShouldSkipTask(ITaskItem TaskToRun, object LastFinishedTaskTag)
        {
            ITaskItem nextTaskInQueueItem = m_TaksList.Count == 0 ? null : m_TaksList.Peek();

            if (TaskToRun.Tag == null  ||  LastFinishedTaskTag == null)
            {
                Logs.Debug(m_Log, "ShouldSkipTask({0}) - FALSE: Tag is null.", TaskToRun.TaskId);
                return false;
            }

            if (TaskToRun.Skippable == false)
            {
                Logs.Debug(m_Log, "ShouldSkipTask({0}) - FALSE: Task is not skippable.", TaskToRun.TaskId);
                return false;
            }

            if (IsInSameGroup(TaskToRun, LastFinishedTaskTag))            // Previous and current are in same group.
            {
                if (IsInSameGroup(nextTaskInQueueItem, TaskToRun.Tag) == false) // Task should be skipped only if next task comes from another group.
                {
                    Logs.Debug(m_Log, "ShouldSkipTask({0}) - FALSE: Tags are equal, but next task from another group.", TaskToRun.TaskId);
                    return false;                         // Do NOT skip even it is skippable
                }
                Logs.Debug(m_Log, "ShouldSkipTask({0}) - TRUE: Tags are equal, task is skippable.", TaskToRun.TaskId);
                return true;
            }
            Logs.Debug(m_Log, "ShouldSkipTask({0}) - FALSE: Tags are not equal.", TaskToRun.TaskId);
            return false;
        }

        private static bool IsInSameGroup(ITaskItem TaskToRun, object LastFinishedTaskTag)
        {
            if (TaskToRun == null || TaskToRun.Tag == null)
                return false;
            return TaskToRun.Tag.Equals(LastFinishedTaskTag);
        }
    }
}

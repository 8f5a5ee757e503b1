/*
 * Adapts an executor's completion event to a plain Action<Result>: OnExecuted is attached as the
 * event handler and passes Args.Res on. With RunFinishedOnDispatcher set, the action is routed
 * through the dispatcher service's Invoke. Otherwise it runs on whichever thread raised the event.
 */
using System;
using CoreCs.Tasks.Executor;
using Result = CoreCli.Result;

namespace CoreCs.Services
{
    /// <summary>Обертка для использования диспетчера из неопределенного потока</summary>
    public class DispatcherServiceWrapper
    {
        private readonly IDispatcherService m_DispatcherService;
        private readonly Action<Result> m_OnExecuteAction;
        private readonly bool m_RunFinishedOnDispatcher;

        /// <param name="DispatcherService">Диспетчер главного окна</param>
        /// <param name="OnExecuteAction">Действие, выполняемое по завершении</param>
        public DispatcherServiceWrapper(IDispatcherService DispatcherService, Action<Result> OnExecuteAction, bool RunFinishedOnDispatcher = false)
        {
            m_DispatcherService = DispatcherService;
            m_OnExecuteAction = OnExecuteAction;
            m_RunFinishedOnDispatcher = RunFinishedOnDispatcher;
        }

        public void OnExecuted(object Sender, ExecutedEventArgs<Result> Args)
        {
            if (m_RunFinishedOnDispatcher)
            {
                // With the SystemDispatcherWrapper implementation, this call blocks the raising
                // thread until the action has run on the dispatcher's thread.
                m_DispatcherService.Invoke(() => m_OnExecuteAction(Args.Res));
            }
            else
            {
                m_OnExecuteAction(Args.Res);
            }
        }
    }
}

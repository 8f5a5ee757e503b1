/*
 * Base for extra commands offered in a popup. It holds the Command, a current-item flag with
 * change notification, and an Invoked event that subclasses raise when the command is used.
 * ReactionOnForbiddenAdditionalCommand raises Invoked and then reports the blocked attempt as
 * Common_ComandCanNotExecute. AdditionalCommandOnExecute raises Invoked, starts
 * m_AdditionalCommandExecutor with OnAdditionalCommandExecuted as its callback, and returns Valid
 * whatever the executor later reports. A subclass that uses AdditionalCommandOnExecute must assign
 * the executor before the command runs.
 */
using System;
using CoreCs.Tasks.Executor;
using CoreCli;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.Services.GkStatus;
using LibCsMvvm.Commands;

namespace ObraLix.ViewModels.Pos.AdditionalCommands
{
    public abstract class AdditionalCommandWrapper : ObservableObjectBase, IAdditionalCommandInvoked
    {
        public virtual ICommand Command { get; protected set; }
        

        /// <summary>
        /// Virtual and true by default; overrides can return false.
        /// </summary>
        public virtual bool ClosePopupOnSelected
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Null unless a subclass assigns it, and AdditionalCommandOnExecute calls Run on it.
        /// </summary>
        protected CoreCs.Tasks.Executor.IExecutor<AdditionalCommandExecutedResult> m_AdditionalCommandExecutor;

        private bool m_IsCurrent;

        public bool IsCurrent
        {
            get { return m_IsCurrent; }
            set
            {
                // Notifies only on an actual change, so setting the same value raises no
                // PropertyChanged.
                if (m_IsCurrent != value)
                {
                    m_IsCurrent = value;

                    RaisePropertyChanged("IsCurrent");
                }
            }
        }

        /// <summary>
        /// By default every command may become current.
        /// </summary>
        public virtual bool OnCanSetCurrent()
        {
            return true;
        }

        public event EventHandler<EventArgs> Invoked;

        protected void RaiseInvoked()
        {
            // Copying to a local keeps a handler removed between the null check and the call from
            // causing a null reference.
            var handler = Invoked;
            if (null != handler)
            {
                handler (this, EventArgs.Empty);
            }
        }

        protected void ReactionOnForbiddenAdditionalCommand (Result Res)
        {
            // Invoked is raised even when the command is refused, before the refusal is reported.
            RaiseInvoked();
            OnForbiddenCommandExecuteWithoutParam(Res, GkEvents.Common_ComandCanNotExecute);
        }

        protected Result AdditionalCommandOnExecute ()
        {
            RaiseInvoked();

            // Subclasses see the outcome by overriding OnAdditionalCommandExecuted, which this
            // passes as the callback.
            m_AdditionalCommandExecutor.Run (OnAdditionalCommandExecuted, true);

            return Result.Valid <Result>();
        }

        /// <summary>
        /// Empty by default, so the executor's result is ignored unless a subclass overrides this.
        /// </summary>
        protected virtual void OnAdditionalCommandExecuted(object Sender, TaskExecutedEventArgs<object, AdditionalCommandExecutedResult> Args)
        {
        }

        protected AdditionalCommandWrapper()
        {
        }

        /// <summary>
        /// Pairs a Result with optional State; the one-argument constructor leaves State null.
        /// </summary>
        protected struct AdditionalCommandExecutedResult
        {
            public object State { get; private set; }
            public Result Res { get; private set; }

            public AdditionalCommandExecutedResult (Result Res, object State)
                : this()
            {
                this.State = State;
                this.Res = Res;
            }
            public AdditionalCommandExecutedResult(Result Res)
                : this()
            {
                this.Res = Res;
            }

        }
    }
}

/*
 * Abstract base for popup list content that builds four commands: Select, Next, Prev and
 * CancelSelect. Subclasses supply what Prev, Next and Select do, and CancelSelect is a valid no-op
 * unless overridden. Only Select gets a status mapping, which wraps its Result in a Blocking
 * message tagged Common_Select. It repeats the parent's dispose helper override and cast. OnClosed
 * disposes m_DisposeHelper and then passes on to GkPopupContentViewModelBase.OnClosed.
 */
using CoreCli;
using CoreCli.Log;
using ObraLix.ViewModels.Commands.factories;
using LibCsMvvm.ViewModels.Helpers;
using ObraLix.ViewModels.Helpers.impl;
using LibCsMvvm.Commands;
using ObraLix.Models.Configuration.Common;
using ObraLix.Services.GkStatus;

namespace ObraLix.ViewModels
{
    public abstract class PopupListContentViewModelBase : GkPopupContentViewModelBase
    {
        protected PopupListContentViewModelBase(
            IGkCommandFactory GkCommandFactory, ILog Log)
            : base(GkCommandFactory, Log)
        {
            // Passing the abstract methods as delegates does not call them here; they run only
            // when the commands execute, after the subclass is constructed.
            RegisterCommand(Select = GkCommandFactory.CreateCommand(SelectExecute, "Select")
                .WithStatus(Result => new MessageData<GkEvents>(SeverityLevels.Blocking, GkEvents.Common_Select, Result))
                .Build());

            RegisterCommand(Next = GkCommandFactory.CreateCommand(NextExecute, "Next")
                .Build());

            RegisterCommand(Prev = GkCommandFactory.CreateCommand(PrevExecute, "Prev")
                .Build());

            RegisterCommand(CancelSelect = GkCommandFactory.CreateCommand(CancelSelectExecute, "CancelSelect")
                .Build());
        }

        protected abstract Result PrevExecute();
        protected abstract Result NextExecute();
        protected abstract Result SelectExecute();

        public ICommand Next { get; private set; }
        public ICommand Prev { get; private set; }
        public ICommand Select { get; private set; }
        public ICommand CancelSelect { get; private set; }

        /// <summary>
        /// Virtual so a list can react to a cancel; by default it succeeds and does nothing.
        /// </summary>
        protected virtual Result CancelSelectExecute()
        {
            return Result.Valid<Result>();
        }

        protected override void OnClosed(bool? Result)
        {
            m_DisposeHelper.Dispose();

            base.OnClosed(Result);
        }

        /// <summary>
        /// Conditional("DEBUG") strips calls to it from builds without DEBUG defined.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.Conditional("DEBUG")]
        private void InitDebugLog()
        {
        }

        [System.Diagnostics.DebuggerStepThrough]
        [System.Diagnostics.Conditional("DEBUG")]
        private void DebugLog(string Format)
        {
        }

        protected override IDisposeHelper CreateDisposeHelper()
        {
            return new Helpers.impl.DisposeHelper();
        }

        /// <summary>
        /// Same cast as the parent's, so it also needs m_DisposeHelper to implement
        /// IDisposeHelper&lt;GkEvents&gt;.
        /// </summary>
        private IDisposeHelper<GkEvents> GasKitDisposeHelper
        {
            get { return (IDisposeHelper < GkEvents>)m_DisposeHelper;}
        }
    }
}

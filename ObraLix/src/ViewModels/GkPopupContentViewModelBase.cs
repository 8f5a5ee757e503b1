/*
 * Base for popup content view models that supplies the application's own dispose helper and
 * exposes its forbidden-command reporting to subclasses. CreateDisposeHelper returns a
 * Helpers.impl.DisposeHelper, and GasKitDisposeHelper casts m_DisposeHelper to
 * IDisposeHelper<GkEvents>. That cast relies on m_DisposeHelper holding an object that implements
 * the generic interface. OnClosed disposes the helper and then lets the base close run.
 */
using CoreCli;
using CoreCli.Log;
using LibCsMvvm.ViewModels;
using LibCsMvvm.ViewModels.Helpers;
using ObraLix.ViewModels.Commands.factories;
using ObraLix.ViewModels.Helpers.impl;
using ObraLix.Models.Configuration.Common;
using ObraLix.Services.GkStatus;

namespace ObraLix.ViewModels
{
    public class GkPopupContentViewModelBase : PopupContentViewModelBase
    {
        /// <summary>
        /// A direct cast, so it throws InvalidCastException if m_DisposeHelper is not an
        /// IDisposeHelper&lt;GkEvents&gt;.
        /// </summary>
        private IDisposeHelper<GkEvents> GasKitDisposeHelper { get { return (IDisposeHelper<GkEvents>)m_DisposeHelper; } }

        public GkPopupContentViewModelBase(IGkCommandFactory GkCommandFactory, ILog Log) :
            base(GkCommandFactory.CommandFactory, Log)
        {
        }

        protected override void OnClosed(bool? Result)
        {
            m_DisposeHelper.Dispose();

            base.OnClosed(Result);
        }

        /// <summary>
        /// Conditional("DEBUG") removes every call to this method from builds without DEBUG
        /// defined.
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

        /// <summary>
        /// Forwards the parameter, refusal result and event to the helper, which does the
        /// reporting.
        /// </summary>
        protected void OnForbiddenCommandExecuteWithParam<T>(T Param, Result Res, GkEvents GkEvent)
        {
            GasKitDisposeHelper.OnForbiddenCommandExecuteWithParam(Param, Res, GkEvent);
        }

        protected void OnForbiddenCommandExecuteWithoutParam(Result Res, GkEvents GkEvent)
        {
            GasKitDisposeHelper.OnForbiddenCommandExecuteWithoutParam(Res, GkEvent);
        }

        /// <summary>
        /// The helper returned here is the one GasKitDisposeHelper later casts.
        /// </summary>
        protected override IDisposeHelper CreateDisposeHelper()
        {
            return new Helpers.impl.DisposeHelper();
        }
    }
}

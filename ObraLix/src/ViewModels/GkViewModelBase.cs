/*
 * The base view model for the application. It installs its own dispose helper and disposes it when
 * the view model closes. The handlers for forbidden commands pass their work to that same helper,
 * viewed as IDisposeHelper<GkEvents>, so the helper returned by CreateDisposeHelper must implement
 * that interface. The debug logging hooks are compiled in only under DEBUG.
 */
using CoreCli;
using ObraLix.Services.GkStatus;
using ObraLix.ViewModels.Helpers;
using ObraLix.ViewModels.Helpers.impl;
using LibCsMvvm.ViewModels;
using LibCsMvvm.ViewModels.Helpers;

namespace ObraLix.ViewModels
{
    public class GkViewModelBase : UiElementViewModelBase
    {
        /// <summary>
        /// The name of the command property the expression reads, used as the tag of the command
        /// built for it.
        /// </summary>
        protected static string GetCommandName<T>(System.Linq.Expressions.Expression<System.Func<T>> CommandProperty)
        {
            // The expression body must be a direct member access; for example, () => SaveCommand
            // gives "SaveCommand", while any other body makes the cast throw InvalidCastException.
            return ((System.Linq.Expressions.MemberExpression) CommandProperty.Body).Member.Name;
        }

        protected override void OnClosed(bool? Result)
        {
            // The helper is disposed before the base close runs, so whatever it tracks is released
            // before the base class's own close handling.
            m_DisposeHelper.Dispose();
            base.OnClosed(Result);
        }


        /// <summary>
        /// Because of the Conditional attribute, calls to these methods are removed from builds
        /// without DEBUG, so they cost nothing there.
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

        protected void OnForbiddenCommandExecuteWithParam<T>(T Param, Result Res, GkEvents GkEvent)
        {
            GasKitDisposeHelper.OnForbiddenCommandExecuteWithParam(Param, Res, GkEvent);
        }

        protected void OnForbiddenCommandExecuteWithoutParam(Result Res, GkEvents GkEvent)
        {
            GasKitDisposeHelper.OnForbiddenCommandExecuteWithoutParam(Res, GkEvent);
        }

        /// <summary>
        /// Supplies the helper that the base class stores in m_DisposeHelper; the cast in
        /// GasKitDisposeHelper depends on this type also implementing
        /// IDisposeHelper&lt;GkEvents&gt;.
        /// </summary>
        protected override IDisposeHelper CreateDisposeHelper()
        {
            return new Helpers.impl.DisposeHelper();
        }

        private IDisposeHelper<GkEvents> GasKitDisposeHelper
        {
            get
            {
                // A derived class that overrides CreateDisposeHelper with a helper lacking the
                // GkEvents interface would make this cast throw InvalidCastException in the
                // forbidden-command handlers.
                return (IDisposeHelper<GkEvents>)m_DisposeHelper;
            }
        }
    }
}

/*
 * Non-fiscal variant of the pay mode cheque template view model. It adds no state and only chooses
 * which template the shared base logic edits.
 */
#region Using Directives

using CoreCs.Collections;
using CoreCs.Services;
using CoreCs.Tasks.Executor;
using ObraLix.Models.Configuration.Common.ChequeTemplate;
using ObraLix.Models.Configuration.Manager;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.Screens.Configuration;
using ObraLix.ViewModels.Commands.factories;

#endregion

namespace ObraLix.ViewModels.Configuration.PayMode.ChequeTemplate
{
    public class NonFiscalChequeTemplateViewModel : PayModeChequeTemplateViewModel
    {
        public NonFiscalChequeTemplateViewModel(
            IPayModeChequeTemplateScreen Screen,
            IPayModeConfigurator PayModeConfigurator,
            IDispatcherService Dispatcher,
            IItemsCollectionViewFactory AsyncItemsCollectionViewFactory,
            IAsyncExecutorFactory ExecutorFactory,
            IConfigurationManager ConfigurationManager,
            IGkCommandFactory GkCommandFactory)
            : base(Screen, PayModeConfigurator, Dispatcher, AsyncItemsCollectionViewFactory, ExecutorFactory, ConfigurationManager, GkCommandFactory)
        { }

        /// <summary>
        /// Points the base class at the pay mode's non-fiscal template; the receipt template of the
        /// same pay mode is not touched here.
        /// </summary>
        public override IChequeTemplate GetChequeTemplate()
        {
            return m_PayMode.NonFiscalTemplate;
        }
    }
}

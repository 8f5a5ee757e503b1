/*
 * Cheque-template editor for a fiscal register. It passes all of its dependencies to the shared
 * template editor unchanged and chooses the register's fiscal cheque template as the template to
 * edit, so loading, previewing, token insertion and width tracking all behave as in the base
 * editor.
 */
namespace ObraLix.ViewModels.Configuration.FiscalReg.ChequeTemplate
{
    using CoreCs.BaseTypes;
    using CoreCs.Services;
    using CoreCs.Collections;
    using CoreCs.Tasks.Executor;

    using ObraLix.Models.Configuration.FiscalReg;
    using ObraLix.Models.Configuration.Manager;
    using ObraLix.Models.Configuration.Common.ChequeTemplate;
    using ObraLix.Screens.Configuration;
    using ObraLix.ViewModels.Configuration.Common.ChequeTemplate;
    using ObraLix.ViewModels.Commands.factories;

    public class FiscalRegChequeControlViewModel : BaseChequeTemplateViewModel<IFiscalReg, CFiscalReg, ITemplate>
    {
        public FiscalRegChequeControlViewModel(
            IFiscalRegChequeTemplateScreen Screen,
            IDispatcherService Dispatcher,
            IItemsCollectionViewFactory AsyncItemsCollectionViewFactory,
            IAsyncExecutorFactory ExecutorFactory,
            IConfigurationManager ConfigurationManager,
            IGkCommandFactory GkCommandFactory)
            : base(
                Screen,
                Dispatcher,
                AsyncItemsCollectionViewFactory,
                ExecutorFactory,
                ConfigurationManager,
                GkCommandFactory)
        {}

        /// <summary>
        /// The editor works on the fiscal register's FiscalChequeTemplate, read from the item taken
        /// from the screen at construction.
        /// </summary>
        public override ITemplate GetChequeTemplate()
        {
            return m_Item.FiscalChequeTemplate;
        }
    }
}

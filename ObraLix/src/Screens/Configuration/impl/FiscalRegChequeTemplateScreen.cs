/*
 * Configurator screen for fiscal register cheque templates. It passes the fiscal register
 * configurator, its own screen identifier and the log to the generic configurator item base, and
 * adds no members, so all its behaviour comes from that base.
 */
namespace ObraLix.Screens.Configuration.impl {
    using CoreCli.Log;
    using CoreCs.BaseTypes;

    using VelveTo.Authorization;

    using ObraLix.Models.Configuration;
    using ObraLix.Models.Configuration.FiscalReg;

    using Common.impl;

    public class FiscalRegChequeTemplateScreen : ConfiguratorItemScreen<IFiscalReg, CFiscalReg>, IFiscalRegChequeTemplateScreen {
        public FiscalRegChequeTemplateScreen(
            IFiscalRegConfigurator Configurator,
            ILog Log)
            : base(Configurator, UiScreens.screen_CONFIGURATOR_FISCALREGCHEQUETEMPLATE, Log) {
            ;
        }
    }
}

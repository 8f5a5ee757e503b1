/*
 * Configurator screen for pump test cheque templates. It binds the trade configurator with the
 * CMisc item type, passes them with its screen identifier and the log to the generic base, and
 * adds nothing else.
 */
namespace ObraLix.Screens.Configuration.impl {
    using CoreCli.Log;
    using CoreCs.BaseTypes;

    using ObraLix.Screens.Configuration.Common.impl;
    using ObraLix.Models.Configuration;
    using ObraLix.Models.Configuration.Trade;

    public class PumpTestChequeTemplateScreen : ConfiguratorItemScreen<ITrade, CMisc>, IPumpTestChequeTemplateScreen {
        public PumpTestChequeTemplateScreen(
            ITradeConfigurator Configurator,
            ILog Log)
            : base(Configurator, VelveTo.Authorization.UiScreens.screen_CONFIGURATOR_PUMPTESTCHEQUETEMPLATE, Log) {
            ;
        }
    }
}

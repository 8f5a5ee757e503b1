/*
 * Configurator screen for payment mode cheque templates. It hands the payment mode configurator,
 * its screen identifier and the log to the generic configurator item base and declares nothing
 * else, so the base supplies its behaviour.
 */
namespace ObraLix.Screens.Configuration.impl {
    using CoreCli.Log;
    using CoreCs.BaseTypes;

    using VelveTo.Authorization;

    using ObraLix.Models.Configuration;
    using ObraLix.Models.Configuration.PayMode;

    using Common.impl;

    public class PayModeChequeTemplateScreen : ConfiguratorItemScreen<IPayMode, CPayMode>, IPayModeChequeTemplateScreen {
        public PayModeChequeTemplateScreen(
            IPayModeConfigurator Configurator,
            ILog Log) 
            : base(Configurator, UiScreens.screen_CONFIGURATOR_PAYMODECHEQUETEMPLATE, Log) {
            ;
        }
    }
}

/*
 * Fiscal registrar configurator that passes the lower-level registrar configurator, a registrar
 * factory, a dispatcher service and a log to the generic Configurator base. Its only added
 * behaviour is installing a numeric-id comparer for registrar items.
 */
using CoreCli.Log;
using CoreCs.Services;
using VelveTo.Configurator.FiscalReg;
using ObraLix.Models.Configuration.FiscalReg;
using ObraLix.Models.Configuration.FiscalReg.factories;
using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.FiscalReg.impl
{
    #region classes

    internal class FiscalRegConfigurator : Configurator<ObraLix.Models.Configuration.FiscalReg.IFiscalReg, CoreCs.BaseTypes.CFiscalReg>, IFiscalRegConfigurator
    {
        #region constructor -----------------------------------------------

        public FiscalRegConfigurator (IGkFiscalRegConfigurator GkFiscalRegConfigurator, IFiscalRegFactory FiscalRegFactory, IDispatcherService DispatcherService, ILog Log)
            : base (GkFiscalRegConfigurator, FiscalRegFactory, DispatcherService, Log)
        {
            // Assigns the inherited comparer field after the base constructor has finished, so
            // code run inside that base constructor cannot see this comparer yet.
            m_Comparer = new NumableComparer<CoreCs.BaseTypes.CFiscalReg> ();
        }

        #endregion
    }
    #endregion
}

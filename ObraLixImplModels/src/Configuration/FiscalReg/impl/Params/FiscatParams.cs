/*
 * Keeps a fiscal register's Fiscat URL as a validatable value: UpdateImpl refreshes it from the
 * configurator, and SetURL hands a new URL to the configurator by Id and returns its Result
 * without touching m_URL.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.FiscalReg;
using ObraLix.Models.Configuration.FiscalReg.Params;
using LibCoreCli;

namespace ObraLixImpl.Models.Configuration.FiscalReg.impl.Params {
    public class FiscatParams : ParamsBase, IFiscatParams {
        private readonly ValidatableValue<string> m_URL;

        //*********************************************************************
        public FiscatParams(Id<CFiscalReg> Id, IGkFiscalRegConfigurator ItemSource)
            : base(Id, ItemSource) {
            // Saved so SetURL can reach the configurator; UpdateImpl uses its own argument.
            m_FiscalRegConfigurator = ItemSource;
            m_URL = new ValidatableValue<string>();
        }

        //*********************************************************************
        #region IFiscatParams Members

        public IValidatableValue<string> URL {
            get { return m_URL; }
        }

        protected override void UpdateImpl(IGkFiscalRegConfigurator ItemSource) {
            // A null from the as cast, or from GetFiscatParams, ends the update and leaves the
            // previous URL in place.
            var fiscalReg = ItemSource.FetchItem( Id ) as IGkFiscalReg;
            if ( fiscalReg == null ) {
                return;
            }

            IGkFiscatParams fiscatParams = fiscalReg.GetFiscatParams();
            if ( fiscatParams == null ) {
                return;
            }

            fiscatParams.GetURL( m_URL );
        }

        public Result SetURL( string URL ) {
            return m_FiscalRegConfigurator.SetFiscatURL( Id, URL );
        }
        #endregion
    }
}

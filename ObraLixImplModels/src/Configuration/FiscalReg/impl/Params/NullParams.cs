/*
 * Parameter object with no values: it passes Id and configurator to ParamsBase, does not store the
 * configurator, and its UpdateImpl reads nothing.
 */
using CoreCs.BaseTypes;
using VelveTo.Configurator.FiscalReg;

namespace ObraLixImpl.Models.Configuration.FiscalReg.impl.Params {
    public class NullParams : ParamsBase {
        //*********************************************************************
        public NullParams( Id<CFiscalReg> Id, IGkFiscalRegConfigurator ItemSource )
            : base( Id, ItemSource ) {
        }

        //*********************************************************************
        protected override void UpdateImpl( IGkFiscalRegConfigurator ItemSource ) {
        }
    }
}

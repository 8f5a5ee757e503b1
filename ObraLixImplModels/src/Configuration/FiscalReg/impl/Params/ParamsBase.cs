/*
 * Common base for the per-registrar-type parameter models, binding each one to a registrar id and
 * its configurator through UpdatableModel.
 */
using CoreCli;
using CoreCs.BaseTypes;
using VelveTo.Configurator.FiscalReg;
using ObraLix.Models.Common;
using ObraLix.Models.Configuration.FiscalReg;
using ObraLixImpl.Models.Common.impl;

namespace ObraLixImpl.Models.Configuration.FiscalReg.impl.Params
{
    public abstract class ParamsBase : UpdatableModel<CoreCs.BaseTypes.CFiscalReg, IGkFiscalRegConfigurator>, IParams
    {
        #region constructor --------------------------------------------

        public ParamsBase (Id<CoreCs.BaseTypes.CFiscalReg> Id, IGkFiscalRegConfigurator ItemSource) : base (Id, ItemSource) { }

        #endregion

        /// <summary>
        /// This base constructor never assigns this field; each subclass constructor sets it before
        /// its setters can use it.
        /// </summary>
        protected IGkFiscalRegConfigurator m_FiscalRegConfigurator;

    }
}

/*
 * Parameters for the AtolDto10 registrar type, limited to the external driver path. UpdateImpl
 * reads the path from the registrar's AtolDto10 parameter block into ExtDrvPath. SetExtDrvPath
 * writes a new path through the configurator.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.FiscalReg;
using ObraLix.Models.Configuration.FiscalReg.Params;

namespace ObraLixImpl.Models.Configuration.FiscalReg.impl.Params
{
    public class AtolDto10Params : ParamsBase, IAtolDto10Params
    {
        #region construcors ----------------------------------------------

        public AtolDto10Params (Id<CoreCs.BaseTypes.CFiscalReg> Id, IGkFiscalRegConfigurator ItemSource) : base (Id, ItemSource)
        {
            // Fills the protected configurator field from ParamsBase, which that base constructor
            // leaves unset.
            m_FiscalRegConfigurator = ItemSource;
        }

        #endregion

        private readonly ValidatableValue<string> m_ExtDrvPath = new ValidatableValue<string> ();

        #region interface IAtolDto10Params implementaion ------------------

        public IValidatableValue<string> ExtDrvPath
        {
            get { return m_ExtDrvPath; }
        }

        #endregion

        /// <summary>
        /// If the item or its AtolDto10 block is absent, the method returns early and ExtDrvPath
        /// keeps its last value.
        /// </summary>
        protected override void UpdateImpl (IGkFiscalRegConfigurator ItemSource)
        {
            var item = ItemSource.FetchItem (Id) as IGkFiscalReg;
            if (item == null)
                return;
            var atolParams = item.GetAtolDto10Params ();
            if (atolParams == null)
                return;
            atolParams.GetExtDrvPath (m_ExtDrvPath);
        }

        public CoreCli.Result SetExtDrvPath (string ExtDrvPath)
        {
            // Only null is rejected locally; an empty string is passed on to the configurator.
            if (ExtDrvPath == null)
                return CoreCli.ResCode.InvalidParameter;

            return m_FiscalRegConfigurator.SetAtolDto10ExtDrvPath (Id, ExtDrvPath);
        }
    }
}

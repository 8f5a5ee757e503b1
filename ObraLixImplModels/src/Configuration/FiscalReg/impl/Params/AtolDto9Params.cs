/*
 * Parameters for the AtolDto9 registrar type: the IsZBuffer and NoCut flags. UpdateImpl reads both
 * flags from the registrar's AtolDto9 parameter block. Each setter takes a nullable bool, rejects
 * null, and writes the plain value through the configurator under this registrar's id.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.FiscalReg;
using ObraLix.Models.Configuration.FiscalReg.Params;

namespace ObraLixImpl.Models.Configuration.FiscalReg.impl.Params
{
    public class AtolDto9Params : ParamsBase, IAtolDto9Params
    {
        #region construcors ----------------------------------------------

        public AtolDto9Params (Id<CoreCs.BaseTypes.CFiscalReg> Id, IGkFiscalRegConfigurator ItemSource) : base (Id, ItemSource)
        {
            m_FiscalRegConfigurator = ItemSource;
            // Both flags start with no read value until the first UpdateImpl that finds an
            // AtolDto9 block.
            m_IsZBuffer = new ValidatableValue<bool?> ();
            m_NoCut = new ValidatableValue<bool?> ();
        }
        #endregion

        private readonly ValidatableValue<bool?> m_IsZBuffer;
        private readonly ValidatableValue<bool?> m_NoCut;

        #region interface IAtolDto9Params implementaion ------------------

        public IValidatableValue<bool?> IsZBuffer
        {
            get { return m_IsZBuffer; }
        }

        public IValidatableValue<bool?> NoCut
        {
            get { return m_NoCut; }
        }

        #endregion

        /// <summary>
        /// If the item or its AtolDto9 block is absent, the method returns early and both flags
        /// keep their previous values.
        /// </summary>
        protected override void UpdateImpl (IGkFiscalRegConfigurator ItemSource)
        {
            var item = ItemSource.FetchItem (Id) as IGkFiscalReg;
            if (item == null)
                return;
            var atolParams = item.GetAtolDto9Params ();
            if (atolParams == null)
                return;
            atolParams.GetIsZBuffer (m_IsZBuffer);
            atolParams.GetNoCut (m_NoCut);
        }

        public CoreCli.Result SetIsZBuffer (bool? IsZBuffer)
        {
            // A null flag returns InvalidParameter without calling the configurator; true and
            // false are both forwarded.
            if (!IsZBuffer.HasValue)
                return CoreCli.ResCode.InvalidParameter;

            return m_FiscalRegConfigurator.SetAtolDto9IsZBuffer (Id, IsZBuffer.Value);
        }

        public CoreCli.Result SetNoCut (bool? NoCut)
        {
            if (!NoCut.HasValue)
                return CoreCli.ResCode.InvalidParameter;

            return m_FiscalRegConfigurator.SetAtolDto9NoCut (Id, NoCut.Value);
        }
    }
}

/*
 * Model for the tax section bound to one fuel kind on one fiscal registrar. The constructor's flag
 * chooses between the sale-tax binding and the prepaid binding, and both reading and writing
 * follow that choice. UpdateData fetches the registrar from the configurator and copies the bound
 * section into TaxSectionId. SetFuelKindTaxSectionBinding sends a new section to the configurator
 * under the same registrar and fuel kind ids.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.FiscalReg;
using ObraLix.Models.Configuration.FiscalReg;
using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.FiscalReg.impl
{
    #region classes

    internal class FuelKindToTaxSectionBinding : ConfiguratorModel<CoreCs.BaseTypes.CFiscalReg, IGkFiscalRegConfigurator>, IFuelKindToTaxSectionBinding
    {
        private readonly ValidatableValue<Num<CoreCs.BaseTypes.CFrTaxSection>> m_TaxSectionId = new ValidatableValue<Num<CoreCs.BaseTypes.CFrTaxSection> > ();
        private readonly IGkFiscalRegConfigurator m_GkFiscalRegConfigurator;
        /// <summary>
        /// True selects the sale-tax binding calls; false selects the _Prepaid variants. It is
        /// fixed for the object's lifetime.
        /// </summary>
        private readonly bool m_fSaleTaxes;

        #region constructor -----------------------------------------------

        public FuelKindToTaxSectionBinding(Id<CoreCs.BaseTypes.CFiscalReg> Id, IGkFiscalRegConfigurator ItemSource, ILog Log, Id<CFuelKind> FuelKindId, bool fSaleTaxes) : base (Id, ItemSource, Log)
        {
            this.FuelKindId = FuelKindId;
            m_GkFiscalRegConfigurator = ItemSource;
            m_fSaleTaxes = fSaleTaxes;
        }

        #endregion

        #region interface IFuelKindToTaxSectionBinding implementation ------------------

        public Id<CFuelKind> FuelKindId { get; private set; }

        public IValidatableValue<Num<CoreCs.BaseTypes.CFrTaxSection>> TaxSectionId
        {
            get { return m_TaxSectionId; }
        }

        /// <summary>
        /// Returns the configurator's result as it is; this method does not change TaxSectionId,
        /// which is refreshed only by UpdateData.
        /// </summary>
        public CoreCli.Result SetFuelKindTaxSectionBinding (Num<CoreCs.BaseTypes.CFrTaxSection> Section)
        {
            if (m_fSaleTaxes)
                return m_GkFiscalRegConfigurator.SetFuelKindTaxSectionBinding (Id, FuelKindId, Section);

            return m_GkFiscalRegConfigurator.SetFuelKindTaxSectionBinding_Prepaid (Id, FuelKindId, Section);
        }

        #endregion


        /// <summary>
        /// If the item is missing, is not an IGkFiscalReg, or has no binding for this fuel kind,
        /// the method returns early and TaxSectionId keeps its previous value.
        /// </summary>
        protected override void UpdateData (IGkFiscalRegConfigurator ItemSource)
        {
            var grec = ItemSource.FetchItem (Id) as VelveTo.Configurator.FiscalReg.IGkFiscalReg;

            if (grec == null)
                return;

            var taxBinding = (m_fSaleTaxes) ? grec.GetFuelKindTaxBindings (FuelKindId) : grec.GetFuelKindTaxBindings_Prepaid (FuelKindId);

            if (taxBinding == null)
                return;

            taxBinding.GetTaxSection (m_TaxSectionId);
        }
    }
    #endregion
}

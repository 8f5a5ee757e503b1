/*
 * Binds one department of a fiscal registrar to a tax section. It reads the current section from
 * the configurator into TaxSectionId and writes a new section back through that same configurator.
 * The base model receives the Id, source and log. The UpdateData override leaves TaxSectionId
 * unchanged when either the registrar item or the department's binding cannot be found.
 */
using CoreCli;
using CoreCli.Log;

using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

using VelveTo.Configurator.FiscalReg;

using ObraLix.Models.Configuration.FiscalReg;

using ObraLixImpl.Models.Configuration.Common.impl;

namespace ObraLixImpl.Models.Configuration.FiscalReg.impl {
    internal class DepartmentToTaxSectionBinding
        : ConfiguratorModel<CFiscalReg, IGkFiscalRegConfigurator>, IDepartmentToTaxSectionBinding {
        /// <summary>
        /// Kept typed as the fiscal configurator for the write call; it is the same object passed
        /// to the base constructor.
        /// </summary>
        private readonly IGkFiscalRegConfigurator m_GkFiscalRegConfigurator;
        private readonly ValidatableValue<Num<CFrTaxSection>> m_TaxSectionId = new ValidatableValue<Num<CFrTaxSection>>();

        public DepartmentToTaxSectionBinding(
                Id<CFiscalReg> Id,
                IGkFiscalRegConfigurator ItemSource,
                Id<CDepartmentCfg> DepartmentId,
                ILog Log)
            : base(Id, ItemSource, Log) {
            this.DepartmentId = DepartmentId;
            m_GkFiscalRegConfigurator = ItemSource;
        }

        public Id<CDepartmentCfg> DepartmentId { get; private set; }

        public IValidatableValue<Num<CFrTaxSection>> TaxSectionId {
            get { return m_TaxSectionId; }
        }


        #region IDepartmentToTaxSectionBinding members

        /// <summary>
        /// This only sends the change; TaxSectionId is not touched here and reflects the new
        /// section only once UpdateData runs again.
        /// </summary>
        public Result SetDepartmentTaxSectionBinding(Num<CFrTaxSection> Section) {
            return m_GkFiscalRegConfigurator.SetDepartmentTaxSectionBinding(Id, DepartmentId, Section);
        }

        #endregion IDepartmentToTaxSectionBinding members


        #region ConfiguratorModel<CFiscalReg> members

        protected override void UpdateData(IGkFiscalRegConfigurator ItemSource) {
            // The as cast gives null both for a missing item and for one that is not an
            // IGkFiscalReg, and either case ends the update.
            var Item = ItemSource.FetchItem(Id) as IGkFiscalReg;

            if(Item == null) {
                return;
            }

            var DepartmentTaxBinding = Item.GetDepartmentTaxBindings(DepartmentId);

            if(DepartmentTaxBinding == null) {
                return;
            }

            // The section is read by passing m_TaxSectionId to GetTaxSection rather than by a
            // return value.
            DepartmentTaxBinding.GetTaxSection(m_TaxSectionId);
        }

        #endregion ConfiguratorModel<CFiscalReg> members
    }
}

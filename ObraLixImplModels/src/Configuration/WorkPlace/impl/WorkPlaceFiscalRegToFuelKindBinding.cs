/*
 * Keeps a model of one workplace's fiscal register binding for a single fuel kind. A refresh looks
 * up the workplace, takes its binding for FuelKindId and copies the register id and allowed flag
 * into the holders exposed by the properties. Setters write through the configurator using the
 * workplace Id and FuelKindId, and equality compares those keys.
 */
namespace ObraLixImpl.Models.Configuration.WorkPlace.impl
{
    using System.Xml.Serialization;
    using CoreCli;
    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;
    using VelveTo.Configurator.WorkPlace;
    using ObraLix.Models.Configuration.WorkPlace;
    using ObraLixImpl.Models.Common.impl;
    using ObraLixImpl.Models.Configuration.Common.impl;

    internal class WorkPlaceFiscalRegToFuelKindBinding :
        ConfiguratorModel<CWorkPlace, IGkWorkPlaceConfigurator>,
        IWorkPlaceFiscalRegToFuelKindBinding
    {
        #region Fields
        private readonly IGkWorkPlaceConfigurator m_GkWorkPlaceConfigurator;

        private readonly ValidatableValue<Id<CFiscalReg>>
            m_FiscalRegId = new ValidatableValue<Id<CFiscalReg>>();

        private readonly ValidatableValue<bool?>
            m_IsAllowed = new ValidatableValue<bool?>();
        #endregion

        #region Constructors
        public WorkPlaceFiscalRegToFuelKindBinding(Id<CWorkPlace> Id, Id<CFuelKind> FuelKindId, IGkWorkPlaceConfigurator ItemSource, CoreCli.Log.ILog Log)
            : base(Id, ItemSource, Log)
        {
            m_GkWorkPlaceConfigurator = ItemSource;
            this.FuelKindId = FuelKindId;
            // FuelKindId is assigned first because UpdateData selects the binding by it.
            Update();
        }
        #endregion

        #region Properties
        public IValidatableValue<Id<CFiscalReg>> FiscalRegId
        {
            get { return m_FiscalRegId; }
        }

        public IValidatableValue<bool?> IsAllowed
        {
            get { return m_IsAllowed; }
        }

        public Id<CFuelKind> FuelKindId { get; private set; }
        #endregion

        #region Methods
        protected override void UpdateData(IGkWorkPlaceConfigurator ItemSource)
        {
            var site = ItemSource.FetchItem(Id) as IGkWorkPlace;
            // A missing workplace or binding leaves the register id and flag at their earlier
            // values.
            if (site == null)
                return;
            var binding = site.GetFiscalRegToFuelKindBindings(FuelKindId);
            if (binding == null)
                return;
            binding.GetFiscalReg(m_FiscalRegId);
            binding.GetIsAllowed(m_IsAllowed);
        }

        public Result SetFiscalReg(Id<CFiscalReg> FiscalReg)
        {
            // The holders are not updated here and reflect the change only after another refresh.
            return m_GkWorkPlaceConfigurator.SetFiscalRegToFuelKindBinding(Id, FuelKindId, FiscalReg);
        }
        public Result SetIsAllowed(bool? IsAllowed)
        {
            // SetIsAllowed(null) gives ValueError with no configurator call; SetIsAllowed(true)
            // forwards true.
            return (IsAllowed != null)
                ? m_GkWorkPlaceConfigurator.SetFiscalRegIsFuelKindAllowed(
                    Id, FuelKindId, IsAllowed.Value)
                : (Result)ResCode.ValueError;
        }

        protected override bool Equals(UpdatableModel<CWorkPlace, IGkWorkPlaceConfigurator> Other)
        {
            var siteFiscalRegToFuelKindBinding = Other as WorkPlaceFiscalRegToFuelKindBinding;

            if (siteFiscalRegToFuelKindBinding == null)
                return false;

            // Only bindings of this exact type for the same workplace and fuel kind compare equal.
            return Id == Other.Id &&
                   FuelKindId == siteFiscalRegToFuelKindBinding.FuelKindId;
        }
        #endregion
    }
}

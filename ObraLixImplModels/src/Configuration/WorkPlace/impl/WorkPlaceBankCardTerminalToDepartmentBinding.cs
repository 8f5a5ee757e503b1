/*
 * Keeps a model of one workplace's bank card terminal binding for a single department. UpdateData
 * fetches the workplace from the configurator, picks the binding for DepartmentId and copies its
 * terminal id and allowed flag into two validatable holders, which the properties expose. Writes
 * skip the holders and go straight to the configurator, keyed by workplace Id and DepartmentId.
 * Two instances are equal when both keys match.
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

    internal class WorkPlaceBankCardTerminalToDepartmentBinding :
        ConfiguratorModel<CWorkPlace, IGkWorkPlaceConfigurator>,
        IWorkPlaceBankCardTerminalToDepartmentBinding
    {
        #region Fields
        private readonly IGkWorkPlaceConfigurator m_GkWorkPlaceConfigurator;

        private readonly ValidatableValue<Id<CBankCardTerminal>>
            m_BankCardTerminalId = new ValidatableValue<Id<CBankCardTerminal>>();

        private readonly ValidatableValue<bool?>
            m_IsAllowed = new ValidatableValue<bool?>();
        #endregion

        #region Constructors
        public WorkPlaceBankCardTerminalToDepartmentBinding(Id<CWorkPlace> Id, Id<CDepartmentCfg> DepartmentId, IGkWorkPlaceConfigurator ItemSource, CoreCli.Log.ILog Log)
            : base(Id, ItemSource, Log)
        {
            this.DepartmentId = DepartmentId;
            m_GkWorkPlaceConfigurator = ItemSource;
            // Runs after DepartmentId and the configurator field are assigned, so any refresh it
            // starts already has both keys.
            Update();
        }
        #endregion

        #region Properties

        public IValidatableValue<Id<CBankCardTerminal>> BankCardTerminalId
        {
            get { return m_BankCardTerminalId; }
        }

        public IValidatableValue<bool?> IsAllowed
        {
            get { return m_IsAllowed; }
        }

        public Id<CDepartmentCfg> DepartmentId { get; private set; }
        #endregion

        #region Methods
        protected override void UpdateData(IGkWorkPlaceConfigurator ItemSource)
        {
            var workPlace = ItemSource.FetchItem(Id) as IGkWorkPlace;
            // When the workplace or its binding is not found, the holders keep their previous
            // values and are not cleared.
            if (workPlace == null)
                return;
            var binding = workPlace.GetBankCardTerminalToDepartmentBindings(DepartmentId);
            if (binding == null)
                return;
            // The existing holders are handed to the binding to fill. References already returned
            // by the properties therefore keep seeing current data.
            binding.GetBankCardTerminal(m_BankCardTerminalId);
            binding.GetIsAllowed(m_IsAllowed);
        }

        public Result SetBankCardTerminal(Id<CBankCardTerminal> BankCardTerminal)
        {
            // The local holders are left untouched here and show the new terminal only after the
            // next refresh.
            return
                m_GkWorkPlaceConfigurator.SetBankCardTerminalToDepartmentBinding(Id, DepartmentId, BankCardTerminal);
        }

        public Result SetIsAllowed(bool? IsAllowed)
        {
            // Null is rejected locally: SetIsAllowed(null) returns ValueError without reaching the
            // configurator, while SetIsAllowed(false) forwards false.
            return (IsAllowed != null)
                ? m_GkWorkPlaceConfigurator.SetBankCardTerminalIsDepartmentAllowed(
                    Id, DepartmentId, IsAllowed.Value)
                : (Result)ResCode.ValueError;
        }

        protected override bool Equals(UpdatableModel<CWorkPlace, IGkWorkPlaceConfigurator> Other)
        {
            var WorkPlaceBankCardTerminalToDepartmentBinding =
                Other as WorkPlaceBankCardTerminalToDepartmentBinding;

            if (WorkPlaceBankCardTerminalToDepartmentBinding == null)
                return false;

            // Any other model type fails the cast above, so only department bindings of the same
            // workplace and department match.
            return Id == Other.Id &&
                   DepartmentId == WorkPlaceBankCardTerminalToDepartmentBinding.DepartmentId;
        }
        #endregion
    }
}

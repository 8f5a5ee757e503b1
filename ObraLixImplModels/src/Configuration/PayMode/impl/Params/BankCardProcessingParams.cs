/*
 * Presents a pay mode's bank-card processing setting and its department bindings as observable,
 * validatable values that are read from and written to a pay-mode configurator. Both classes keep
 * only the pay-mode id and the configurator. They look the pay mode up again on each Update, so
 * nothing from the configurator is cached between calls. Update copies the current choice and the
 * allowed choices into fields whose instances never change, so anything bound to them stays
 * attached. The Set methods forward a new value to the configurator under the same id and leave
 * the local fields alone, so the fields change only when Update next runs. DepartmentBinding also
 * carries an index that picks which department row of the card-processing parameters it reads and
 * writes.
 */
using System;
using System.Collections.Generic;

using Catel.Collections;

using ObraLix.Models.Common;
using ObraLix.Models.Configuration.PayMode;
using ObraLix.Models.Configuration.PayMode.Params;
using ObraLix.Models.Helpers;

using VelveTo.Common.Enums;
using VelveTo.Configurator.PayMode;

using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLixImpl.Models.Configuration.PayMode.impl.Params
{
    public class BankCardProcessingParams : ParamsBase, IBankCardProcessingParamsUpdatable
    {
        #region private members

        /// <summary>
        /// Key of the pay mode. Update uses it to fetch the pay mode and the setter uses it to
        /// address the write, so reads and writes go to the same pay mode.
        /// </summary>
        private readonly Id<CPayMode> m_Id;
        private readonly IGkPayModeConfigurator m_Configurator;

        /// <summary>
        /// Created once and readonly. Update fills these instances instead of replacing them, so
        /// the objects returned by the properties stay the same for the lifetime of this object.
        /// </summary>
        private readonly ValidatableValue<TCardTerminalProcessingKinds?> m_BankCardUsedCardProcessing = new ValidatableValue<TCardTerminalProcessingKinds?>();
        private readonly FastObservableCollection<TCardTerminalProcessingKinds?> m_PossibleBankCardUsedCardProcessings = new FastObservableCollection<TCardTerminalProcessingKinds?>();

        #endregion private members

        #region constructor

        public BankCardProcessingParams
        (
            Id<CPayMode> Id,
            IGkPayModeConfigurator Configurator
        )
        {
            // The configurator is required because Update and the setter both call it.
            Catel.Argument.IsNotNull("Configurator", Configurator);

            m_Id = Id;
            m_Configurator = Configurator;
        }

        #endregion constructor

        #region public members

        #region IBankCardProcessingParams implementation

        public FastObservableCollection<TCardTerminalProcessingKinds?> PossibleBankCardUsedCardProcessings
        {
            get { return m_PossibleBankCardUsedCardProcessings; }
        }
        public IValidatableValue<TCardTerminalProcessingKinds?> BankCardUsedCardProcessing
        {
            get { return m_BankCardUsedCardProcessing; }
        }

        #endregion IBankCardProcessingParams implementation

        #region IBankCardProcessingParamsUpdatable method

        /// <summary>
        /// A null choice is rejected with ValueNotSpecified before the configurator is called. Any
        /// other choice is unwrapped and passed on, and the configurator's result is returned
        /// unchanged. The local value is not written here.
        /// </summary>
        public CoreCli.Result            SetBankCardUsedCardProcessing(TCardTerminalProcessingKinds? BankCardUsedCardProcessing)
        {
            if (!BankCardUsedCardProcessing.HasValue)
            {
                return CoreCli.ResCode.ValueNotSpecified;
            }
            return m_Configurator.SetBankCardUsedCardProcessing(m_Id, BankCardUsedCardProcessing.Value);
        }

        #endregion IBankCardProcessingParamsUpdatable method

        #region IObservable implementation

        public void Update()
        {
            // The item is fetched on every call and cast with as. A missing item and an item of
            // another type both end the update quietly, and the fields keep their previous
            // contents.
            IGkPayMode PayMode = m_Configurator.FetchItem(m_Id) as IGkPayMode;
            if (PayMode == null)
            {
                return;
            }
            IGkBankCardParams BankCardParams = PayMode.GetBankCardParams();
            // A pay mode without bank-card parameters also leaves the fields unchanged rather than
            // clearing them.
            if (BankCardParams == null)
            {
                return;
            }
            // The field itself is passed as the target, so the existing ValidatableValue instance
            // receives the current setting.
            BankCardParams.GetUsedCardProcessing(m_BankCardUsedCardProcessing);
            // The helper gets the existing collection along with the configurator's allowed
            // choices, so the exposed collection instance is kept.
            UpdateModelHelper.UpdateList(m_PossibleBankCardUsedCardProcessings, BankCardParams.GetAppropriateUsedCardProcessings());
        }

        #endregion IObservable implementation

        #region ParamsBase method

        public override IEnumerable<IValidatable> GetValidators()
        {
            // Only the selected value takes part in validation. The list of possible choices is
            // not validated.
            return new IValidatable[] { m_BankCardUsedCardProcessing };
        }

        #endregion ParamsBase method

        #endregion public members
    }

    #region internal classes

    /// <summary>
    /// One department-binding row, identified by pay-mode id plus Index. Update reads that row's
    /// values and SetGasKitDepartmentId writes the department for the same row.
    /// </summary>
    internal class DepartmentBinding : IDepartmentBinding
    {
        #region private members

        private readonly IGkPayModeConfigurator m_GkPayModeConfigurator;
        private readonly Id<CPayMode> m_PayModeId;

        private readonly ValidatableValue<String> m_ProcessingDepartmentName = new ValidatableValue<String>();
        private readonly ValidatableValue<String> m_ProcessingDepartmentId = new ValidatableValue<String>();
        private readonly ValidatableValue<Id<CDepartmentCfg>> m_GasKitDepartment = new ValidatableValue<Id<CDepartmentCfg>>();
        private readonly System.Collections.ObjectModel.ObservableCollection<Id<CDepartmentCfg>> m_AppropriateDepartments = new System.Collections.ObjectModel.ObservableCollection<Id<CDepartmentCfg>>();

        #endregion private members

        #region constructor

        public DepartmentBinding(Id<CPayMode> PayModeId, Num<CDepartmentBinding> Index, IGkPayModeConfigurator GkPayModeConfigurator)
        {
            Catel.Argument.IsNotNull("GkPayModeConfigurator", GkPayModeConfigurator);

            this.Index = Index;
            m_PayModeId = PayModeId;
            m_GkPayModeConfigurator = GkPayModeConfigurator;
        }

        #endregion constructor

        #region public members

        #region IDepartmentBinding members

        public Num<CDepartmentBinding> Index { get; private set; }
        public IValidatableValue<String> ProcessingDepartmentName
        {
            get { return m_ProcessingDepartmentName; }
        }
        public IValidatableValue<String> ProcessingDepartmentId
        {
            get { return m_ProcessingDepartmentId; }
        }
        public IValidatableValue<Id<CDepartmentCfg>> GasKitDepartment
        {
            get { return m_GasKitDepartment; }
        }
        public System.Collections.ObjectModel.ObservableCollection<Id<CDepartmentCfg>> AppropriateDepartments
        {
            get { return m_AppropriateDepartments; }
        }

        #endregion IDepartmentBinding members

        #region IObservable implementation

        public void Update()
        {
            IGkPayMode PayMode = m_GkPayModeConfigurator.FetchItem(m_PayModeId) as IGkPayMode;
            if (PayMode == null)
            {
                return;
            }
            IGkSolroZoCardsParams OneCardProcessingParams = PayMode.GetSolroZoCardsParams();
            if (OneCardProcessingParams == null)
            {
                return;
            }
            // All three per-row reads use the same converted Index, so the name, id and department
            // come from one row.
            OneCardProcessingParams.GetProcessingDepartmentName(IndexToUint(), m_ProcessingDepartmentName);
            OneCardProcessingParams.GetProcessingDepartmentId(IndexToUint(), m_ProcessingDepartmentId);
            OneCardProcessingParams.GetGasKitDepartmentId(IndexToUint(), m_GasKitDepartment);
            // This list is fetched without an index, so it is the same for every row. ReplaceTo
            // gets the field as its target, which keeps the exposed collection instance.
            OneCardProcessingParams.GetAppropriateDepartments().ReplaceTo(m_AppropriateDepartments);
        }

        #endregion IObservable implementation

        #region public methods

        public CoreCli.Result SetGasKitDepartmentId(Id<CDepartmentCfg> DepartmentNum)
        {
            // The configurator is addressed by pay mode and row. The local fields are not touched
            // here and pick up the change on the next Update.
            return m_GkPayModeConfigurator.SetSolroZoCardsDepartmentBinding(m_PayModeId, IndexToUint(), DepartmentNum);
        }

        #endregion public methods

        #region private methods

        /// <summary>
        /// Gives the per-row configurator calls the index in the unsigned form they take, so reads
        /// and writes address the same row.
        /// </summary>
        private UInt32 IndexToUint()
        {
            return (UInt32)Index.GetValue();
        }

        #endregion private methods

        #endregion public members
    }

    #endregion internal classes

}

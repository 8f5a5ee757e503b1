/*
 * Represents one fuel-kind binding row of a pay mode's card-processing parameters, addressed by
 * pay-mode id and row index. Update fetches the pay mode from the configurator again on each call.
 * It copies that row's processing fuel-kind name and mapped fuel kind, plus the list of fuel kinds
 * that may be chosen, into fields whose instances stay fixed. SetGasKitFuelKindId writes the
 * mapping for the same row back through the configurator and leaves the local fields for Update to
 * refresh.
 */
using System.Collections.Generic;
using System;

using LibCommonCs.Observable;

using ObraLix.Models.Common;
using ObraLix.Models.Configuration.PayMode.Params;

using VelveTo.Configurator.PayMode;

using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLixImpl.Models.Configuration.PayMode.impl.Params
{
    internal class FuelKindBinding : ObservableObject, IFuelKindBinding
    {
        #region private members

        private readonly Id<CPayMode> m_PayModeId;
        private readonly IGkPayModeConfigurator m_GkPayModeConfigurator;

        private readonly ValidatableValue<String> m_ProcessingFuelKindName = new ValidatableValue<String>();
        private readonly ValidatableValue<Id<CFuelKind>> m_GasKitFuelKindId = new ValidatableValue<Id<CFuelKind>>();
        private readonly System.Collections.ObjectModel.ObservableCollection<Id<CFuelKind>> m_AppropriateFuelKinds = new System.Collections.ObjectModel.ObservableCollection<Id<CFuelKind>>();

        #endregion private members

        #region constructor

        /// <summary>
        /// The configurator is required because Update and the setter both call it. The index is
        /// fixed here and cannot be changed from outside afterwards.
        /// </summary>
        public FuelKindBinding(Id<CPayMode> PayModeId, Num<CFuelKindBinding> Index, IGkPayModeConfigurator GkPayModeConfigurator)
        {
            Catel.Argument.IsNotNull("GkPayModeConfigurator", GkPayModeConfigurator);

            this.Index = Index;
            m_PayModeId = PayModeId;
            m_GkPayModeConfigurator = GkPayModeConfigurator;
        }

        #endregion constructor

        #region public members

        #region IFuelKindBinding members

        public Num<CFuelKindBinding> Index { get; private set; }
        public IValidatableValue<String> ProcessingFuelKindName
        {
            get { return m_ProcessingFuelKindName; }
        }
        public IValidatableValue<Id<CFuelKind>> GasKitFuelKindId
        {
            get { return m_GasKitFuelKindId; }
        }
        public System.Collections.ObjectModel.ObservableCollection<Id<CFuelKind>> AppropriateFuelKinds
        {
            get { return m_AppropriateFuelKinds; }
        }
        /// <summary>
        /// Writes the mapping for this pay mode and row only. The local fields are not updated
        /// here.
        /// </summary>
        public CoreCli.Result SetGasKitFuelKindId(Id<CFuelKind> FuelKindId)
        {
            return m_GkPayModeConfigurator.SetSolroZoCardsFuelKindBinding(m_PayModeId, IndexToUint(), FuelKindId);
        }

        #endregion IFuelKindBinding members

        #region IObservable implementation

        public void Update()
        {
            // Nothing is fetched from cache. If the item is missing or of another type, the update
            // stops and the previous values remain.
            IGkPayMode PayMode = m_GkPayModeConfigurator.FetchItem(m_PayModeId) as IGkPayMode;
            if (PayMode == null)
            {
                return;
            }
            IGkSolroZoCardsParams OneCardProcessingParams = PayMode.GetSolroZoCardsParams();
            // A pay mode without these card-processing parameters leaves the fields unchanged.
            if (OneCardProcessingParams == null)
            {
                return;
            }
            // Both per-row reads use the same converted Index, so the name and the mapped fuel
            // kind come from one row.
            OneCardProcessingParams.GetProcessingFuelKindName(IndexToUint(), m_ProcessingFuelKindName);
            OneCardProcessingParams.GetGasKitFuelKindId(IndexToUint(), m_GasKitFuelKindId);
            // The list is fetched without an index and is the same for every row. Its contents are
            // copied into the existing field instance.
            OneCardProcessingParams.GetAppropriateFuelKinds().ReplaceTo(m_AppropriateFuelKinds);
        }

        #endregion IObservable implementation

        #region private methods

        /// <summary>
        /// Converts Index to the unsigned row number that the configurator's per-row calls take.
        /// </summary>
        private UInt32 IndexToUint()
        {
            return (UInt32)Index.GetValue();
        }

        #endregion private methods

        #endregion public members
    }
}

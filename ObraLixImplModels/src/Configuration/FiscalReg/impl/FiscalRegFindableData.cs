/*
 * Holds the search-time state of one fiscal registrar: the current and total baud-rate and port
 * indices, plus the current port and baud-rate values. Each property hands out its
 * ValidatableValue as a read-only IValue. UpdateSpecificParams refills all six from the source
 * item and then raises a reported total of 0 to 1. Reset clears the current values to null and
 * sets both totals back to 1, so both paths share the same floor of one for the totals.
 */
using CoreCli;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator.FiscalReg;
using ObraLix.Models.Configuration.FiscalReg;
using ObraLixImpl.Models.Configuration.Common.Findable.Data.impl;

namespace ObraLixImpl.Models.Configuration.FiscalReg.impl
{
    internal class FiscalRegFindableData : FindableDataBase<CoreCs.BaseTypes.CFiscalReg, VelveTo.Configurator.FiscalReg.IGkFiscalReg, VelveTo.ConfiguratorV2.IGkConfigurator<CoreCs.BaseTypes.CFiscalReg>>, IFiscalRegFindableData
    {
        /// <summary>
        /// Each field is created once and never replaced, so callers keep the same IValue instance
        /// across updates and resets.
        /// </summary>
        private readonly ValidatableValue<uint?> m_CurrentBaudRate = new ValidatableValue<uint?> ();
        private readonly ValidatableValue<uint?> m_CurrentPort = new ValidatableValue<uint?> ();
        private readonly ValidatableValue<uint?> m_TotalBaudRates = new ValidatableValue<uint?> ();
        private readonly ValidatableValue<uint?> m_TotalPorts = new ValidatableValue<uint?> ();
        private readonly ValidatableValue<uint?> m_CurrentPortValue = new ValidatableValue<uint?> ();
        private readonly ValidatableValue<uint?> m_CurrentBaudRateValue = new ValidatableValue<uint?> ();

        #region constructor -----------------------------------------------

        public FiscalRegFindableData (Id<CoreCs.BaseTypes.CFiscalReg> Id, VelveTo.ConfiguratorV2.IGkConfigurator<CoreCs.BaseTypes.CFiscalReg> ItemSource) : base (Id, ItemSource) { }
        #endregion

        #region properties -----------------------------------------

        public IValue<uint?> CurrentBaudRate
        {
            get { return m_CurrentBaudRate; }
        }

        public IValue<uint?> CurrentPort
        {
            get { return m_CurrentPort; }
        }

        public IValue<uint?> TotalBaudRates
        {
            get { return m_TotalBaudRates; }
        }

        public IValue<uint?> TotalPorts
        {
            get { return m_TotalPorts; }
        }

        public IValue<uint?> CurrentPortValue
        {
            get { return m_CurrentPortValue; }
        }

        public IValue<uint?> CurrentBaudRateValue
        {
            get { return m_CurrentBaudRateValue; }
        }

        #endregion

        /// <summary>
        /// Called with the source item; each GetCheck call writes its result straight into the
        /// matching field.
        /// </summary>
        protected override void UpdateSpecificParams (VelveTo.Configurator.FiscalReg.IGkFiscalReg Item)
        {
            Item.GetCheckCurrentBaudRate (m_CurrentBaudRate);
            Item.GetCheckCurrentPort (m_CurrentPort);
            Item.GetCheckTotalBaudRates (m_TotalBaudRates);
            Item.GetCheckTotalPorts (m_TotalPorts);
            Item.GetCheckCurrentBaudRateValue (m_CurrentBaudRateValue);
            Item.GetCheckCurrentPortValue (m_CurrentPortValue);

            // The floor is applied after the GetCheck reads because they overwrite the fields. For
            // example, an item reporting 0 total baud rates leaves TotalBaudRates at 1, the same
            // as after Reset.
            if (m_TotalBaudRates.GetVal () == 0)
                m_TotalBaudRates.Value = 1;

            if (m_TotalPorts.GetVal () == 0)
                m_TotalPorts.Value = 1;
        }

        /// <summary>
        /// The totals go back to 1 rather than null, matching the floor that UpdateSpecificParams
        /// applies.
        /// </summary>
        public override void Reset ()
        {
            m_CurrentBaudRate.Value = null;
            m_CurrentPort.Value = null;
            m_TotalBaudRates.Value = 1;
            m_TotalPorts.Value = 1;
            m_CurrentPortValue.Value = null;
            m_CurrentBaudRateValue.Value = null;
        }
    }
}

/*
 * Holds the progress of a pump-controller search on one pump channel, refreshed from the channel
 * item by UpdateSpecificParams. The plain search reports the current and total address, baud rate
 * and port, plus a found count. The advanced search reports three parallel lists with one entry
 * per COM port. These are folded into PumpsSearchProgress as one PumpSearchProgress per port.
 * PumpSearchProgress itself only stores the four values it is given.
 */
using System;
using System.Collections.ObjectModel;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;
using VelveTo.Configurator;
using VelveTo.ConfiguratorV2;
using ObraLix.Models.Configuration.FuelPumpChannel;
using ObraLix.Models.Helpers;
using ObraLixImpl.Models.Configuration.Common.Findable.Data.impl;

namespace ObraLixImpl.Models.Configuration.FuelPumpChannel.impl
{
    /// <summary>
    /// Данные о поиске контроллеров ТРК.
    /// </summary>
    internal class PumpsChannelFindableData : FindableDataBase<CPumpChannel, IGkFuelPumpChannel, IGkConfigurator<CPumpChannel>>, IPumpsChannelFindableData
    {
        #region Поля и свойства


        private readonly ValidatableValue<uint?> m_CurrentAddress = new ValidatableValue<uint?>();

        /// <summary>
        /// Current search address
        /// </summary>
        public IValue<uint?> CurrentAddress
        {
            get { return m_CurrentAddress; }
        }

        private readonly ValidatableValue<uint?> m_CurrentBaudRate = new ValidatableValue<uint?>();

        /// <summary>
        /// Current search baud rate
        /// </summary>
        public IValue<uint?> CurrentBaudRate
        {
            get { return m_CurrentBaudRate; }
        }

        private readonly ValidatableValue<uint?> m_CurrentPort = new ValidatableValue<uint?>();

        /// <summary>
        /// Current search port
        /// </summary>
        public IValue<uint?> CurrentPort
        {
            get { return m_CurrentPort; }
        }

        private readonly ValidatableValue<uint?> m_TotalAddresses = new ValidatableValue<uint?>();

        /// <summary>
        /// Total address range
        /// </summary>
        public IValue<uint?> TotalAddresses
        {
            get { return m_TotalAddresses; }
        }

        private readonly ValidatableValue<uint?> m_TotalBaudRates = new ValidatableValue<uint?>();

        /// <summary>
        /// Total baud rate range
        /// </summary>
        public IValue<uint?> TotalBaudRates
        {
            get { return m_TotalBaudRates; }
        }

        private readonly ValidatableValue<uint?> m_TotalPorts = new ValidatableValue<uint?>();

        /// <summary>
        /// Total port range
        /// </summary>
        public IValue<uint?> TotalPorts
        {
            get { return m_TotalPorts; }
        }

        private readonly ValidatableValue<uint?> m_PumpsFound = new ValidatableValue<uint?>();

        /// <summary>
        /// Number of pump controllers found
        /// </summary>
        public IValue<uint?> PumpsFound
        {
            get { return m_PumpsFound; }
        }

        private readonly ValidatableValue<uint?> m_CurrentPortValue = new ValidatableValue<uint?>();

        /// <summary>
        /// Current value of search port
        /// </summary>
        public IValue<uint?> CurrentPortValue
        {
            get { return m_CurrentPortValue; }
        }

        private readonly ValidatableValue<uint?> m_CurrentBaudRateValue = new ValidatableValue<uint?>();

        /// <summary>
        /// Current value of search baud rate
        /// </summary>
        public IValue<uint?> CurrentBaudRateValue
        {
            get { return m_CurrentBaudRateValue; }
        }

        private readonly ValidatableValue<uint?> m_CurrentAddressValue = new ValidatableValue<uint?>();

        /// <summary>
        /// Current value of search address
        /// </summary>
        public IValue<uint?> CurrentAddressValue
        {
            get { return m_CurrentAddressValue; }
        }

        private readonly ValidatableValue<bool?> m_IsAdvanced = new ValidatableValue<bool?>();

        /// <summary>
        /// Признак того, что поиск осуществляется в расширенном режиме
        /// </summary>
        public IValue<bool?> IsAdvanced
        {
            get { return m_IsAdvanced; }
        }

        /// <summary>
        /// One address count shared by every per-port progress entry, unlike the three lists below,
        /// which hold one value per port.
        /// </summary>
        private readonly ValidatableValue<uint?> m_AdvancedAddressCount = new ValidatableValue<uint?>();

        /// <summary>
        /// Parallel lists indexed by position: entry i of each list belongs to the same port, whose
        /// number is m_AdvancedComPortNumbers[i].
        /// </summary>
        private readonly ObservableCollection<uint> m_AdvancedCurrentAddress = new ObservableCollection<uint>();

        private readonly ObservableCollection<uint> m_AdvancedPumpsFound = new ObservableCollection<uint>();

        private readonly ObservableCollection<uint> m_AdvancedComPortNumbers = new ObservableCollection<uint>();

        /// <summary>
        /// Прогресс поисков контроллеров ТРК
        /// </summary>
        public ObservableCollection<IPumpSearchProgress> PumpsSearchProgress { get; set; }

        #endregion

        #region Конструкторы и деструкторы

        /// <summary>
        /// Создать экземпляр класса <see cref="PumpsChannelFindableData"/>.
        /// </summary>
        /// <param name="Id">Идентификатор конфигурируемого объекта.</param>
        /// <param name="ItemSource">Источник данных конфигурируемого объекта.</param>
        public PumpsChannelFindableData(Id<CPumpChannel> Id, IGkConfigurator<CPumpChannel> ItemSource) : base(Id, ItemSource)
        {
            // Created once here; later refreshes resize and update this collection in place rather
            // than replacing it.
            PumpsSearchProgress = new ObservableCollection<IPumpSearchProgress>();
        }

        #endregion

        /// <summary>
        /// Reads every search value from the channel item into its holder; the three advanced lists
        /// must be updated before UpdatePumpsSearchProgress, which reads them by index.
        /// </summary>
        protected override void UpdateSpecificParams(IGkFuelPumpChannel Item)
        {
            Item.GetCheckCurrentAddress(m_CurrentAddress);
            Item.GetCheckCurrentBaudRate(m_CurrentBaudRate);
            Item.GetCheckCurrentPort(m_CurrentPort);

            Item.GetCheckTotalAddresses(m_TotalAddresses);
            Item.GetCheckTotalBaudRates(m_TotalBaudRates);
            Item.GetCheckTotalPorts(m_TotalPorts);
            Item.GetCheckPumpsFound(m_PumpsFound);

            // These value readings are separate item calls from the current-position readings
            // above and land in their own holders.
            Item.GetCheckCurrentAddressValue(m_CurrentAddressValue);
            Item.GetCheckCurrentBaudRateValue(m_CurrentBaudRateValue);
            Item.GetCheckCurrentPortValue(m_CurrentPortValue);
            Item.GetCheckIsAdvanced(m_IsAdvanced);

            Item.GetCheckAdvancedAddressCount(m_AdvancedAddressCount);
            UpdateModelHelper.UpdateList(m_AdvancedCurrentAddress, Item.GetCheckAdvancedCurrentAddress());
            UpdateModelHelper.UpdateList(m_AdvancedPumpsFound, Item.GetCheckAdvancedPumpsFound());
            UpdateModelHelper.UpdateList(m_AdvancedComPortNumbers, Item.GetCheckAdvancedComPortNumbers());
            UpdatePumpsSearchProgress();

            // A total that reads as 0 from the item is replaced by 1, the same value Reset uses,
            // so the totals never stay at 0 after a refresh.
            if (m_TotalBaudRates.GetVal() == 0)
            {
                m_TotalBaudRates.Value = 1;
            }

            if (m_TotalAddresses.GetVal() == 0)
            {
                m_TotalAddresses.Value = 1;
            }

            if (m_TotalPorts.GetVal() == 0)
            {
                m_TotalPorts.Value = 1;
            }
        }

        private void UpdatePumpsSearchProgress()
        {

            // If the lists differ in length, the progress collection is left as it was, since
            // entries could not be paired by index.
            if (m_AdvancedComPortNumbers.Count != m_AdvancedCurrentAddress.Count
                || m_AdvancedComPortNumbers.Count != m_AdvancedPumpsFound.Count)
            {
                return;
            }

            // All three lists have this length here, as checked above.
            uint count = (uint)m_AdvancedComPortNumbers.Count;
            // Grows or shrinks PumpsSearchProgress to one entry per port, creating any new entries
            // with the factory.
            UpdateModelHelper.SetCollectionItemsCount(PumpsSearchProgress, count, () => new PumpSearchProgress());

            // Example: ports [3, 5], current addresses [10, 2] and found [1, 0] give two entries,
            // (10, 1, port 3) and (2, 0, port 5), each with the shared address count.
            for (int i = 0; i < count; i++)
            {
                var updatableSearchProgress = PumpsSearchProgress[i] as PumpSearchProgress;
                // The property has a public setter, so entries need not be PumpSearchProgress; at
                // the first such entry the loop stops and later entries keep their old values.
                if (updatableSearchProgress == null)
                {
                    return;
                }

                // The shared count is passed as its Value, so a null count is carried into every
                // entry.
                updatableSearchProgress.Update(m_AdvancedAddressCount.Value,
                                               m_AdvancedCurrentAddress[i],
                                               m_AdvancedPumpsFound[i],
                                               m_AdvancedComPortNumbers[i]);
            }

        }

        /// <summary>
        /// Clears the current positions, their values and the found count to null, and sets the
        /// totals to 1; IsAdvanced, the advanced lists and PumpsSearchProgress are not touched.
        /// </summary>
        public override void Reset()
        {
            m_CurrentAddress.Value = null;
            m_CurrentBaudRate.Value = null;
            m_CurrentPort.Value = null;
            m_TotalAddresses.Value = 1;
            m_TotalBaudRates.Value = 1;
            m_TotalPorts.Value = 1;
            m_CurrentPortValue.Value = null;
            m_CurrentBaudRateValue.Value = null;
            m_CurrentAddressValue.Value = null;
            m_PumpsFound.Value = null;
        }
    }

    /// <summary>
    /// Прогресс поиска контроллеров ТРК для текущего COM-порта.
    /// </summary>
    public class PumpSearchProgress : IPumpSearchProgress
    {
        #region Поля и свойства

        /// <summary>
        /// Editable holders, set only through Update.
        /// </summary>
        private readonly EditableValue<uint?> m_AddressCount = new EditableValue<uint?>();

        /// <summary>
        /// Количество адресов для поиска.
        /// </summary>
        public IValue<uint?> AddressCount
        {
            get { return m_AddressCount; }
        }

        private readonly EditableValue<uint?> m_CurrentAddress = new EditableValue<uint?>();

        /// <summary>
        /// Текущий адрес для поиска.
        /// </summary>
        public IValue<uint?> CurrentAddress
        {
            get { return m_CurrentAddress; }
        }

        private readonly EditableValue<uint?> m_PumpsFound = new EditableValue<uint?>();

        /// <summary>
        /// Найденное количество контроллеров ТРК.
        /// </summary>
        public IValue<uint?> PumpsFound
        {
            get { return m_PumpsFound; }
        }

        private readonly EditableValue<uint?> m_ComPortNumber = new EditableValue<uint?>();

        /// <summary>
        /// Номер COM-порта
        /// </summary>
        public IValue<uint?> ComPortNumber
        {
            get { return m_ComPortNumber; }
        }
        #endregion



        /// <summary>
        /// Overwrites all four values at once, including nulls; the ComPortNumbers argument is
        /// stored in ComPortNumber.
        /// </summary>
        public void Update(uint? AddressCount, uint? CurrentAddress, uint? PumpsFound, uint? ComPortNumbers)
        {
            m_AddressCount.Value = AddressCount;
            m_ComPortNumber.Value = ComPortNumbers;
            m_CurrentAddress.Value = CurrentAddress;
            m_PumpsFound.Value = PumpsFound;
        }
    }
}

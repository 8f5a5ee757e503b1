namespace ObraLixImpl.Models.Pos.Json.Events.impl
{
    using CoreCs.BaseTypes;
    using VelveTo.SalesManager.EventsJournal;
    using ObraLix.Json.Events;
    using ObraLix.Models.Pos.Json;
    using ObraLix.Models.Pos.Json.Events;

    /// <summary>
    /// Fuel tank level measurement event transfered object
    /// </summary>
    internal class LevelMeterEventInfo : ILevelMeterEventInfo
    {
        /// <summary>
        /// Holds the record currently being converted; the Set and Init helpers read it, so it must
        /// be assigned before they run, and concurrent Initialize calls on one instance would
        /// overwrite each other's record.
        /// </summary>
        private ILevelMeterEventData m_LevelMeterEventData;

        /// <summary>
        /// The default constructor
        /// </summary>
        public LevelMeterEventInfo()
        { }

        /// <summary>
        /// Prepared constructor
        /// </summary>
        /// <param name="LevelMeter">[in] Fuel tank level measurement event</param>
        public LevelMeterEventInfo(ILevelMeterEventData LevelMeter)
        {
            // Catel throws here when the record is null, before any property is read.
            Catel.Argument.IsNotNull("LevelMeter", LevelMeter);

            // A missing tank id becomes id 0, so this constructor never leaves an id unset.
            TankId = new Id<CFuelTank>((uint)(LevelMeter.TankId.GetValueOrDefault(0)));
            FuelId = new Id<CFuelKind>((uint)(LevelMeter.FuelId.GetValueOrDefault(0)));
            LevelMeterId = new Id<CLevelMeter>((uint)(LevelMeter.LevelMeterId.GetValueOrDefault(0))); 
            // Measurements stay nullable, so a reading the meter did not report remains null
            // rather than zero.
            CommonVolume = LevelMeter.CommonVolume;
            CommonLevel = LevelMeter.CommonLevel;
            Density = LevelMeter.Density;
            Temperature = LevelMeter.Temperature;
            WaterVolume = LevelMeter.WaterVolume;
            WaterLevel = LevelMeter.WaterLevel;
        }

        /// <summary>
        /// Initializes the event object
        /// </summary>
        /// <param name="JsonEventData">[in] The JSON event data</param>
        /// <returns>Initialized object</returns>
        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            // The record is kept in a field rather than a local because the helper methods below
            // read it from there.
            m_LevelMeterEventData = JsonEventData as ILevelMeterEventData;
            if (null == m_LevelMeterEventData)
            {
                return new UnknownEventInfo();
            }

            // The output is a separate object; only the field on this instance changes.
            LevelMeterEventInfo LevelMeterEventInfoData = new LevelMeterEventInfo();

            // Unlike the prepared constructor, the helpers leave an id at its default when the
            // source value is null instead of writing id 0.
            SetTankId(LevelMeterEventInfoData);
            SetFuelId(LevelMeterEventInfoData);
            SetLevelMeterId(LevelMeterEventInfoData);
            // All ids and measurements are read from the same stored record, so they must be set
            // before the record is replaced.
            InitProperties(LevelMeterEventInfoData);

            return LevelMeterEventInfoData;
        }

        /// <summary> Initializes the properties. </summary>
        /// <param name="LevelMeterObject"> [in,out] The level meter object. </param>
        private void InitProperties(LevelMeterEventInfo LevelMeterObject)
        {
            LevelMeterObject.CommonVolume = m_LevelMeterEventData.CommonVolume;
            LevelMeterObject.CommonLevel = m_LevelMeterEventData.CommonLevel;
            LevelMeterObject.Density = m_LevelMeterEventData.Density;
            LevelMeterObject.Temperature = m_LevelMeterEventData.Temperature;
            LevelMeterObject.WaterVolume = m_LevelMeterEventData.WaterVolume;
            LevelMeterObject.WaterLevel = m_LevelMeterEventData.WaterLevel;
        }

        /// <summary> Sets the level meter identifier. </summary>
        /// <param name="LevelMeterObject"> [in,out] The level meter object. </param>
        private void SetLevelMeterId(LevelMeterEventInfo LevelMeterObject)
        {
            // A missing level meter id leaves the target's LevelMeterId unchanged.
            if (m_LevelMeterEventData.LevelMeterId != null)
            {
                // The unchecked cast wraps a negative id, for example -1 becomes 4294967295.
                LevelMeterObject.LevelMeterId = new Id<CLevelMeter>((uint)m_LevelMeterEventData.LevelMeterId.Value);
            }
        }

        /// <summary> Sets the fuel identifier. </summary>
        /// <param name="LevelMeterObject"> [in,out] The level meter object. </param>
        private void SetFuelId(LevelMeterEventInfo LevelMeterObject)
        {
            // A missing fuel id leaves the target's FuelId unchanged.
            if (m_LevelMeterEventData.FuelId != null)
            {
                LevelMeterObject.FuelId = new Id<CFuelKind>((uint)m_LevelMeterEventData.FuelId.Value);
            }
        }

        /// <summary> Sets the tank identifier. </summary>
        /// <param name="LevelMeterObject"> [in,out] The level meter object. </param>
        private void SetTankId(LevelMeterEventInfo LevelMeterObject)
        {
            // A missing tank id leaves the target's TankId unchanged.
            if (m_LevelMeterEventData.TankId != null)
            {
                LevelMeterObject.TankId = new Id<CFuelTank>((uint)m_LevelMeterEventData.TankId.Value);
            }
        }

        /// <summary> Gets the tank ID. </summary>
        /// <value> Identifier for the tank. </value>
        public Id<CFuelTank> TankId { get; private set; }

        /// <summary> Gets the identifier of the fuel. </summary>
        /// <value> Identifier for the fuel. </value>
        public Id<CFuelKind> FuelId { get; private set; }

        /// <summary> Gets the level meter identifier. </summary>
        /// <value> Identifier for the level meter. </value>
        public Id<CLevelMeter> LevelMeterId { get; private set; }

        /// <summary> Gets the type of the event. </summary>
        /// <value> The type of the event. </value>
        public EventType EventType
        {
            get
            {
                return EventType.dbevent_ET_LM;
            }
        }

        /// <summary> Gets the volume of the common. </summary>
        /// <value> The volume of the common. </value>
        public double? CommonVolume { get; private set; }

        /// <summary> Gets the level of the common. </summary>
        /// <value> The level of the common. </value>
        public double? CommonLevel { get; private set; }

        /// <summary> Gets the density. </summary>
        /// <value> The density. </value>
        public double? Density { get; private set; }

        /// <summary> Gets the temperature. </summary>
        /// <value> The temperature. </value>
        public double? Temperature { get; private set; }

        /// <summary> Gets the volume of the water. </summary>
        /// <value> The volume of the water. </value>
        public double? WaterVolume { get; private set; }

        /// <summary> Gets the level of the water. </summary>
        /// <value> The level of the water. </value>
        public double? WaterLevel { get; private set; }
    }
}

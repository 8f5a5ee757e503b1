/*
 * Converts pump stop data into an event object in the same helper-based way as the pump start
 * event. Initialize stores the data in an instance field, creates a new event object and then lets
 * each helper copy one part of the data. Missing identifiers become Id 0. The stop code, fill
 * volume, fill sum and order price stay nullable, and each nozzle state is wrapped in a sub-event
 * object. All helpers depend on the field being assigned first.
 */
using ObraLix.Json.Events;
using ObraLix.Models.Pos.Json;
using ObraLix.Models.Pos.Json.Events;
using ObraLixImpl.Models.Pos.Json.SubEvents.impl;
using CoreCs.BaseTypes;
using VelveTo.SalesManager.EventsJournal;
using System.Collections.Generic;

namespace ObraLixImpl.Models.Pos.Json.Events.impl
{
    internal class PumpStopEventInfo : IPumpStopEventInfo
    {
        /// <summary>
        /// This field is shared between Initialize and its helpers and keeps the last data passed
        /// in. It lives on the instance that Initialize is called on, not on the returned object.
        /// </summary>
        private IPumpStopEventData m_PumpStopEventData;

        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            // This assignment comes before the null check, so a failed cast overwrites any earlier
            // data with null.
            m_PumpStopEventData = JsonEventData as IPumpStopEventData;
            if (m_PumpStopEventData == null)
                return new UnknownEventInfo();

            PumpStopEventInfo eventInfo = new PumpStopEventInfo();

            SetTankId(eventInfo);

            SetFuelId(eventInfo);

            SetPumpId(eventInfo);

            SetNozzleId(eventInfo);

            // The helpers write separate properties, so their order here does not affect the
            // result.
            SetBasketId(eventInfo);

            InitProperties(eventInfo);

            FillNozzlesList(eventInfo);

            return eventInfo;
        }

        /// <summary>
        /// These values are copied unchanged; a missing stop code or fill amount stays null.
        /// </summary>
        private void InitProperties(PumpStopEventInfo PumpStopObject)
        {
            PumpStopObject.StopCode = m_PumpStopEventData.StopCode;
            PumpStopObject.FillVolume = m_PumpStopEventData.FillVolume;
            PumpStopObject.FillSum = m_PumpStopEventData.FillSum;
            PumpStopObject.AdditionalInfo = m_PumpStopEventData.AdditionalInfo;
            PumpStopObject.OrderPrice = m_PumpStopEventData.OrderPrice;
        }

        private void FillNozzlesList(PumpStopEventInfo PumpStopObject)
        {
            PumpStopObject.Nozzles = new List<ObraLix.Models.Pos.Json.SubEvents.INozzleStateSubEventInfo>();

            // The list already exists at this point, so returning early leaves Nozzles as an empty
            // list.
            if (m_PumpStopEventData.Nozzles == null)
                return;

            foreach (var State in m_PumpStopEventData.Nozzles)
            {
                PumpStopObject.Nozzles.Add(new NozzleStateSubEventInfo(State));
            }
        }

        private void SetBasketId(PumpStopEventInfo PumpStopObject)
        {
            // A null basket gives Id 0; any present value is cast to uint unchecked, so negative
            // numbers wrap around.
            PumpStopObject.Basket = new Id<CBasket>((uint)m_PumpStopEventData.Basket.GetValueOrDefault(0));
        }

        private void SetNozzleId(PumpStopEventInfo PumpStopObject)
        {
            PumpStopObject.NozzleId = new Id<CNozzle>((uint)m_PumpStopEventData.NozzleId.GetValueOrDefault(0));
        }

        private void SetPumpId(PumpStopEventInfo PumpStopObject)
        {
            PumpStopObject.PumpId = new Id<CPump>((uint)m_PumpStopEventData.PumpId.GetValueOrDefault(0));
        }

        private void SetFuelId(PumpStopEventInfo PumpStopObject)
        {
            // A missing fuel kind becomes Id 0, the same default used for the tank, pump and
            // nozzle.
            PumpStopObject.FuelId = new Id<CFuelKind>((uint)m_PumpStopEventData.FuelId.GetValueOrDefault(0));
        }

        private void SetTankId(PumpStopEventInfo PumpStopObject)
        {
            PumpStopObject.TankId = new Id<CFuelTank>((uint)m_PumpStopEventData.TankId.GetValueOrDefault(0));
        }

        /// <summary>
        /// The fixed type code that marks this object as a pump stop.
        /// </summary>
        public EventType EventType
        {
            get
            {
                return EventType.PumpStop;
            }
        }

        public Id<CBasket> Basket { get; private set; }

        public Id<CFuelTank> TankId { get; private set; }

        public Id<CFuelKind> FuelId { get; private set; }

        public Id<CPump> PumpId { get; private set; }

        public Id<CNozzle> NozzleId { get; private set; }

        public int? StopCode { get; private set; }

        public double? OrderPrice { get; private set; }

        public double? FillVolume { get; private set; }

        public double? FillSum { get; private set; }

        public string AdditionalInfo { get; private set; }

        public List<ObraLix.Models.Pos.Json.SubEvents.INozzleStateSubEventInfo> Nozzles { get; private set; }

    }
}

/*
 * Converts pump start data into an event object through a set of small helper methods. Initialize
 * first stores the incoming data in an instance field and then creates a new event object. Each
 * helper reads from that field and writes into the new object, so the field must be set before any
 * helper runs. The identifiers are nullable in the source and become Id 0 when absent. The order
 * values and the additional text are copied as they are, and each nozzle state is wrapped in a
 * sub-event object.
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
    internal class PumpStartEventInfo : IPumpStartEventInfo
    {
        /// <summary>
        /// This field holds the data passed to the most recent Initialize call on this instance.
        /// The helpers read it, but the returned object's own copy of the field stays unset.
        /// </summary>
        private IPumpStartEventData m_PumpStartEventData;

        public IJsonEventInfo Initialize(IJsonEventData JsonEventData)
        {
            // The field is assigned before the type check, so after a failed cast it holds null
            // until the next call.
            m_PumpStartEventData = JsonEventData as IPumpStartEventData;
            if (m_PumpStartEventData == null)
                return new UnknownEventInfo();

            // The result is a separate object; the instance that Initialize is called on only acts
            // as the source reader through its field.
            PumpStartEventInfo eventInfo = new PumpStartEventInfo();

            // The helpers each set separate properties, so their relative order does not change
            // the result; they only need the field assigned above.
            SetTankId(eventInfo);

            SetFuelId(eventInfo);

            SetBasketId(eventInfo);

            SetPumpId(eventInfo);

            SetNozzleId(eventInfo);

            InitProperties(eventInfo);

            FillNozzlesList(eventInfo);

            return eventInfo;
        }

        /// <summary>
        /// Always allocates the list first, so a missing Nozzles source leaves an empty list and
        /// not null.
        /// </summary>
        private void FillNozzlesList(PumpStartEventInfo PumpStartObject)
        {
            PumpStartObject.Nozzles = new List<ObraLix.Models.Pos.Json.SubEvents.INozzleStateSubEventInfo>();

            if (m_PumpStartEventData.Nozzles == null)
                return;

            foreach (var State in m_PumpStartEventData.Nozzles)
            {
                PumpStartObject.Nozzles.Add(new NozzleStateSubEventInfo(State));
            }
        }

        /// <summary>
        /// These values stay nullable, so an absent order volume, sum, price or Bprice remains null
        /// instead of becoming zero.
        /// </summary>
        private void InitProperties(PumpStartEventInfo PumpStartObject)
        {
            PumpStartObject.OrderVolume = m_PumpStartEventData.OrderVolume;
            PumpStartObject.OrderPrice = m_PumpStartEventData.OrderPrice;
            PumpStartObject.OrderSum = m_PumpStartEventData.OrderSum;
            PumpStartObject.Bprice = m_PumpStartEventData.Bprice;
            PumpStartObject.AdditionalInfo = m_PumpStartEventData.AdditionalInfo;
        }

        private void SetBasketId(PumpStartEventInfo PumpStartObject)
        {
            // A missing basket becomes Id 0. A present value is cast to uint unchecked, so -1
            // becomes 4294967295.
            PumpStartObject.Basket = new Id<CBasket>((uint)m_PumpStartEventData.Basket.GetValueOrDefault(0));
        }

        private void SetNozzleId(PumpStartEventInfo PumpStartObject)
        {
            // An absent nozzle id becomes Id 0 in the same way.
            PumpStartObject.NozzleId = new Id<CNozzle>((uint)m_PumpStartEventData.NozzleId.GetValueOrDefault(0));
        }

        private void SetPumpId(PumpStartEventInfo PumpStartObject)
        {
            PumpStartObject.PumpId = new Id<CPump>((uint)m_PumpStartEventData.PumpId.GetValueOrDefault(0));
        }

        private void SetFuelId(PumpStartEventInfo PumpStartObject)
        {
            PumpStartObject.FuelId = new Id<CFuelKind>((uint)m_PumpStartEventData.FuelId.GetValueOrDefault(0));
        }

        private void SetTankId(PumpStartEventInfo PumpStartObject)
        {
            // A null TankId gives new Id<CFuelTank>(0).
            PumpStartObject.TankId = new Id<CFuelTank>((uint)m_PumpStartEventData.TankId.GetValueOrDefault(0));
        }

        /// <summary>
        /// The fixed type code that marks this object as a pump start.
        /// </summary>
        public EventType EventType
        {
            get
            {
                return EventType.PumpStart;
            }
        }

        public Id<CBasket> Basket { get; private set; }

        public Id<CFuelTank> TankId { get; private set; }

        public Id<CFuelKind> FuelId { get; private set; }

        public Id<CPump> PumpId { get; private set; }

        public Id<CNozzle> NozzleId { get; private set; }

        public double? OrderVolume { get; private set; }

        public double? OrderSum { get; private set; }

        public double? OrderPrice { get; private set; }

        public double? Bprice { get; private set; }

        public string AdditionalInfo { get; private set; }

        public List<ObraLix.Models.Pos.Json.SubEvents.INozzleStateSubEventInfo> Nozzles { get; private set; }

    }
}

/*
 * Turns an event's raw JSON text into a typed event-info object, choosing the target types by the
 * event's EventType. A static constructor builds two lookup tables keyed by EventType: one of data
 * objects, whose runtime types are the deserialization targets, and one of info objects, which
 * wrap the deserialized data. Parse first deserializes through the data table, then hands the
 * result to the matching info entry. When either lookup fails, or deserialization yields nothing
 * usable, Parse returns an UnknownEventInfo rather than null.
 */
namespace ObraLixImpl.Json.Common.impl
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;

    using VelveTo.SalesManager.EventsJournal;
    using ObraLix.Json;
    using ObraLix.Json.Common;
    using ObraLix.Json.Events;
    using ObraLix.Json.Events.impl;
    using ObraLix.Models.Pos.Json;
    using ObraLixImpl.Models.Pos.Json.Events.impl;

    internal class JsonParser : IJsonParser
    {
        /// <summary>
        /// Maps each EventType to a data instance; only that instance's runtime type is used, as
        /// the type to deserialize into.
        /// </summary>
        private static Dictionary<EventType, IJsonEventData> JsonEventsDataDictionary
        {
            get;
            set;
        }

        /// <summary>
        /// Maps each EventType to an info instance whose Initialize wraps deserialized data; these
        /// instances are static and shared by every JsonParser and every Parse call.
        /// </summary>
        private static Dictionary<EventType, IJsonEventInfo> JsonEventsDictionary
        {
            get;
            set;
        }

        /// <summary>
        /// Runs once per process, before the first use of JsonParser, so every parser instance sees
        /// the same tables.
        /// </summary>
        static JsonParser()
        {
            var jsonEventsData = new List<IJsonEventData>
            {
                new AddFiscalChequeEventData(),
                new BasketClosingEventData(),
                new BankCardTerminalSumAuthorizeEventData(),
                new BankCardTerminalZReportEventData(),
                new BasketCreationEventData(),
                new CashMoneyIncomeEventData(),
                new CashMoneyOutcomeEventData(),
                new ChangeCoinFundIncomeEventData(),
                new ConfigurationChangeEventData(),
                new ConfirmationEventData(),
                new EncashmentEventData(),
                new ErrorEventData(),
                new ExitEventData(),
                new FuelFillingСorrectionEventData(),
                new FuelIncomeCorrectionEventData(),
                new FuelIncomeEventData(),
                new FuelIncomeRemoveEventData(),
                new FuelPriceCorrectionEventData(),
                new FuelRepriceEventData(),
                new FuelTestEventData(),
                new FullFuelFillingEventData(),
                new GoodsDecommissionEventData(),
                new GoodsIncomeEventData(),
                new GoodsRepriceEventData(),
                new GoodsReturnEventData(),
                new GoodsSaleEventData(),
                new GoodsTransferEventData(),
                new InventoryEventData(),
                new LevelMeterEventData(),
                new MultyPayAddChequeEventData(),
                new MultyPayFiscalChequeEventData(),
                new NozzleBindingsChangedEventData(),
                new NozzleStateCorrectionEventData(),
                new ProgramStartEventData(),
                new PumpStartEventData(),
                new PumpStopEventData(),
                new ReceiptEventData(),
                new ReturnFiscalChequeEventData(),
                new ReturnNonFiscalChequeEventData(),
                new SaleFiscalChequeEventData(),
                new SaleNonFiscalChequeEventData(),
                new ShiftClosingEventData(),
                new ShiftInEventData(),
                new ShiftOpeningEventData(),
                new ShiftOutEventData(),
                new ShutdownEventData(),
                new SumFuelFillingEventData(),
                new TankStateCorrectionEventData(),
                new UserLogInEventData(),
                new UserLogOutEventData(),
                new VolumeFuelFillingEventData(),
                new WarningEventData(),
                new XreportEventData(),
                new ZreportEventData(),
                new MultyPayStornoChequeEventData(),
                new MultyPayNoChequeEventData(),
                new NoSaleFiscalChequeEventData(),
                new BillAcceptEventData(),
                new BankCardSumReturnEventData(),
            };
            // ToDictionary throws ArgumentException if two entries report the same EventType, and
            // the static constructor then fails, so each EventType may appear only once in this
            // list.
            JsonEventsDataDictionary = jsonEventsData.ToDictionary(t => t.EventType);

            var jsonEvents = new List<IJsonEventInfo>
            { 
                new AddFiscalChequeEventInfo(),
                new BasketClosingEventInfo(),
                new BankCardTerminalSumAuthorizeEventInfo(),
                new BankCardTerminalZReportEventInfo(),
                new BasketCreationEventInfo(),
                new CashMoneyIncomeEventInfo(),
                new CashMoneyOutcomeEventInfo(),
                new ChangeCoinFundIncomeEventInfo(),
                new ConfigurationChangeEventInfo(),
                new ConfirmationEventInfo(),
                new EncashmentEventInfo(),
                new ErrorEventInfo(),
                new ExitEventInfo(),
                new FuelFillingСorrectionEventInfo(),
                new FuelIncomeCorrectionEventInfo(),
                new FuelIncomeEventInfo(),
                new FuelIncomeRemoveEventInfo(),
                new FuelPriceCorrectionEventInfo(),
                new FuelRepriceEventInfo(),
                new FuelTestEventInfo(),
                new FullFuelFillingEventInfo(),
                new GoodsDecommissionEventInfo(),
                new GoodsIncomeEventInfo(),
                new GoodsRepriceEventInfo(),
                new GoodsReturnEventInfo(),
                new GoodsSaleEventInfo(),
                new GoodsTransferEventInfo(),
                new InventoryEventInfo(),
                new LevelMeterEventInfo(),
                new MultyPayAddChequeEventInfo(),
                new MultyPayFiscalChequeEventInfo(),
                new NozzleBindingsChangedEventInfo(),
                new NozzleStateCorrectionEventInfo(),
                new ProgramStartEventInfo(),
                new PumpStartEventInfo(),
                new PumpStopEventInfo(),
                new ReceiptEventInfo(),
                new ReturnFiscalChequeEventInfo(),
                new ReturnNonFiscalChequeEventInfo(),
                new SaleFiscalChequeEventInfo(),
                new SaleNonFiscalChequeEventInfo(),
                new ShiftClosingEventInfo(),
                new ShiftInEventInfo(),
                new ShiftOpeningEventInfo(),
                new ShiftOutEventInfo(),
                new ShutdownEventInfo(),
                new SumFuelFillingEventInfo(),
                new TankStateCorrectionEventInfo(),
                new UserLogInEventInfo(),
                new UserLogOutEventInfo(),
                new VolumeFuelFillingEventInfo(),
                new WarningEventInfo(),
                new XreportEventInfo(),
                new ZreportEventInfo(),
                new MultyPayStornoChequeEventInfo(),
                new MultyPayNoChequeEventInfo(),
                new NoSaleFiscalChequeEventInfo(),
                new BillAcceptEventInfo(),
                new BankCardSumReturnEventInfo(),
            };
            // The same uniqueness rule applies here: a repeated EventType in this list makes
            // ToDictionary throw and leaves JsonParser unusable.
            JsonEventsDictionary = jsonEvents.ToDictionary(t => t.EventType);
        }

        /// <summary>
        /// Returns null when no data type is registered for EventType, so Parse can fall back to
        /// UnknownEventInfo.
        /// </summary>
        private IJsonEventData GetJsonObject(string JsonString, EventType EventType)
        {
            IJsonEventData item;
            if (JsonEventsDataDictionary.TryGetValue(EventType, out item))
            {
                // The registered instance is used only for its runtime type; the `as` cast turns a
                // result that is not an IJsonEventData into null.
                return JsonConverter.Deserialize(JsonString, item.GetType()) as IJsonEventData;
            }
            return null;
        }

        /// <summary>
        /// Only called with non-null data, because Parse checks the deserialized object before
        /// calling it.
        /// </summary>
        private IJsonEventInfo GetJsonEventInfo(IJsonEventData JsonEventData, EventType EventType)
        {
            IJsonEventInfo item;
            if (JsonEventsDictionary.TryGetValue(EventType, out item))
            {
                // The result is whatever Initialize on the shared registered instance returns for
                // this data.
                return item.Initialize(JsonEventData);
            }
            // An EventType with a data entry but no info entry still ends here, not in an
            // exception.
            return new UnknownEventInfo();
        }

        /// <summary>
        /// The only public entry point; it never returns null from its own branches, because every
        /// failed lookup maps to UnknownEventInfo.
        /// </summary>
        public IJsonEventInfo Parse(string JsonString, EventType EventType)
        {
            IJsonEventData iJsonEvent = GetJsonObject(JsonString, EventType);
            // For example, an EventType missing from the data table makes GetJsonObject return
            // null, so this yields UnknownEventInfo without consulting the info table.
            var result = iJsonEvent != null ? GetJsonEventInfo(iJsonEvent, EventType) : new UnknownEventInfo();
            return result;
        }
    }
}

/*
 * Represents a fuel reprice event with an order number, an order date and a moment in time, all
 * kept as strings, plus a list of fuel price states. The constructor fixes every value and the
 * private setters prevent later reassignment.
 */
namespace GasKitUI.ViewModels.Pos.Json.Events
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;


    using ViewModels.Helpers;
    using ViewModels.Pos.Json.SubEvents;

    using CoreCs.BaseTypes;
    using CoreCs.Values.common.Value;

    [ExcludeFromCodeCoverage]
    internal class DesignTimeFuelRepriceEventInfoViewModel
    {
        public DesignTimeFuelRepriceEventInfoViewModel()
        {
            OrderDate = "1.2.2022";
            OrderNumber = "sas23345";
            // Date and time share one string; nothing splits or parses it, so its format is
            // whatever this literal contains.
            AtTime = "1.2.2022 12:34";

            // Holds two separately constructed price state items.
            FuelPrices = new List<DesignTimeFuelPriceStateSubEventInfoViewModel>
                {
                    new DesignTimeFuelPriceStateSubEventInfoViewModel(),
                    new DesignTimeFuelPriceStateSubEventInfoViewModel()
                };
        }

        public string OrderNumber { get; private set; }
        public string OrderDate { get; private set; }
        public string AtTime { get; private set; }
        public List<DesignTimeFuelPriceStateSubEventInfoViewModel> FuelPrices { get; private set; }
    }
}

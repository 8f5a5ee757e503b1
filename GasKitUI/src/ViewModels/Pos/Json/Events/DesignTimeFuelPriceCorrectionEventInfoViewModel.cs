/*
 * Builds a fuel price correction record from a comment, an order number and date kept as text, and
 * a list of two fuel price state items, all fixed in the constructor. Private setters keep the
 * properties from being reassigned after construction.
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
    internal class DesignTimeFuelPriceCorrectionEventInfoViewModel
    {
        public DesignTimeFuelPriceCorrectionEventInfoViewModel()
        {
            Comment       = "asdasd";
            OrderDate     = "1.2.2008";
            OrderNumber   = "2332KL";
            // Two independent price state items, so the list is never empty when read right after
            // construction.
            NewFuelPrice  = new List<DesignTimeFuelPriceStateSubEventInfoViewModel> { new DesignTimeFuelPriceStateSubEventInfoViewModel(), new DesignTimeFuelPriceStateSubEventInfoViewModel() };
        }

        public string Comment { get; private set; }
        public string OrderNumber { get; private set; }
        public string OrderDate { get; private set; }
        public List<DesignTimeFuelPriceStateSubEventInfoViewModel> NewFuelPrice { get; private set; }
    }
}

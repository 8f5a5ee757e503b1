/*
 * Represents a goods reprice invoice with a number, date text, detail string and two reprice
 * items. Values are fixed in the constructor and cannot be reassigned from outside.
 */
namespace GasKitUI.ViewModels.Pos.Json.Events
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    using ViewModels.Pos.Json.SubEvents;

    [ExcludeFromCodeCoverage]
    internal class DesignTimeGoodsRepriceEventInfoViewModel
    {
        public DesignTimeGoodsRepriceEventInfoViewModel()
        {
            InvoiceDate = "12.21.2133";
            Detail = "asdasda3223df";
            InvoiceNumber = "asdas23421";

            // Both entries are new instances of the reprice item type, so the list is never empty
            // after construction.
            Goods = new List<DesignTimeGoodRepriceSubEventInfoViewModel> { new DesignTimeGoodRepriceSubEventInfoViewModel(), new DesignTimeGoodRepriceSubEventInfoViewModel() };
        }

        public string InvoiceNumber { get; private set; }

        public string InvoiceDate { get; private set; }

        public string Detail { get; private set; }

        public List<DesignTimeGoodRepriceSubEventInfoViewModel> Goods { get; private set; }
    }
}

/*
 * Holds an inventory act with its number, date text and detail string, plus two inventory items.
 * All values come from the constructor and private setters block reassignment.
 */
namespace GasKitUI.ViewModels.Pos.Json.Events
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    using ViewModels.Pos.Json.SubEvents;

    [ExcludeFromCodeCoverage]
    internal class DesignTimeInventoryEventInfoViewModel
    {
        public DesignTimeInventoryEventInfoViewModel()
        {
            InventoryActDate = "12.23.2342";
            InventoryActNumber = "YH3434";
            Detail = "adasdasd";

            // Two separately constructed inventory items, so the list starts with exactly two
            // entries.
            Goods = new List<DesignTimeGoodInventorySubEventInfoViewModel>
                {
                    new DesignTimeGoodInventorySubEventInfoViewModel(),
                    new DesignTimeGoodInventorySubEventInfoViewModel()
                };
        }

        public string InventoryActNumber { get; private set; }
        public string InventoryActDate { get; private set; }
        public string Detail { get; private set; }

        public List<DesignTimeGoodInventorySubEventInfoViewModel> Goods { get; private set; }
    }
}

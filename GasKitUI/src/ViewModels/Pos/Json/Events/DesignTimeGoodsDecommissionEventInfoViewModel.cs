/*
 * Represents a goods decommission act with an act number, an act date kept as text, a detail
 * string and a list of three goods items. All values are set in the constructor and the private
 * setters prevent later reassignment.
 */
namespace GasKitUI.ViewModels.Pos.Json.Events
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using ViewModels.Pos.Json.SubEvents;

    [ExcludeFromCodeCoverage]
    internal class DesignTimeGoodsDecommissionEventInfoViewModel
    {
        public DesignTimeGoodsDecommissionEventInfoViewModel()
        {
            ActNumber = "asdas234234";
            // Stored as plain text with no parsing, so a string that is not a real date is
            // accepted and shown as written.
            ActDate = "23.34.1233";
            Detail = "dsfsdf";

            // Three items, one more than the income and transfer records, each a separate
            // instance.
            DecommissionedGoods = new List<DesignTimeGoodIncomeOutcomeSubEventInfoViewModel>
                {
                    new DesignTimeGoodIncomeOutcomeSubEventInfoViewModel(),
                    new DesignTimeGoodIncomeOutcomeSubEventInfoViewModel(),
                    new DesignTimeGoodIncomeOutcomeSubEventInfoViewModel()
                };
        }

        public string ActNumber { get; private set; }
        public string ActDate { get; private set; }
        public string Detail { get; private set; }
        public List<DesignTimeGoodIncomeOutcomeSubEventInfoViewModel> DecommissionedGoods { get; private set; }
    }
}

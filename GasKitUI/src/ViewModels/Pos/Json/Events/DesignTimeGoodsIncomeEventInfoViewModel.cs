/*
 * Holds a goods income invoice with its number, date text and detail string, plus a list of two
 * goods items of the same item type used for decommission and transfer. The constructor sets every
 * value once.
 */
namespace GasKitUI.ViewModels.Pos.Json.Events
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using ViewModels.Pos.Json.SubEvents;

    [ExcludeFromCodeCoverage]
    internal class DesignTimeGoodsIncomeEventInfoViewModel
    {
        public DesignTimeGoodsIncomeEventInfoViewModel()
        {
            InvoiceNumber = "asd2323";
            InvoiceDate = "1.09.2132";
            Detail = "sdasd2343";

            // Two independently constructed items; nothing links them to the invoice fields above.
            IncomeGoods = new List<DesignTimeGoodIncomeOutcomeSubEventInfoViewModel>
                {
                    new DesignTimeGoodIncomeOutcomeSubEventInfoViewModel(),
                    new DesignTimeGoodIncomeOutcomeSubEventInfoViewModel()
                };
        }

        public string      InvoiceNumber { get; private set; }
        public string      InvoiceDate { get; private set; }
        public string      Detail { get; private set; }
        public List<DesignTimeGoodIncomeOutcomeSubEventInfoViewModel> IncomeGoods { get; private set; }
    }
}

/*
 * Represents a goods transfer invoice with a number, date text, detail string and a list of two
 * goods items of the shared income and outcome item type. Everything is fixed in the constructor.
 */
namespace GasKitUI.ViewModels.Pos.Json.Events
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    using ViewModels.Pos.Json.SubEvents;

    [ExcludeFromCodeCoverage]
    internal class DesignTimeGoodsTransferEventInfoViewModel
    {
        public DesignTimeGoodsTransferEventInfoViewModel()
        {
            InvoiceDate = "1.23.2315";
            InvoiceNumber = "dfds34562";
            Detail = "dsgf23452hf";

            // Two fresh items; the list itself remains mutable even though the property cannot be
            // reassigned.
            TransferredGoods = new List<DesignTimeGoodIncomeOutcomeSubEventInfoViewModel>
                {
                    new DesignTimeGoodIncomeOutcomeSubEventInfoViewModel(),
                    new DesignTimeGoodIncomeOutcomeSubEventInfoViewModel()
                };
        }

        public string InvoiceNumber { get; private set; }
        public string InvoiceDate { get; private set; }
        public string Detail { get; private set; }
        public List<DesignTimeGoodIncomeOutcomeSubEventInfoViewModel> TransferredGoods { get; private set; }
    }
}

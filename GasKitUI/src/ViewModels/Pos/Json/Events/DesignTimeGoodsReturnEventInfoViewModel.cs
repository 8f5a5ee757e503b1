/*
 * Represents a goods return with a wrapped payment mode, a total, a card number, free text and two
 * return items. The constructor fixes all values, and private setters stop any later reassignment.
 */
namespace GasKitUI.ViewModels.Pos.Json.Events
{
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    using CoreCs.Values.common.Value;

    using ViewModels.Helpers;
    using ViewModels.Pos.Json.SubEvents;

    [ExcludeFromCodeCoverage]
    internal class DesignTimeGoodsReturnEventInfoViewModel
    {
        public DesignTimeGoodsReturnEventInfoViewModel()
        {
            PayModeName = new DummyValue<string>("Карта");
            // A double holding the total as given; it is not summed from the items in Goods.
            CommonSum = 123.34;
            CardNumber = "23426754322";
            AdditionalInfo = "asdy53y3";

            // Two separate return items, each built by its own parameterless constructor.
            Goods = new List<DesignTimeGoodReturnSubEventInfoViewModel> { new DesignTimeGoodReturnSubEventInfoViewModel(), new DesignTimeGoodReturnSubEventInfoViewModel() };
        }

        public IValue<string>    PayModeName    { get; private set; }

        public double CommonSum         { get; private set; }
        public string CardNumber        { get; private set; }
        public string AdditionalInfo    { get; private set; }

        public List<DesignTimeGoodReturnSubEventInfoViewModel> Goods { get; private set; }
    }
}

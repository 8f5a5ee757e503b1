/*
 * Sets fixed sample amounts, a pump number, a colour and a short fuel name for a basket view. The
 * income and expected-order figures use DummyMeasurableEditor, whose values cannot change, while
 * the displayed totals use DummyValue.
 */
using System;
using GasKitUI.ViewModels.Helpers;
using CoreCs.Values.common.ValueEditor;
using System.Windows.Media;
using VelveTo.SalesManager;

namespace GasKitUI.ViewModels.Pos.LegacySales
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    class DesignLegacyBasketViewModel
    {
        public DummyValue<Nullable<double>> DisplayActualSumMoney { get; set; }
        public DummyValue<Nullable<double>> DisplayActualQuantity { get; set; }
        public DummyValue<Nullable<double>> DisplayChangeSumMoney { get; set; }
        public DummyMeasurableEditor DisplayIncomeSumMoney { get; set; }
        public DummyMeasurableEditor DisplayExpectedOrderSumMoney { get; set; }
        public DummyMeasurableEditor DisplayExpectedOrderVolume { get; set; }
        public DummyValue<Nullable<double>> DisplayTotalRealSumMoney { get; set; }
        public DummyValue<int> PumpNum { get; set; }
        public Color Color { get; private set; }
        public string ShortName { get; private set; }
        public bool ShowExpectedSumMoney { get; set; }
        public bool ShowExpectedQuantity { get; set; }
        public DesignLegacyBasketViewModel()
        {
            // The sample figures agree with each other: an income of 1000 minus a total of 335
            // gives the change of 665, and the expected order sum is also 335.
            DisplayIncomeSumMoney = new DummyMeasurableEditor(1000);
            DisplayExpectedOrderSumMoney = new DummyMeasurableEditor(335);
            DisplayExpectedOrderVolume = new DummyMeasurableEditor(10);
            DisplayTotalRealSumMoney = new DummyValue<Nullable<double>>(335);
            DisplayChangeSumMoney = new DummyValue<Nullable<double>>(665);

            ShowExpectedQuantity = true;
            ShowExpectedSumMoney = false;
            // These actual amounts are set on their own and are not derived from the order figures
            // above.
            DisplayActualSumMoney = new DummyValue<Nullable<double>>(44.70);
            DisplayActualQuantity = new DummyValue<Nullable<double>>(1.3);

            // The colour is RGB (200, 0, 0). Color and ShortName have private setters, so only
            // this constructor sets them.
            Color = Color.FromRgb(200, 0, 0);
            PumpNum = new DummyValue<int>(2);
            ShortName = "Аи-92";


        }
    }
}

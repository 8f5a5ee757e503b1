/*
 * Offers a fixed list of four pay modes whose key labels run from "1" to "4" in list order.
 */
using System.Collections.Generic;

namespace GasKitUI.ViewModels.Pos.LegacySales
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    class DesignLegacyPayModeSelectionViewModel
    {
        public List<DesignLegacyPayModeListItemViewModel> PayModes { get; set; }
        public DesignLegacyPayModeListItemViewModel SelectedPayMode{get;set;}
        public DesignLegacyPayModeSelectionViewModel()
        {
            // SelectedPayMode is never assigned, so it stays null and anything bound to it starts
            // with no pay mode chosen.
            PayModes = new List<DesignLegacyPayModeListItemViewModel>
            {
                new DesignLegacyPayModeListItemViewModel("нал", "1"),
                new DesignLegacyPayModeListItemViewModel("без", "2"),
                new DesignLegacyPayModeListItemViewModel("карты", "3"),
                new DesignLegacyPayModeListItemViewModel("ведомости", "4")

            };

        }
    }
}

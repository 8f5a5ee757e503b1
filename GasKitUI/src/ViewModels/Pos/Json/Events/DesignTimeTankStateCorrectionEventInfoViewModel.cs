/*
 * Holds a tank state correction: a comment plus one new tank state and one previous tank state,
 * each in its own single-item list.
 */
using System.Collections.Generic;
using GasKitUI.ViewModels.Pos.Json.SubEvents;

namespace GasKitUI.ViewModels.Pos.Json.Events
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    internal class DesignTimeTankStateCorrectionEventInfoViewModel
    {
        public DesignTimeTankStateCorrectionEventInfoViewModel()
        {
            this.Comment = "0sdadsa";
            this.NewTankState = new List<DesignTimeTankStateSubEventInfoViewModel>(){new DesignTimeTankStateSubEventInfoViewModel()};
            // The previous state uses a separate item type from the new state, so the two lists
            // cannot be swapped.
            this.PreviousTankState =new List<DesignTimePreviousTankStateSubEventInfoViewModel>(){new DesignTimePreviousTankStateSubEventInfoViewModel()};
        }

        public string Comment { get; private set; }

        public List<DesignTimeTankStateSubEventInfoViewModel> NewTankState { get; private set; }

        public List<DesignTimePreviousTankStateSubEventInfoViewModel> PreviousTankState { get; private set; }
    }
}

/*
 * Builds two pump-number lists for a terminal editor. LeftSideFuelPumps holds DummyNum values 1, 2
 * and 3, and RightSideFuelPumps holds 5 and 6. Each is an ObservableCollection filled before it is
 * assigned.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using GasKitUI.ViewModels.Helpers;

namespace GasKitUI.ViewModels.Configuration.Terminal
{
    #region << Using >>

    #endregion

    [ExcludeFromCodeCoverage]
    internal class DesignTerminalEditorViewModel
    {
        public DesignTerminalEditorViewModel()
        {
            var lpNum = new ObservableCollection<DummyNum>();
            lpNum.Add(new DummyNum(1));
            lpNum.Add(new DummyNum(2));
            lpNum.Add(new DummyNum(3));

            LeftSideFuelPumps = lpNum;

            // Number 4 appears in neither list, and the two collections share no items.
            var pNum = new ObservableCollection<DummyNum>();
            pNum.Add(new DummyNum(5));
            pNum.Add(new DummyNum(6));

            RightSideFuelPumps = pNum;
        }

        public ObservableCollection<DummyNum> LeftSideFuelPumps { get; set; } 
        public ObservableCollection<DummyNum> RightSideFuelPumps { get; set; }
    }
}

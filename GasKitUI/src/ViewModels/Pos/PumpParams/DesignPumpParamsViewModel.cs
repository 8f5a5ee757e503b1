/*
 * Gives a design-time pump parameters screen one tank, one nozzle and one pump, and also sets each
 * one as the selected item of its kind.
 */
namespace GasKitUI.ViewModels.Pos.PumpParams
{
    #region Using Directives

    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using GasKitUI.ViewModels.Pos.Pumps;
    using GasKitUI.ViewModels.Pos.Tanks;

    #endregion

    [ExcludeFromCodeCoverage]
    internal class DesignPumpParamsViewModel
    {
        public List<DesignFuelTankViewModel> Tanks { get; set; }
        public List<DesignNozzleViewModel> Nozzles { get; set; }
        public List<DesignPumpViewModel> Pumps { get; set; }
        public DesignFuelTankViewModel SelectedTank { get; set; }
        public DesignNozzleViewModel SelectedNozzle { get; set; }
        public DesignPumpViewModel SelectedPump { get; set; }

        public DesignPumpParamsViewModel()
        {
            SelectedTank = new DesignFuelTankViewModel();
            SelectedNozzle = new DesignNozzleViewModel();
            SelectedPump = new DesignPumpViewModel();

            // Each list holds the very instance assigned as selected, so a list control bound to
            // both the list and the selection finds the selected object among its items.
            Tanks = new List<DesignFuelTankViewModel>{SelectedTank};
            Nozzles = new List<DesignNozzleViewModel>{SelectedNozzle};
            Pumps = new List<DesignPumpViewModel>{SelectedPump};
        }
    }
}

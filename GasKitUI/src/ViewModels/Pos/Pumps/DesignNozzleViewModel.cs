/*
 * Describes one nozzle with fixed values: pump id 11, pump 5, nozzle 3, a fuel name and a hex RGB
 * color string, not locked, and both taken and selected.
 */
namespace GasKitUI.ViewModels.Pos.Pumps
{
    #region Using Directives

    using System.Diagnostics.CodeAnalysis;
    using GasKitUI.ViewModels.Helpers;
    using JetBrains.Annotations;

    #endregion

    [ExcludeFromCodeCoverage]
    internal class DesignNozzleViewModel
    {
        public int PumpId { get; set; }
        public DummyValue<int> PumpNum { get; set; }
        public int NozzleNum { get; set; }
        public string FuelName { get; set; }
        public string FuelColor { get; set; }

        public bool IsLocked { get; set; }
        public bool IsTaken { get; set; }
        public bool IsSelected { get; set; }

        /// <summary>
        /// The JetBrains UsedImplicitly attribute tells code analysis that this constructor is used
        /// even though no code calls it explicitly.
        /// </summary>
        [UsedImplicitly]
        public DesignNozzleViewModel()
        {
            PumpNum = new DummyValue<int>(5);
            PumpId = 11;
            NozzleNum = 3;
            FuelName = "А-92";
            FuelColor = "#cc0000";

            IsLocked = false;
            IsTaken = true;
            IsSelected = true;
        }		
    }
}

/*
 * Builds a sample pump in the Filling state, with its displays, order-mode flags and three
 * nozzles. Most members wrap their value in DummyValue, while DisplayPrice uses DummyMeasurable
 * and Nozzles uses DummyItemsCollectionView. DisplaySum is computed from DisplayVolume and
 * DisplayPrice, so those two must be set before it.
 */
using System;
using System.Collections.Generic;
using GasKitUI.ViewModels.Pos.Tanks;
using ObraLix.Models.Pos.LegacySales;
using GasKitUI.ViewModels.Helpers;
using CoreCs.Collections;
using GasKitUI.ViewModels.Pos.Pumps;
using CoreCs.Units.common.v2;

namespace GasKitUI.ViewModels.Pos.LegacySales
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    class DesignLegacyPumpViewModel
    {
        public IItemsCollectionView<DesignNozzleViewModel> Nozzles { get; set; }
        public DummyValue<Nullable<double>> DisplaySum { get; set; }
        public DummyValue<Nullable<double>> DisplayVolume { get; set; }
        public DummyMeasurable DisplayPrice { get; set; }
        public DummyValue<LegacyPumpStates> State { get; set; }
        public DummyValue<bool> IsOrderByVolume { get; set; }
        public DummyValue<bool> IsOrderBySum { get; set; }
        public DummyValue<bool> IsFullTank { get; set; }
        public DummyValue<bool> IsChequeStarted { get; set; }
        public DummyValue<bool> IsChequeDone { get; set; }
        public DummyValue<bool> IsOverfill { get; set; }
        public DummyValue<double> DisplayFuelingProgress { get; set; }
        /// <summary>
        /// IsLocked and IsTransStatusIdle are plain bools rather than wrapped values, so bindings
        /// read them directly without a Value member.
        /// </summary>
        public bool IsLocked { get; set; }
        public bool IsTransStatusIdle { get; set; }
        public DummyValue<bool> IsLegacyPumpBusy { get; set; }

        /// <summary>
        /// Id is a plain int, while Num wraps the same number 1 in a DummyValue.
        /// </summary>
        public int Id { get; set; }
        public DummyValue<int> Num { get; set; }
        public DesignNozzleViewModel SelectedNozzle { get; set; }
        public string FuelColor { get; set; }
        public DesignLegacyPumpViewModel()
        {
            Id = 1;
            Num = new DummyValue<int>(1);
            IsOverfill = new DummyValue<bool>(false);
            DisplayFuelingProgress = new DummyValue<double>(0.33);
            DisplayVolume = new DummyValue<Nullable<double>>(12.45);
            DisplayPrice = new DummyMeasurable(25.6, Measures.RusRub);
            // Volume times price gives 12.45 × 25.6 = 318.72, which a double may hold with a tiny
            // rounding tail. Because DisplayVolume.Value is nullable, a null volume would make the
            // sum null.
            DisplaySum = new DummyValue<Nullable<double>>(DisplayVolume.Value * DisplayPrice.Value);
            State = new DummyValue<LegacyPumpStates>(LegacyPumpStates.Filling);
            // Ordering by sum is on, and ordering by volume and full tank are off.
            IsOrderBySum = new DummyValue<bool>(true);
            IsOrderByVolume = new DummyValue<bool>(false);
            IsFullTank = new DummyValue<bool>(false);
            IsChequeStarted = new DummyValue<bool>(false);
            IsChequeDone = new DummyValue<bool>(false);
            IsLocked = false;
            FuelColor = "#ff0000";
            IsTransStatusIdle = false;
            IsLegacyPumpBusy = new DummyValue<bool>(true);
            List<DesignNozzleViewModel> nozzles = new List<DesignNozzleViewModel>();
            nozzles.Add(new DesignNozzleViewModel { FuelColor = "#aa0000", FuelName = "А-92", IsTaken = true });
            nozzles.Add(new DesignNozzleViewModel { FuelColor = "#00aa00", FuelName = "А-90", IsTaken = false });
            nozzles.Add(new DesignNozzleViewModel { FuelColor = "#0000aa", FuelName = "А-99", IsTaken = false });
            // The selected nozzle is the second one (index 1, not taken), not the taken first one.
            // The list must hold at least two nozzles or this index throws.
            SelectedNozzle = nozzles[1];
            // The collection view wraps the same list that SelectedNozzle was picked from, so the
            // selection is one of its items.
            Nozzles = new DummyItemsCollectionView<DesignNozzleViewModel>(nozzles);
        }
    }
}

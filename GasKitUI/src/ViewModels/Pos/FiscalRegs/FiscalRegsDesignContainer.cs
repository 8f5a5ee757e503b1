/*
 * Two classes hold hard-coded sample data for fiscal registers. DesignFiscalRegsViewModel builds
 * two DesignFiscalRegViewModel items and lists them through a ListCollectionView. Each item fills
 * its own properties in its constructor, with the permission flags wrapped in DummyValue instances
 * rather than bare bools.
 */
#region Uisngs

using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Data;
using CoreCs.BaseTypes;
using CoreCs.Units.common.v2;
using VelveTo.SalesManager.FiscalRegManager;
using GasKitUI.ViewModels.Helpers;

#endregion

namespace GasKitUI.ViewModels.Pos.FiscalRegs
{
	#region Helpers

	[ExcludeFromCodeCoverage]
	internal class DesignFiscalRegsViewModel
	{
		public ListCollectionView FiscalRegs { get; set; }

		public DesignFiscalRegsViewModel()
		{
			ObservableCollection<DesignFiscalRegViewModel> frs = new ObservableCollection<DesignFiscalRegViewModel>();
			// The object initializer runs after the constructor, which has already set
			// SerialNumber to "12345", so the first item keeps that value. The second item's
			// initializer replaces it with "54321".
			frs.Add(new DesignFiscalRegViewModel { SerialNumber = "12345" });
			frs.Add(new DesignFiscalRegViewModel { SerialNumber = "54321" });
		    FiscalRegs = new ListCollectionView(frs);
		}
	}
    [ExcludeFromCodeCoverage]
    internal class DesignFiscalRegViewModel
    {
        public string SerialNumber { get; set; }

        public string ShiftOpenTime { get; set; }
        public FiscalRegStates FrStatus { get; set; }
        public FiscalRegFnStates FrFnStatus { get; set; }
        public int Id { get; set; }
        public DummyMeasurable TotalCash { get; set; }
        /// <summary>
        /// This is a nullable bool, and the constructor sets it to false rather than leaving it
        /// null, so readers get a definite false.
        /// </summary>
        public bool? IsShiftOpen { get; set; }
        public DummyValue<Num<int>> Num { get; set; }
        public DummyValue<bool> CanMoneyIncome { get; set; }
        public DummyValue<bool> CanMoneyOutcome { get; set; }
        public DummyValue<bool> CanPrintCheque { get; set; }

        public DesignFiscalRegViewModel()
        {
            Num = new DummyValue<Num<int>>(new Num<int>(5));
            SerialNumber = "12345";
            ShiftOpenTime = "14:45";
            Id = 2;
            // 1250.3 is paired with Measures.Undefined, so the amount carries no unit.
            TotalCash = new DummyMeasurable(1250.3, Measures.Undefined);

            FrStatus = FiscalRegStates.Ready;
            FrFnStatus = FiscalRegFnStates.FnOk;

            IsShiftOpen = false;
            CanMoneyIncome = new DummyValue<bool>(false);
            CanMoneyOutcome = new DummyValue<bool>(false);
            CanPrintCheque = new DummyValue<bool>(false);
        }
    }


	#endregion
}

/*
 * Builds a sample order pump: pump 1 with a taken nozzle of fixed fuel name and colour, one
 * default nozzle in TakenNozzles, both alarm flags off, and a DisplayData holder whose status is
 * Calibration. DisplayData stores the status as a plain PumpStates rather than a DummyValue.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
namespace GasKitUI.ViewModels.Pos.Sales
{
  [ExcludeFromCodeCoverage]
  class DisplayData
  {
    public VelveTo.SalesManager.FuelManager.PumpStates DisplayStatus { get; set; }
  }

  [ExcludeFromCodeCoverage]
  class DesignOrderPumpViewModel
  {
    public int PumpId { get; set; }
    public bool IsAlarmState { get; set; }
    public bool IsAlarmMessage { get; set; }
    public string FuelName { get; set; }
    public string FuelColor { get; set; }
    public bool IsNozzleTaken { get; set; }
    public ObservableCollection<GasKitUI.ViewModels.Pos.Pumps.DesignNozzleViewModel> TakenNozzles
    {
      get;
      set;
    }
    public DisplayData DisplayData { get; set; }
    public DesignOrderPumpViewModel()
    {
      PumpId = 1;
      FuelName = "А-92";
      FuelColor = "#cc0000";
      IsNozzleTaken = true;
      TakenNozzles = new ObservableCollection<GasKitUI.ViewModels.Pos.Pumps.DesignNozzleViewModel>() 
      {
        new global::GasKitUI.ViewModels.Pos.Pumps.DesignNozzleViewModel()
      };
      IsAlarmState = false;
      IsAlarmMessage = false;
      // DisplayData must be created before its status is set; assigning the status first would
      // throw a NullReferenceException.
      DisplayData = new DisplayData();
      DisplayData.DisplayStatus = VelveTo.SalesManager.FuelManager.PumpStates.Calibration;
    }
  }
}

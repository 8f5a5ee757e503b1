/*
 * Holds a fiscal registry sample with Id 1 and a shift-open time kept as the plain string "11:45".
 */
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.ViewModels.Pos.Sales
{
  [ExcludeFromCodeCoverage]
  class DesignFiscalRegistryViewModel
  {
    public int Id { get; set; }
    public string ShiftOpenTime { get; set; }

    public DesignFiscalRegistryViewModel()
    {
      Id = 1;
      ShiftOpenTime = "11:45";
    }

  }

}

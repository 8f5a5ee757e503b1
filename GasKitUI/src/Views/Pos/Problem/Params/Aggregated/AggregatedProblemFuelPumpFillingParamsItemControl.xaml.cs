/*
 * Plain WPF user control without a declared view model; its bindings resolve against the inherited
 * DataContext.
 */
namespace GasKitUI.Views.Pos.Problem.Params.Aggregated
{
  using System.Diagnostics.CodeAnalysis;
  using System.Windows.Controls;

  public partial class AggregatedProblemFuelPumpFillingParamsItemControl : UserControl
  {
    [ExcludeFromCodeCoverage]
    public AggregatedProblemFuelPumpFillingParamsItemControl()
    {
      this.InitializeComponent();
    }
  }
}

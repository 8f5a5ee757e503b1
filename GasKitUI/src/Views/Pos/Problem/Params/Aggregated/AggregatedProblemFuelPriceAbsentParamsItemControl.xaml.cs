/*
 * Plain WPF user control with no declared view model; it binds against whatever DataContext it
 * inherits.
 */
namespace GasKitUI.Views.Pos.Problem.Params.Aggregated
{
  using System.Diagnostics.CodeAnalysis;
  using System.Windows.Controls;

  public partial class AggregatedProblemFuelPriceAbsentParamsItemControl : UserControl
  {
    [ExcludeFromCodeCoverage]
    public AggregatedProblemFuelPriceAbsentParamsItemControl()
    {
      this.InitializeComponent();
    }
  }
}

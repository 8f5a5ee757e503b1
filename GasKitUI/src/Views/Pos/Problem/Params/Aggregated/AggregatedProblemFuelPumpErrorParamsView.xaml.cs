/*
 * Code-behind for a view tied to its view model type by attribute; no base type is named here, so
 * the XAML root element supplies it.
 */
namespace GasKitUI.Views.Pos.Problem.Params.Aggregated
{
  using System.Diagnostics.CodeAnalysis;

  using Catel.Data;
  using Catel.MVVM;

  using ObraLix.ViewModels.Pos.Problem.Aggregated;

  using LibCsBaseControls;


  /// <summary>
  /// Interaction logic for AggregatedProblemFuelPumpErrorParamsView.xaml
  /// </summary>
  [ViewModelType(typeof(AggregatedProblemFuelPumpErrorParamsViewModel))]
  public partial class AggregatedProblemFuelPumpErrorParamsView
  {
    [ExcludeFromCodeCoverage]
    public AggregatedProblemFuelPumpErrorParamsView()
    {
      this.InitializeComponent();
    }
  }
}

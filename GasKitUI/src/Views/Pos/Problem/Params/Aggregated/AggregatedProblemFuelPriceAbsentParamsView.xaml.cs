/*
 * Code-behind for a view tied by attribute to its view model type; all content comes from the
 * XAML, which the constructor loads.
 */
namespace GasKitUI.Views.Pos.Problem.Params.Aggregated
{
  using System.Diagnostics.CodeAnalysis;

  using Catel.Data;
  using Catel.MVVM;
  using Catel.Windows.Controls;

  using ObraLix.ViewModels.Pos.Problem.Aggregated;

  using LibCsBaseControls;


  /// <summary>
  /// Interaction logic for AggregatedProblemFuelPriceAbsentParamsView.xaml
  /// </summary>
  [ViewModelType(typeof(AggregatedProblemFuelPriceAbsentParamsViewModel))]
  public partial class AggregatedProblemFuelPriceAbsentParamsView : UserControl
  {
    /// <summary>
    /// Coverage tools skip this constructor, since it holds no logic of its own.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public AggregatedProblemFuelPriceAbsentParamsView()
    {
      this.InitializeComponent();
    }
  }
}

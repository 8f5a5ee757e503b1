/*
 * Code-behind for a control tied by attribute to its view model type; the constructor loads the
 * XAML and adds no logic.
 */
namespace GasKitUI.Views.Pos.Problem.Params.Aggregated
{
  using System.Diagnostics.CodeAnalysis;

  using Catel.MVVM;
  using Catel.Windows.Controls;

  using ObraLix.ViewModels.Pos.Problem.Aggregated;

  using LibCsBaseControls;

  /// <summary>
  /// Логика взаимодействия для AggregatedProblemUncompleteDocFuelPriceControl.xaml
  /// </summary>
  [ViewModelType(typeof(AggregatedProblemUncompleteDocFuelPriceViewModel))]
  public partial class AggregatedProblemUncompleteDocFuelPriceControl : UserControl
  {
    [ExcludeFromCodeCoverage]
    public AggregatedProblemUncompleteDocFuelPriceControl()
    {
      // Must run first so the named XAML elements exist before any later use.
      this.InitializeComponent();
    }
  }
}

/*
 * Code-behind for a view whose view model type is declared by attribute; all layout and bindings
 * sit in the XAML the constructor loads.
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
  /// Interaction logic for AggregatedProblemUserNotInShiftParamsView.xaml
  /// </summary>
  [ViewModelType(typeof(AggregatedProblemUserNotInShiftParamsViewModel))]
  public partial class AggregatedProblemUserNotInShiftParamsView : UserControl
  {
    /// <summary>
    /// Excluded from coverage because the constructor has no logic beyond loading the XAML.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public AggregatedProblemUserNotInShiftParamsView()
    {
      this.InitializeComponent();
    }
  }
}

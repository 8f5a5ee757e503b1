/*
 * Code-behind for a view whose view model type is declared by attribute; the constructor only
 * builds the elements defined in the matching XAML.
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
  /// Interaction logic for AggregatedProblemFiscalRegsDiffParamsView.xaml
  /// </summary>
  [ViewModelType(typeof(AggregatedProblemFiscalRegsDiffParamsViewModel))]
  public partial class AggregatedProblemFiscalRegsDiffParamsView : UserControl
  {
    [ExcludeFromCodeCoverage]
    public AggregatedProblemFiscalRegsDiffParamsView()
    {
      // Builds the XAML-defined element tree; nothing else runs here.
      this.InitializeComponent();
    }
  }
}

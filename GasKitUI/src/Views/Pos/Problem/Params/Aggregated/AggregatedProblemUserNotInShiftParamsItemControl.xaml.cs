/*
 * Plain WPF user control with no declared view model; bindings in its XAML use the inherited
 * DataContext.
 */
namespace GasKitUI.Views.Pos.Problem.Params.Aggregated
{
  using System.Diagnostics.CodeAnalysis;
  using System.Windows.Controls;

  public partial class AggregatedProblemUserNotInShiftParamsItemControl : UserControl
  {
    [ExcludeFromCodeCoverage]
    public AggregatedProblemUserNotInShiftParamsItemControl()
    {
      this.InitializeComponent();
    }
  }
}

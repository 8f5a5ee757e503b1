/*
 * View code-behind whose view model type is declared by attribute; the base type comes from the
 * XAML root element, and the constructor only loads that XAML.
 */
namespace GasKitUI.Views.Pos.Problem.Params.Aggregated
{
  using System.Diagnostics.CodeAnalysis;

  using Catel.Data;
  using Catel.MVVM;

  using ObraLix.ViewModels.Pos.Problem.Aggregated;

  using LibCsBaseControls;


  /// <summary>
  /// Логика взаимодействия для AggregatedProblemFuelTanksDiffParamsView.xaml
  /// </summary>
  [ViewModelType(typeof(AggregatedProblemFuelTanksDiffParamsViewModel))]
  public partial class AggregatedProblemFuelTanksDiffParamsView
  {
    [ExcludeFromCodeCoverage]
    public AggregatedProblemFuelTanksDiffParamsView()
    {
      this.InitializeComponent();
    }
  }
}

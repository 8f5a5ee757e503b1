/*
 * Code-behind for the local processing screen bound to LocalProcessingViewModel.
 */
using ObraLix.ViewModels.Pos.LocalProcessing;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsControls;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.Views.Pos.LocalProcessing
{
  [ViewModelType(typeof(LocalProcessingViewModel))]	
  public partial class LocalProcessingView
  {
    [ExcludeFromCodeCoverage]
    public LocalProcessingView()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Default focus goes to CardsGroupButton, and the result says whether focusing succeeded.
    /// </summary>
    protected override bool SetDefaultFocus()
    {
      return LibCsBaseControls.Helpers.FocusHelper.FocusHelper.Focus("CardsGroupButton", CardsGroupButton);
    }
  }
}

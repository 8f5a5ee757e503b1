/*
 * Popup content control shown from a grid, tied to CardsGroupFuelPriceEditorPopupViewModel by the
 * ViewModelType attribute. Its only logic is moving focus to the BaseLine element when focus is
 * refreshed.
 */
using ObraLix.Models.Pos.LocalProcessing.CardGroups;
using ObraLix.ViewModels.Pos.LocalProcessing.CardsGroupDocument;
using LibCsBaseControls;
using LibCsBaseControls.Common;
using LibCsBaseControls.Helpers.FocusHelper;
using LibCsMvvm.ViewModels;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.Views.Pos.LocalProcessing.CardsGroupDocument
{
  /// <summary>Контрол редактирования <see cref="CardsGroupFuelPriceEditor"/></summary>
  [ViewModelType(typeof(CardsGroupFuelPriceEditorPopupViewModel))]
  public partial class CardsGroupFuelPriceEditorPopupControl : GkGridPopupContentControl
  {
    /// <summary>Конструктор представления</summary>
    [ExcludeFromCodeCoverage]
    public CardsGroupFuelPriceEditorPopupControl()
    {
      InitializeComponent();
    }

    /// <see cref="GkGridPopupContentControl.OnUpdateFocus"/>
    protected override void OnUpdateFocus(RefreshFocusArg Args)
    {
      // FocusOnce focuses BaseLine, an element created by InitializeComponent. Args is told
      // whether that succeeded.
      Args.SetFocused(FocusHelper.FocusOnce("CardsGroupFuelPriceEditorPopupControl.OnOpened", BaseLine));
    }
  }
}

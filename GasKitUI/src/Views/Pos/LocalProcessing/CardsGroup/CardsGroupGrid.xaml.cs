using LibCsControls;
using System.Diagnostics.CodeAnalysis;

namespace GasKitUI.Views.Pos.LocalProcessing.CardsGroup
{
  /// <summary>Визуализация грида групп карточек</summary>
  [ExcludeFromCodeCoverage]
  public class CardsGroupGrid: GkDataGrid<object>
  {
  }
}

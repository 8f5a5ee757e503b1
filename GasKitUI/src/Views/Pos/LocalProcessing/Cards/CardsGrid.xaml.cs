using System.Diagnostics.CodeAnalysis;
using LibCsControls;

namespace GasKitUI.Views.Pos.LocalProcessing.Cards
{
  /// <summary>Визуализация грида на карточки лок.граф. </summary>
  [ExcludeFromCodeCoverage]
  public class CardsGrid: GkDataGrid<object>  
	{
  }
}

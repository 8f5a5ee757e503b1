using System.Diagnostics.CodeAnalysis;
using ObraLix.Models.Pos.Fuel;
using LibCsControls;
using ObraLix.ViewModels.Common;

namespace GasKitUI.Views.Pos.LocalProcessing.CardsDocument
{
    /// <summary>
    /// Таблица с карточками.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class CardsDocumentEditorGrid : GkDataGrid<object>
    {
    }
}

using System.Diagnostics.CodeAnalysis;
using LibCsControls;
using ObraLix.ViewModels.Common;

namespace GasKitUI.Views.Pos.LocalProcessing.CardsGroupDocument
{
    /// <summary>
    /// Таблица с группами карт.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class GroupsDocumentEditorGrid : GkDataGrid<object>
    {
    }
}

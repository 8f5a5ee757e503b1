namespace GasKitUI.Views.Pos.Office.Logs.DocumentsLog
{
    using System.Diagnostics.CodeAnalysis;
    using ObraLix.Models.Common;
    using LibCsControls;

    /// <summary>
    /// Грид со списком всех документов, которые созданы
    /// с помощью экранов Управления товаром (фильтрация на экране).
    /// Получен путем наследования класса <see cref="GkDataGrid{T}"/>
    /// </summary>
    /// <remarks>
    /// Полученный класс необходим для разрешения неоднознаности между
    /// XML-пространствами имен в XAML-разметке
    /// </remarks>
    [ExcludeFromCodeCoverage]
    [SuppressMessage("ReSharper", "RedundantUsingDirective")]
    internal class DocumentsLogDataGrid : GkDataGrid<IDocument>
    {
    }
}

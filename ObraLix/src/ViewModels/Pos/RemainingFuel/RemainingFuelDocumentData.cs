/*
 * Wraps a single IRemainingFuelDocument reference in a value type.
 */
namespace ObraLix.ViewModels.Pos.RemainingFuel
{
    using ObraLix.Models.Pos.RemainingFuelDocument;

    /// <summary>
    /// Структура для хранения объекта документа Остатков
    /// </summary>
    internal struct RemainingFuelDocumentData
    {
        public IRemainingFuelDocument Document { get; private set; }
        /// <summary>
        /// The this() call zeroes every field first, which a struct constructor needs before it may
        /// assign an auto-property.
        /// </summary>
        public RemainingFuelDocumentData(IRemainingFuelDocument Document)
            : this()
        {
            this.Document = Document;
        }  
    }
}

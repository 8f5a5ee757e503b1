using VelveTo.SalesManager;
using CoreCs.BaseTypes;
using CoreCs.Values.common.Value;

namespace ObraLix.Models.Pos.Problem
{
    /// <summary>
    /// Интерфейс данных параметров проблемы с типом документ
    /// </summary>
    public interface IDocumentParams : IParams
    {
        /// <summary>
        /// id документа в котором возникла проблема
        /// </summary>
        IValue<Id<CDocument>> DocumentId { get; }

        /// <summary>
        /// Тип документа в котором возникла проблема
        /// </summary>
        IValue<TDocumentsKinds> DocumentKind { get; }
    }
}

using System;

using Config = CoreCs.BaseTypes;

using VelveTo.Common;

using CoreCli;

namespace VelveTo.SalesManager
{
    public interface IGkDocumentManager<TItem> : IGkListManager<TItem, Config::CDocument>
        where TItem : class, IGkDocument
    {
        IGkDocument GetDocumentHeaderByIndex(uint Index);

        IGkDocument GetDocumentHeaderById(Config::Id<Config::CDocument> DocumentId);

        /// <summary>
        /// Сменить сменный список/документооборот, в котором находится документ.
        /// </summary>
        /// <param name="DocumentId">документ</param>
        /// <param name="NewOwner">ID новой смены</param>
        /// \note Только при нахождении документа в статусах DOC_IN_BASKET, DOC_SALE, DOC_GARBAGE
        Result ChangeDocumentOwner(
            Config::Id<Config::CDocument> DocumentId, Config::Id<Config::CUserToken> NewOwner);

        /// <summary>
        /// Применить документ
        /// </summary>
        Result ApplyDocument(
            Config::Id<Config::CDocument> DocumentId);
        
        /// <summary>
        /// Отменить документ
        /// </summary>
        Result DiscardDocument(
            Config::Id<Config::CDocument> DocumentId);
    }
}

using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Common.impl;
using Selsavio;

namespace VelveTo.SalesManager.LocalProcessing.CardsDocManager.impl
{
    internal partial class CCardsDocumentCli : CDocumentBaseCli, IGkCardsDocument
    {
        /** Объект для доступа к API - карта в документе смены карт */
        private CDocCardCli m_DocCard;
        /** Документ смены карт (нативный) */
        private unsafe ISalesLocalProcessingDocCards.CDocumentLocalCards* m_CardsDocument;
        /** Менеджер смены карт (регистр) */
        private CSalesCardsDocManagerCli m_SalesCardsDocManager;

        /** Освободить ресурсы (IDisposable) */
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool Disposing)
        {
            if (Disposing)
            {
                try
                {
                    /** Удалить данные */
                    DeleteNativeData();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    /** Удалить данные */
                    DeleteNativeData();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }

        /** Получить количество карт (IGkCardsDocument) */
        public virtual unsafe uint GetCardsCount()
        {
            return Module1.ISalesLocalProcessingDocCards_GetItemsCount(GetNativeData());
        }

        /** Найти объект для доступа к API - карта в документе смены карт (IGkCardsDocument)
         * CardId - идентификатор карты
         */
        public virtual IGkDocCard GetCardById(Id<CoreCs.BaseTypes.CLocalCard> CardId)
        {
            if (!CardId)
                return null;
            /** Установить идентификатор карты */
            m_DocCard.SetId(CardId);
            /** Вернуть результат */
            return m_DocCard;
        }

        /** Получить данные */
        public unsafe ISalesLocalProcessingDocCards.CDocumentLocalCards* GetNativeData()
        {
            return m_CardsDocument;
        }
    } // Class
} // Namespace

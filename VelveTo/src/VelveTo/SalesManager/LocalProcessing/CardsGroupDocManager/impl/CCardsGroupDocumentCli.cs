using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.Common.impl;
using Selsavio;

namespace VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager.impl
{
    internal partial class CCardsGroupDocumentCli : CDocumentBaseCli, IGkCardsGroupDocument
    {
        /** Объект для доступа к API - группа операторов в документе групп операторов */
        private CDocCardsGroupCli m_DocCardsGroup;
        /** Документ групп карт (нативный) */
        private unsafe Selsavio.ISalesLocalProcessingDocGroups.CDocumentLocalGroups* m_CardsGroupDocument;
        /** Менеджер групп карт (регистр) */
        private CSalesCardsGroupDocManagerCli m_SalesCardsGroupDocManager;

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

        /** Получить количество групп карт (IGkCardsGroupDocument) */
        public virtual unsafe uint GetCardsGroupCount()
        {
            return Module1.ISalesLocalProcessingDocGroups_GetItemsCount(GetNativeData());
        }

        /** Найти объект для доступа к API - группа операторов в документе групп операторов (IGkCardsGroupDocument)
         * RowId - идентификатор строки
         */
        public virtual IGkDocCardsGroup GetCardsGroupById(Id<CMisc> RowId)
        {
            if (!RowId)
                return null;
            /** Установить идентификатор группы операторов*/
            m_DocCardsGroup.SetId(RowId);
            /** Вернуть результат */
            return m_DocCardsGroup;
        }

        /** Получить данные */
        public unsafe Selsavio.ISalesLocalProcessingDocGroups.CDocumentLocalGroups* GetNativeData()
        {
            return m_CardsGroupDocument;
        }
    } // Class
} // Namespace

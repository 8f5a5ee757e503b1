using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using Selsavio;

namespace VelveTo.SalesManager.LocalProcessing.CardsDocManager.impl
{
    internal partial class CDocCardCli : IGkDocCard, IDisposable
    {
        /** Объект для доступа к API - топливо с ценами в линии на карте в документе смены карт */
        private CDocCardFuelCli m_DocCardFuel;
        /** Лог */
        private IGkLog m_Log;
        /** Идентификатор карты */
        private Id<CLocalCard> m_Id;
        /** Записи об ошибках */
        private IList<Result> m_Errors;
        /** Менеджер смены карт (регистр) */
        private CSalesCardsDocManagerCli m_SalesCardsDocManager;
        /** Объект документа смены карт, к которому относится */
        private CCardsDocumentCli m_CardsDocument;

        /** Конструктор */
        public CDocCardCli(CCardsDocumentCli CardsDocument, CSalesCardsDocManagerCli SalesCardsDocManager, IGkLog Log)
        {
            m_Log = Log.Duplicate("CDocCardCli");
            m_CardsDocument = CardsDocument;
            m_SalesCardsDocManager = SalesCardsDocManager;
            /** Создать объект для доступа к API - топливо с ценами в линии на карте в документе смены карт */
            m_DocCardFuel = new CDocCardFuelCli(this, SalesCardsDocManager, Log);
            m_Errors = new List<Result>();
        }

        /** Освободить ресурсы (IDisposable) */
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool Disposing)
        {
            if (Disposing)
            {
                /** Удалить объект for доступа к API - топливо с ценами в линии на карте в документе смены карт */
                DeleteDocCardFuel();
            }
            else
            {
                /** Удалить объект for доступа к API - топливо с ценами в линии на карте в документе смены карт */
                DeleteDocCardFuel();
            }
        }

        /** Освободить ресурсы (IDisposable) */
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /** Удалить объект for доступа к API - топливо с ценами в линии на карте в документе смены карт */
        private void DeleteDocCardFuel()
        {
            /** Объект (управляемый) */
            ref CDocCardFuelCli ManagedObj = ref m_DocCardFuel;
            CDocCardFuelCli Obj = ManagedObj;
            if (Obj != null)
            {
                IDisposable Managed = Obj as IDisposable;
                if (Managed != null)
                {
                    /** Освободить ресурсы (IDisposable) */
                    Managed.Dispose();
                }
            }
            /** Очистить объект (управляемый)*/
            ManagedObj = null;
        }

        /** Получить идентификатор карты (IGkDocCard) */
        public virtual Id<CLocalCard> GetCardId()
        {
            return m_Id;
        }

        /** Найти объект для доступа к API - топливо с ценами в линии на карте в документе смены карт (IGkDocCard)
         * FuelKind - идентификатор вида топлива
         */
        public virtual IGkDocCardFuel GetFuelById(Id<CFuelKind> FuelKind)
        {
            if (!FuelKind)
                return null;
            /** Установить идентификатор вида топлива */
            m_DocCardFuel.SetId(FuelKind);
            /** Вернуть результат */
            return m_DocCardFuel;
        }

        /** Установить идентификатор карты
         * CardId - идентификатор карты (IGkDocCard)
         */
        public void SetId(Id<CLocalCard> CardId)
        {
            m_Id = CardId;
        }
    } // Class
} // Namespace

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using Selsavio;

namespace VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager.impl
{
    internal partial class CDocCardsGroupCli : IGkDocCardsGroup, IDisposable
    {
        /** Объект для доступа к API - топливо с ценами в линии в документе группы операторов в группах операторов */
        private CDocCardsGroupFuelCli m_DocCardsGroupFuel;
        /** Объект для доступа к API - товар в документе группы операторов в группах операторов */
        private CDocCardsGroupGoodsCli m_DocCardsGroupGoods;
        /** Лог */
        private IGkLog m_Log;
        /** Идентификатор группы карт */
        private Id<CMisc> m_Id;
        /** Записи об ошибках */
        private IList<Result> m_Errors;
        /** Менеджер групп карт (регистр) */
        private CSalesCardsGroupDocManagerCli m_SalesCardsGroupDocManager;
        /** Объект документа групп карт, к которому относится */
        private CCardsGroupDocumentCli m_CardsGroupDocument;

        /** Конструктор */
        public CDocCardsGroupCli(CCardsGroupDocumentCli CardsGroupDocument, CSalesCardsGroupDocManagerCli SalesCardsGroupDocManager, IGkLog Log)
        {
            m_Log = Log.Duplicate("CDocCardsGroupCli");
            m_CardsGroupDocument = CardsGroupDocument;
            m_SalesCardsGroupDocManager = SalesCardsGroupDocManager;
            /** Создать объект для доступа к API - топливо с ценами в линии в документе группы карт */
            m_DocCardsGroupFuel = new CDocCardsGroupFuelCli(this, SalesCardsGroupDocManager, Log);
            /** Создать объект для доступа к API - товар в документе группы карт */
            m_DocCardsGroupGoods = new CDocCardsGroupGoodsCli(this, SalesCardsGroupDocManager, Log);
            m_Errors = new List<Result>();
        }

        /** Освободить ресурсы (IDisposable) */
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool Disposing)
        {
            if (Disposing)
            {
                /** Удалить объект for доступа к API - топливо с ценами в линии в документе группы операторов в группах карт */
                DeleteDocCardsGroupFuel();
            }
            else
            {
                /** Удалить объект for доступа к API - топливо с ценами в линии в документе группы операторов в группах карт */
                DeleteDocCardsGroupFuel();
            }
        }

        /** Освободить ресурсы (IDisposable) */
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /** Удалить объект for доступа к API - топливо с ценами в линии в документе группы операторов в группах карт */
        private void DeleteDocCardsGroupFuel()
        {
            /** Объект (управляемый) */
            ref CDocCardsGroupFuelCli ManagedObj = ref m_DocCardsGroupFuel;
            CDocCardsGroupFuelCli Obj = ManagedObj;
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

        /** Получить идентификатор группы карт (IGkDocCardsGroup) */
        public virtual Id<CMisc> GetRowId()
        {
            return m_Id;
        }

        /** Найти объект для доступа к API - топливо с ценами в линии в документе группы операторов в группах карт (IGkDocCardsGroup)
         * FuelKind - идентификатор вида топлива
         */
        public virtual IGkDocCardsGroupFuel GetFuelById(Id<CFuelKind> FuelKind)
        {
            if (!FuelKind)
                return null;
            /** Установить идентификатор вида топлива */
            m_DocCardsGroupFuel.SetId(FuelKind);
            /** Вернуть результат */
            return m_DocCardsGroupFuel;
        }

        /** Найти объект для доступа к API - товар в документе группы операторов в группах карт (IGkDocCardsGroup)
         * DepartmentId - идентификатор подразделения
         */
        public virtual IGkDocCardsGroupGoods GetGoodsById(Id<CDepartment> DepartmentId)
        {
            if (!DepartmentId)
                return null;
            /** Установить идентификатор подразделения */
            m_DocCardsGroupGoods.SetId(DepartmentId);
            /** Вернуть результат */
            return m_DocCardsGroupGoods;
        }

        /** Установить идентификатор группы карт
         * RowId - идентификатор группы карт (IGkDocCardsGroup)
         */
        public void SetId(Id<CMisc> RowId)
        {
            m_Id = RowId;
        }
    } // Class
} // Namespace

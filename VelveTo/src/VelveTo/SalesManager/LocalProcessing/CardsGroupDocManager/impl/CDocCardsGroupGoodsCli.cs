using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using Selsavio;

namespace VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager.impl
{
    internal partial class CDocCardsGroupGoodsCli : IGkDocCardsGroupGoods
    {
        /** Лог */
        private IGkLog m_Log;
        /** Идентификатор подразделения */
        private Id<CDepartment> m_Id;
        /** Записи об ошибках */
        private IList<Result> m_Errors;
        /** Менеджер групп карт (регистр)*/
        private CSalesCardsGroupDocManagerCli m_SalesCardsGroupDocManager;
        /** Объект группы карт в документе групп карт, к которому относится */
        private CDocCardsGroupCli m_DocCardsGroup;

        /** Конструктор */
        public CDocCardsGroupGoodsCli(CDocCardsGroupCli DocCardsGroup, CSalesCardsGroupDocManagerCli SalesCardsGroupDocManager, IGkLog Log)
        {
            m_Log = Log.Duplicate("CDocCardsGroupGoodsCli");
            m_DocCardsGroup = DocCardsGroup;
            m_SalesCardsGroupDocManager = SalesCardsGroupDocManager;
            m_Errors = new List<Result>();
        }

        /** Получить идентификатор подразделения (IGkDocCardsGroupGoods) */
        public virtual Id<CDepartment> GetDepartmentId()
        {
            return m_Id;
        }

        /** Установить идентификатор подразделения
         * FuelKindId - идентификатор подразделения (IGkDocCardsGroupGoods)
         */
        public void SetId(Id<CDepartment> FuelKindId)
        {
            m_Id = FuelKindId;
        }
    } // Class
} // Namespace

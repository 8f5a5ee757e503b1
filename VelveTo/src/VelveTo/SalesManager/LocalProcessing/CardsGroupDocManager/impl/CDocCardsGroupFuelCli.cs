using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using Selsavio;

namespace VelveTo.SalesManager.LocalProcessing.CardsGroupDocManager.impl
{
    internal partial class CDocCardsGroupFuelCli : IGkDocCardsGroupFuel
    {
        /** Лог */
        private IGkLog m_Log;
        /** Идентификатор вида топлива */
        private Id<CFuelKind> m_Id;
        /** Записи об ошибках */
        private IList<Result> m_Errors;
        /** Менеджер групп карт (регистр)*/
        private CSalesCardsGroupDocManagerCli m_SalesCardsGroupDocManager;
        /** Объект группы карт в документе групп карт, к которому относится */
        private CDocCardsGroupCli m_DocCardsGroup;

        /** Конструктор */
        public CDocCardsGroupFuelCli(CDocCardsGroupCli DocCardsGroup, CSalesCardsGroupDocManagerCli SalesCardsGroupDocManager, IGkLog Log)
        {
            m_Log = Log.Duplicate("CDocCardsGroupFuelCli");
            m_DocCardsGroup = DocCardsGroup;
            m_SalesCardsGroupDocManager = SalesCardsGroupDocManager;
            m_Errors = new List<Result>();
        }

        /** Получить идентификатор вида топлива (IGkDocCardsGroupFuel) */
        public virtual Id<CFuelKind> GetFuelKindId()
        {
            return m_Id;
        }

        /** Установить идентификатор вида топлива
         * FuelKindId - идентификатор вида топлива (IGkDocCardsGroupFuel)
         */
        public void SetId(Id<CFuelKind> FuelKindId)
        {
            m_Id = FuelKindId;
        }
    } // Class
} // Namespace

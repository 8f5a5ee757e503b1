using System.Collections.Generic;
using CoreCli;
using CoreCli.Log;
using CoreCs.BaseTypes;
using Selsavio;

namespace VelveTo.SalesManager.LocalProcessing.CardsDocManager.impl
{
    internal partial class CDocCardFuelCli : IGkDocCardFuel
    {
        /** Лог */
        private IGkLog m_Log;
        /** Идентификатор вида топлива */
        private Id<CFuelKind> m_Id;
        /** Записи об ошибках */
        private IList<Result> m_Errors;
        /** Менеджер смены карт (регистр)*/
        private CSalesCardsDocManagerCli m_SalesCardsDocManager;
        /** Объект карты в документе смены карт, к которому относится */
        private CDocCardCli m_DocCard;

        /** Конструктор */
        public CDocCardFuelCli(CDocCardCli DocCard, CSalesCardsDocManagerCli SalesCardsDocManager, IGkLog Log)
        {
            m_Log = Log.Duplicate("CDocCardFuelCli");
            m_DocCard = DocCard;
            m_SalesCardsDocManager = SalesCardsDocManager;
            m_Errors = new List<Result>();
        }

        /** Получить идентификатор вида топлива (IGkDocCardFuel) */
        public virtual Id<CFuelKind> GetFuelKindId()
        {
            return m_Id;
        }

        /** Установить идентификатор вида топлива
         * FuelKindId - идентификатор вида топлива (IGkDocCardFuel)
         */
        public void SetId(Id<CFuelKind> FuelKindId)
        {
            m_Id = FuelKindId;
        }
    } // Class
} // Namespace

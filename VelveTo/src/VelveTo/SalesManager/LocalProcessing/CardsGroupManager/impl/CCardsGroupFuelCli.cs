using CoreCli.Log;
using CoreCs.BaseTypes;
using Selsavio;

namespace VelveTo.SalesManager.LocalProcessing.CardsGroupManager.impl
{
    internal partial class CCardsGroupFuelCli : IGkCardsGroupFuel
    {
        /** Идентификатор вида топлива */
        private Id<CFuelKind> m_Id;
        /** Группа карт */
        private CCardsGroupCli m_CardsGroup;

        /** Конструктор */
        public CCardsGroupFuelCli(CCardsGroupCli CardsGroup)
        {
            m_CardsGroup = CardsGroup;
        }

        /** Получить идентификатор вида топлива (IGkCardsGroupFuel) */
        public virtual Id<CFuelKind> GetFuelKindId()
        {
            return m_Id;
        }

        /** Установить идентификатор топлива
         * FuelKindId - идентификатор вида топлива
         */
        public void SetId(Id<CFuelKind> FuelKindId)
        {
            m_Id = FuelKindId;
        }
    } // Class
} // Namespace

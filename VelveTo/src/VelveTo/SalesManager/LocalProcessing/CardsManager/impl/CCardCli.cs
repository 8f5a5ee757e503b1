/*
 * Client-side handle for a local card. It carries the identifier set through SetId and returns it
 * from GetCardId, and it keeps the cards manager and a log duplicated under its own name.
 */
using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.SalesManager.LocalProcessing.CardsManager;
using Selsavio;

namespace VelveTo.SalesManager.LocalProcessing.CardsManager.impl
{
    internal partial class CCardCli : IGkCard
    {
        /** Лог */
        private IGkLog m_Log;
        /** Идентификатор карты */
        private Id<CLocalCard> m_Id;
        /** Менеджер карт (регистр) */
        private CSalesCardsManagerCli m_SalesCardsManager;

        /** Конструктор */
        public CCardCli(CSalesCardsManagerCli SalesCardsManager, IGkLog Log)
        {
            m_Log = Log.Duplicate("CCardCli");
            m_SalesCardsManager = SalesCardsManager;
        }

        /** Получить идентификатор карты (IGkCard) */
        public virtual Id<CLocalCard> GetCardId()
        {
            return m_Id;
        }

        /** Установить идентификатор 
         * CardId - идентификатор карты
         */
        public void SetId(Id<CLocalCard> CardId)
        {
            // No lookup or check happens here, so any identifier, including an empty one, is
            // stored as given.
            m_Id = CardId;
        }
    } // Class
} // Namespace

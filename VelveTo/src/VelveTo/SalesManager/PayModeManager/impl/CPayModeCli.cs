using CoreCli.Log;
using CoreCs.BaseTypes;
using VelveTo.SalesManager.PayModeManager;
using Selsavio;

namespace VelveTo.SalesManager.PayModeManager.impl
{
    internal partial class CPayModeCli : IGkPayMode
    {
        /** Лог */
        private IGkLog m_Log;
        /** Идентификатор источника оплаты */
        private Id<CPayMode> m_Id;
        /** Менеджер источников оплаты (регистр) */
        private CSalesPayModeManagerCli m_SalesPayModeManager;

        /** Конструктор */
        public CPayModeCli(CSalesPayModeManagerCli SalesPayModeManager, IGkLog Log)
        {
            m_Log = Log.Duplicate("CPayModeCli");
            m_SalesPayModeManager = SalesPayModeManager;
        }

        /** Установить идентификатор источника оплаты
         * PayModeId - идентификатор источника оплаты
         */
        public void SetId(Id<CPayMode> PayModeId)
        {
            m_Id = PayModeId;
        }

        /** Получить идентификатор источника оплаты (IGkPayMode) */
        public virtual Id<CPayMode> GetId()
        {
            return m_Id;
        }
    } // Class
} // Namespace

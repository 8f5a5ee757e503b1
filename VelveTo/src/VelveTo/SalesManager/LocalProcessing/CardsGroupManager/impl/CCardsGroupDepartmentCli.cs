using CoreCli.Log;
using CoreCs.BaseTypes;
using Selsavio;

namespace VelveTo.SalesManager.LocalProcessing.CardsGroupManager.impl
{
    internal partial class CCardsGroupDepartmentCli : IGkCardsGroupDepartment
    {
        /** Идентификатор подразделения */
        private Id<CDepartment> m_Id;
        /** Группа карт */
        private CCardsGroupCli m_CardsGroup;

        /** Конструктор */
        public CCardsGroupDepartmentCli(CCardsGroupCli CardsGroup)
        {
            m_CardsGroup = CardsGroup;
        }

        /** Получить идентификатор подразделения (IGkCardsGroupDepartment) */
        public virtual Id<CDepartment> GetDepartmentId()
        {
            return m_Id;
        }

        /** Установить идентификатор подразделения
         * Id - идентификатор подразделения
         */
        public void SetId(Id<CDepartment> Id)
        {
            m_Id = Id;
        }
    } // Class
} // Namespace
